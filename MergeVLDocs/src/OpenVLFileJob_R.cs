/*
 * Represents a job built from one original file path and one branch, and exposes the path through
 * IFileBasedJob_I. Create makes the context immutable and builds an instance with default fields.
 * Its __Create__ step then reads the path from Config_C.File_ and applies it with the branch
 * through __WITH__. Under an immutable context, __WITH__ returns a new object with the same
 * context and identity whenever a value differs, so Create's result may not be the first object it
 * constructed. CreateDefault caches one instance with the library's default path and a null
 * branch.
 */
namespace _MergeVLDocs_.Main
{
    using System;
    using System.Collections.Generic;
    using VL.Core;
    using VL.Lang.PatchAttributes;
    using VL.Lang.VLIntervalType;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Collections;
    using VL.Model;
    
    
    [SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId=99841u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="REdiNgaH8fnNklWfCwLBFW")]
    public class OpenVLFileJob_R : VL.Core.VLObject, IFileBasedJob_I, System.IDisposable
    {
        
        /// <summary>
        /// Cached default instance, built by the first CreateDefault call.
        /// </summary>
        private static OpenVLFileJob_R __DEFAULT__;
        
        /// <summary>
        /// Path of the file the job works on, read from the config at creation and compared with !=
        /// in __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=99864u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", Name="Original File", PersistentId="VDArwbR3eFiOO6YVYoA66n")]
        public VL.Lib.IO.Path Original_File;
        
        /// <summary>
        /// Target branch, compared by reference in __WITH__, so a distinct but equivalent branch
        /// object still counts as a change.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=99871u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="CyzIXECn2BEO5qPUyOg0OY")]
        public IBranch_I Branch;
        
        public OpenVLFileJob_R(NodeContext __context__, uint __identity__, VL.Lib.IO.Path Original_File = default(VL.Lib.IO.Path), IBranch_I Branch = default(IBranch_I)) : 
                base(__context__, __identity__)
        {
            this.Original_File = Original_File;
            this.Branch = Branch;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field is looked up in values by its name, with the current field passed by ref
            // as the fallback, and the results go to __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "Original_File", ref Original_File), VL.Core.CompilationHelper.GetValueOrExisting(values, "Branch", ref Branch));
        }
        
        internal OpenVLFileJob_R __WITH__(VL.Lib.IO.Path Original_File, IBranch_I Branch)
        {
            // Under an immutable context, unchanged inputs return this, and any difference returns
            // a fresh object with the same identity while leaving this untouched. For example, the
            // same path with a different branch object gives a new instance. Under a mutable
            // context, both fields are overwritten in place.
            if (base.__GetContext__().IsImmutable)
            {
                if (((Original_File != this.Original_File) 
                  || (ReferenceEquals(Branch, this.Branch) == false)))
                {
                    return new OpenVLFileJob_R(base.__GetContext__(), base.__GetIdentity__(), Original_File, Branch);
                }
                return this;
            }
            this.Original_File = Original_File;
            this.Branch = Branch;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static OpenVLFileJob_R Create(NodeContext Node_Context, Config_C Config_In, IBranch_I Branch_In)
        {
            Node_Context = Node_Context.WithIsImmutable(true);
            OpenVLFileJob_R __result__ = new OpenVLFileJob_R(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, Config_In, Branch_In);
        }
        
        public OpenVLFileJob_R __Create__(NodeContext Node_Context, Config_C Config_In, IBranch_I Branch_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            VL.Lib.IO.Path __local__;
            // The path is read from the config once, here, and the job keeps the value it
            // received.
            Config_In.File_(out __local__);
            // The fresh instance still holds default fields, so any non-default path or non-null
            // branch makes __WITH__ return a second object, and that object becomes Create's
            // result.
            return __WITH__(__local__, Branch_In);
        }
        
        public OpenVLFileJob_R OriginalFile_(out VL.Lib.IO.Path Original_File_Out)
        {
            var _Original_File = this.Original_File;
            Original_File_Out = _Original_File;
            return this;
        }
        
        public OpenVLFileJob_R Branch_(out IBranch_I Branch_Out)
        {
            // Returns the branch field as it is, which can be null for the cached default.
            var _Branch = this.Branch;
            Branch_Out = _Branch;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static OpenVLFileJob_R CreateDefault()
        {
            
            OpenVLFileJob_R __COMPUTE__()
            {
                // Uses NodeContext.Current at the first call, and later calls reuse the instance
                // built then.
                OpenVLFileJob_R __result__ = new OpenVLFileJob_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity());
                return __result__.__CreateDefault__();
            }
            if ((__DEFAULT__ is null))
            {
                __DEFAULT__ = __COMPUTE__();
            }
            return __DEFAULT__;
        }
        
        /// <summary>
        /// For the creation of the defaults of this pad.
        /// This returns a new instance with all its default values assigned.
        /// </summary>
        public OpenVLFileJob_R __CreateDefault__()
        {
            // Applies the library's default path and a null branch, and only a path that differs
            // from the current field causes a copy, because null equals null by reference.
            return __WITH__(_CoreLibBasics_.IO.Path._Operations_.CreateDefault(), null);
        }
        
        /// <summary>
        /// For disposing everything that has been created by this pad.
        /// </summary>
        public void Dispose()
        {
        }
        
        IFileBasedJob_I IFileBasedJob_I.OriginalFile(out VL.Lib.IO.Path Original_File_Out)
        {
            this.__GetContext__().MakeCurrent();
            // Only the file is reachable through the interface, while the branch is available
            // through Branch_ on the concrete type.
            return this.OriginalFile_(out Original_File_Out);
        }
        
        /// <summary>
        /// Disposes everything that has been allocated in the constructor and the private ones.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            // Makes the context current before the public Dispose, which has an empty body.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}

/*
 * Represents a job that holds only an original file path and exposes it through IFileBasedJob_I.
 * Create makes the context immutable and builds an instance with a default path. Its __Create__
 * step then reads the path from Config_C.File_ and applies it through __WITH__. Under an immutable
 * context, __WITH__ returns a new object with the same context and identity when the path differs,
 * and that copy becomes Create's result. CreateDefault builds one instance with the library's
 * default path on its first call and caches it.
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
    [VL.Core.ElementAttribute(TracingId=100969u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="KymN5QRB2feLyW1Bt8sGSC")]
    public class P4MergeJob_R : VL.Core.VLObject, IFileBasedJob_I, System.IDisposable
    {
        
        /// <summary>
        /// Cached default instance, null until CreateDefault first runs.
        /// </summary>
        private static P4MergeJob_R __DEFAULT__;
        
        /// <summary>
        /// Path of the file the job works on, the only state, compared with != in __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=100998u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", Name="Original File", PersistentId="KD5dJPn35woNBfZXQipgdF")]
        public VL.Lib.IO.Path Original_File;
        
        public P4MergeJob_R(NodeContext __context__, uint __identity__, VL.Lib.IO.Path Original_File = default(VL.Lib.IO.Path)) : 
                base(__context__, __identity__)
        {
            this.Original_File = Original_File;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The path is looked up in values by name, with the current field as the ref fallback.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "Original_File", ref Original_File));
        }
        
        internal P4MergeJob_R __WITH__(VL.Lib.IO.Path Original_File)
        {
            // Under an immutable context, an equal path returns this and a different one returns a
            // copy with the same identity, leaving this unchanged. Under a mutable context, the
            // field is assigned in place.
            if (base.__GetContext__().IsImmutable)
            {
                if ((Original_File != this.Original_File))
                {
                    return new P4MergeJob_R(base.__GetContext__(), base.__GetIdentity__(), Original_File);
                }
                return this;
            }
            this.Original_File = Original_File;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static P4MergeJob_R Create(NodeContext Node_Context, Config_C Config_In)
        {
            Node_Context = Node_Context.WithIsImmutable(true);
            P4MergeJob_R __result__ = new P4MergeJob_R(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, Config_In);
        }
        
        public P4MergeJob_R __Create__(NodeContext Node_Context, Config_C Config_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            VL.Lib.IO.Path __local__;
            // The path is read from the config once, here, and not refreshed afterwards by this
            // class.
            Config_In.File_(out __local__);
            // If the config path differs from the default held by the fresh instance, the returned
            // object is a copy rather than the one Create constructed.
            return __WITH__(__local__);
        }
        
        public P4MergeJob_R OriginalFile_(out VL.Lib.IO.Path Original_File_Out)
        {
            var _Original_File = this.Original_File;
            Original_File_Out = _Original_File;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static P4MergeJob_R CreateDefault()
        {
            
            P4MergeJob_R __COMPUTE__()
            {
                // Uses NodeContext.Current at the first call, and the cached result keeps that
                // context.
                P4MergeJob_R __result__ = new P4MergeJob_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity());
                return __result__.__CreateDefault__();
            }
            // Only a call that finds the cache empty builds an instance, and every later call
            // returns it.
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
        public P4MergeJob_R __CreateDefault__()
        {
            // Applies the library's default path, and a copy is made only if that differs from the
            // field's current value.
            return __WITH__(_CoreLibBasics_.IO.Path._Operations_.CreateDefault());
        }
        
        /// <summary>
        /// For disposing everything that has been created by this pad.
        /// </summary>
        public void Dispose()
        {
        }
        
        IFileBasedJob_I IFileBasedJob_I.OriginalFile(out VL.Lib.IO.Path Original_File_Out)
        {
            // Makes this object's context current before delegating to OriginalFile_.
            this.__GetContext__().MakeCurrent();
            return this.OriginalFile_(out Original_File_Out);
        }
        
        /// <summary>
        /// Disposes everything that has been allocated in the constructor and the private ones.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            // Makes the context current and then calls the public Dispose, whose body is empty.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}

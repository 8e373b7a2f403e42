/*
 * Represents the branch named "Remote" as a VL object with no instance fields that implements
 * IBranch_I. Name_ returns a static slot that the static constructor fills. FileForBranch_ gets a
 * RemoteBranch_R from RemoteBranch._Operations_ and passes it, with the original file, to
 * IBranch._Operations_.ComputeFileForStandardBranch. Create builds an instance under an immutable
 * context, and CreateDefault builds one instance lazily and caches it. The interface members make
 * this object's context current before they forward to the public methods.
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
    [VL.Core.ElementAttribute(TracingId=107035u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="N41mfSCH0xuN1kQCEwYiQg")]
    public class RemoteBranch_R : VL.Core.VLObject, IBranch_I, System.IDisposable
    {
        
        /// <summary>
        /// Holds the shared default instance once CreateDefault has run, and is null before that.
        /// </summary>
        private static RemoteBranch_R __DEFAULT__;
        
        /// <summary>
        /// Static slot for the branch name, set to "Remote" in the static constructor and read by
        /// Name_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=107065u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="MPl58VhQczOMAQyEge6bhA")]
        public static string __slot_MPl58VhQczOMAQyEge6bhA;
        
        /// <summary>
        /// Static slot that the static constructor assigns a fixed text, next to the name slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=107140u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="EKdoSd8RrCKOhzqG9JasR6")]
        public static string __slot_EKdoSd8RrCKOhzqG9JasR6;
        
        public RemoteBranch_R(NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The values dictionary has nothing to apply because the type has no instance fields.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// Returns this in both paths, so copying and mutating give the same object for this
        /// stateless type.
        /// </summary>
        internal RemoteBranch_R __WITH__()
        {
            if (base.__GetContext__().IsImmutable)
            {
                return this;
            }
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static RemoteBranch_R Create(NodeContext Node_Context)
        {
            // Forces the context immutable, so any later __WITH__ is asked to copy rather than
            // change this object.
            Node_Context = Node_Context.WithIsImmutable(true);
            RemoteBranch_R __result__ = new RemoteBranch_R(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        public RemoteBranch_R __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, which stops
            // deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public RemoteBranch_R Name_(out string Output_Out)
        {
            var __local__ = default(string);
            // Reads the static slot on each call, so every instance reports "Remote".
            __local__ = __slot_MPl58VhQczOMAQyEge6bhA;
            Output_Out = __local__;
            return this;
        }
        
        public RemoteBranch_R FileForBranch_(VL.Lib.IO.Path Original_File_In, out VL.Lib.IO.Path File_For_Branch_Out)
        {
            var __local__ = default(VL.Lib.IO.Path);
            {
                RemoteBranch_R __local_2__;
                // The branch handed to the helper is the one RemoteBranch._Operations_ returns,
                // not this instance.
                _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out __local_2__);
                // The shared standard-branch helper derives the path, and any exception it throws
                // propagates unchanged.
                _MergeVLDocs_.Main.IBranch._Operations_.ComputeFileForStandardBranch(Original_File_In, __local_2__, out __local__);
            }
            File_For_Branch_Out = __local__;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static RemoteBranch_R CreateDefault()
        {
            
            RemoteBranch_R __COMPUTE__()
            {
                // Uses NodeContext.Current at the first call, so the cached instance keeps that
                // context afterwards.
                RemoteBranch_R __result__ = new RemoteBranch_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity());
                return __result__.__CreateDefault__();
            }
            // The instance is built only when the cache is null, and later calls return the stored
            // one.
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
        public RemoteBranch_R __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// For disposing everything that has been created by this pad.
        /// </summary>
        public void Dispose()
        {
        }
        
        IBranch_I IBranch_I.Name(out string Output_Out)
        {
            // Makes this object's context current so that Name_ sees it as NodeContext.Current.
            this.__GetContext__().MakeCurrent();
            return this.Name_(out Output_Out);
        }
        
        IBranch_I IBranch_I.FileForBranch([VL.Core.CompilerServices.SerializedDefaultValueAttribute("C:\\dev\\MergeVLDocs", false)] VL.Lib.IO.Path Original_File_In, out VL.Lib.IO.Path File_For_Branch_Out)
        {
            // The attribute records a serialized default for the path input, and the body makes
            // the context current and forwards.
            this.__GetContext__().MakeCurrent();
            return this.FileForBranch_(Original_File_In, out File_For_Branch_Out);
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
        
        static RemoteBranch_R()
        {
            // Runs once before first use of the type, and Name_ returns the value set here.
            __slot_MPl58VhQczOMAQyEge6bhA = "Remote";
            __slot_EKdoSd8RrCKOhzqG9JasR6 = "want to connect This node";
        }
    }
}

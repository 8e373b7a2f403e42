/*
 * Represents the branch named "Local" as a VL object with no instance fields that implements
 * IBranch_I. Name_ returns a static slot that the static constructor fills. FileForBranch_ gets a
 * LocalBranch_R from LocalBranch._Operations_ and hands it, together with the original file, to
 * IBranch._Operations_.ComputeFileForStandardBranch. Create builds an instance under an immutable
 * context, and CreateDefault builds one instance on its first call and caches it. The interface
 * members make this object's context current before they delegate.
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
    [VL.Core.ElementAttribute(TracingId=103130u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="M6E4cLHgLhKM6FQpnTL2zg")]
    public class LocalBranch_R : VL.Core.VLObject, IBranch_I, System.IDisposable
    {
        
        /// <summary>
        /// Cached default instance, null until CreateDefault first runs.
        /// </summary>
        private static LocalBranch_R __DEFAULT__;
        
        /// <summary>
        /// Static slot for the branch name, set to "Local" in the static constructor and read by
        /// Name_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=103149u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="UJlvB3n3dA1NtUBz2ldfTz")]
        public static string __slot_UJlvB3n3dA1NtUBz2ldfTz;
        
        /// <summary>
        /// Static slot that the static constructor assigns a fixed text, next to the name slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=103235u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="S7Bz6P944yULI7SkyIsakL")]
        public static string __slot_S7Bz6P944yULI7SkyIsakL;
        
        public LocalBranch_R(NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// There are no instance fields, so nothing in values can apply, and the call simply
        /// forwards to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// Returns this in both branches because a field-less object has no state to copy or
        /// overwrite.
        /// </summary>
        internal LocalBranch_R __WITH__()
        {
            if (base.__GetContext__().IsImmutable)
            {
                return this;
            }
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static LocalBranch_R Create(NodeContext Node_Context)
        {
            // Sets the context to immutable before constructing, so __WITH__ on the result is
            // asked to copy instead of mutating in place.
            Node_Context = Node_Context.WithIsImmutable(true);
            LocalBranch_R __result__ = new LocalBranch_R(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        public LocalBranch_R __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // guards nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public LocalBranch_R Name_(out string Output_Out)
        {
            var __local__ = default(string);
            // Reads the static slot on every call, so all instances share the name "Local".
            __local__ = __slot_UJlvB3n3dA1NtUBz2ldfTz;
            Output_Out = __local__;
            return this;
        }
        
        public LocalBranch_R FileForBranch_(VL.Lib.IO.Path Original_File_In, out VL.Lib.IO.Path File_For_Branch_Out)
        {
            var __local__ = default(VL.Lib.IO.Path);
            {
                LocalBranch_R __local_2__;
                // The branch passed on is whatever LocalBranch._Operations_ returns, not this
                // instance.
                _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out __local_2__);
                // Delegates the path derivation to the shared helper, and exceptions from it are
                // not caught here.
                _MergeVLDocs_.Main.IBranch._Operations_.ComputeFileForStandardBranch(Original_File_In, __local_2__, out __local__);
            }
            File_For_Branch_Out = __local__;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static LocalBranch_R CreateDefault()
        {
            
            LocalBranch_R __COMPUTE__()
            {
                // Captures NodeContext.Current at the first call, so the cached default keeps that
                // context from then on.
                LocalBranch_R __result__ = new LocalBranch_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity());
                return __result__.__CreateDefault__();
            }
            // Only a call that finds the cache empty builds a new instance, and later calls return
            // that same instance.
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
        public LocalBranch_R __CreateDefault__()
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
            // Makes this object's context current so that Name_ runs with NodeContext.Current set
            // to it.
            this.__GetContext__().MakeCurrent();
            return this.Name_(out Output_Out);
        }
        
        IBranch_I IBranch_I.FileForBranch([VL.Core.CompilerServices.SerializedDefaultValueAttribute("C:\\dev\\MergeVLDocs", false)] VL.Lib.IO.Path Original_File_In, out VL.Lib.IO.Path File_For_Branch_Out)
        {
            // The attribute stores a serialized default for the path input, and the method makes
            // the context current before forwarding.
            this.__GetContext__().MakeCurrent();
            return this.FileForBranch_(Original_File_In, out File_For_Branch_Out);
        }
        
        /// <summary>
        /// Disposes everything that has been allocated in the constructor and the private ones.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            // The context is made current before the public Dispose runs, and that Dispose does
            // nothing here.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        static LocalBranch_R()
        {
            // Executes once before first use of the type, and Name_ relies on this assignment.
            __slot_UJlvB3n3dA1NtUBz2ldfTz = "Local";
            __slot_S7Bz6P944yULI7SkyIsakL = "want to connect This node";
        }
    }
}

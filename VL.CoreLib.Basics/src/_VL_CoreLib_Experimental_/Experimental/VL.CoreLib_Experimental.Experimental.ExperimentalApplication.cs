/*
 * A VL node object that holds no fields or state of its own. Every construction path, Update and
 * With call returns the same instance unchanged. Create builds the node with a fresh identity from
 * the given context and then runs __Create__. CreateDefault does the same but takes
 * NodeContext.Current. Disposing through the IDisposable interface first makes the node's context
 * current, then calls the public Dispose, which has an empty body.
 */
using System.Net.Sockets;
using System.Net.NetworkInformation;
using VL.Lib.Basics.Resources;
using VL.Lib.IO.Socket;
using VL.Lib.Reactive;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Reactive.Concurrency;

using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace _VL_CoreLib_Experimental_.Experimental
{
#pragma warning disable CS1591
#pragma warning disable CS0108
    #region mcs@VL.CoreLib_Experimental.Experimental.ExperimentalApplication
    using Spread = VL.Lib.Collections.Spread;
    using NodeContext = VL.Core.NodeContext;
    using VL.Core;

    #pragma warning disable CS0108
    
    [global::System.Serializable]
    [VL.Core.Element(TracingId = 125981u, DocumentId = "E532zsaM79WPN8Rl3xJlaB", PersistentId = "ItYR8atty06M7klus5T2l8")]
    public class VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8 : VLObject, global::System.IDisposable
    {
        public VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            // The supplied values are ignored because the class has no fields to change, so this
            // instance is returned rather than a modified copy.
            return __WITH__();
        }
        
        internal VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8 __WITH__()
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8 Create(NodeContext Node_Context)
        {
            var node = new VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8(Node_Context, VLObject.NewIdentity());
            return node.__Create__(Node_Context);
        }
        
        public VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8 __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested node creation fails with that exception instead of a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        /// <summary>
        /// Update takes no inputs and does no work; returning this keeps the node's output the same
        /// object on every call.
        /// </summary>
        public VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8 Update()
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8 CreateDefault()
        {
            // No context is passed in, so the ambient NodeContext.Current is used, and the result
            // depends on which context is current at the time of the call.
            var node = new VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8(NodeContext.Current, VLObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        public VL_CoreLib_ExperimentalApplication_ItYR8atty06M7klus5T2l8 __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }
        void global::System.IDisposable.Dispose()
        {
            // The node's own context is made current before Dispose runs, so code reached during
            // disposal sees that context rather than whichever one happened to be current.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
    #pragma warning restore CS0108
    #endregion VL.CoreLib_Experimental.Experimental.ExperimentalApplication
#pragma warning restore CS0108
#pragma warning restore CS1591
}

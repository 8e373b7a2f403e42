/*
 * Defines a node object with no fields of its own. Create and CreateDefault each build an instance
 * with a fresh identity, under the given node context or the current one, run its setup step and
 * return that same instance. Update takes radius, factor, inner radius and resolution and returns
 * the instance unchanged, so calls can be chained. __With__ hands back the existing object instead
 * of a copy. Disposing through IDisposable makes the node's context current before the public
 * Dispose runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using Stride.Core.Mathematics;
#pragma warning disable 1591

namespace _VL_Elementa_Utils_.Elementa.Utils.Skia
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 242731u, DocumentId = "D6Gf2SLTh9eOEWzp6wmPq8", PersistentId = "UeH9YeQRCQnLvJWrvapJRI")]
    public class Segment_UeH9YeQRCQnLvJWrvapJRI : VL.Core.VLObject, System.IDisposable
    {

        public Segment_UeH9YeQRCQnLvJWrvapJRI(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is not read, because there are no fields to replace from it.
            return __WITH__();
        }
        internal Segment_UeH9YeQRCQnLvJWrvapJRI __WITH__()
        {
            // The IsImmutable result is discarded, so mutable and immutable contexts both get this
            // same instance back.
            _ = base.__GetContext__().IsImmutable;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static Segment_UeH9YeQRCQnLvJWrvapJRI Create(VL.Core.NodeContext Node_Context)
        {
            // NewIdentity gives the instance its own identity, which __Create__ then keeps as it
            // returns the instance.
            var instance = new Segment_UeH9YeQRCQnLvJWrvapJRI(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public Segment_UeH9YeQRCQnLvJWrvapJRI __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, rather
            // than overflowing the stack during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            {
                return this;
            }
        }

        public Segment_UeH9YeQRCQnLvJWrvapJRI Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]float Radius_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]float Factor_In, float Inner_Radius_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("20", false)]int Resolution_In)
        {
            // Segment Path
            var n14 = new Vector2(Radius_In, Radius_In);
            var n16 = new Vector2(Inner_Radius_In, Inner_Radius_In);
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Segment_UeH9YeQRCQnLvJWrvapJRI CreateDefault()
        {
            // No context is passed in here, so the instance takes whatever NodeContext.Current is
            // at the time of the call.
            var instance = new Segment_UeH9YeQRCQnLvJWrvapJRI(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public Segment_UeH9YeQRCQnLvJWrvapJRI __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // In case of multithreaded environment, we might have to make things current here
            base.__GetContext__().MakeCurrent();
            // Runs the public Dispose only after MakeCurrent, so any cleanup there happens under
            // this node's own context.
            this.Dispose();
        }
    }
}

/*
 * Wraps one VL.Skia.Video.SKImageToVideoStream, held in a single slot field, as a VL node. Create
 * builds the inner converter, while CreateDefault leaves the slot null. Update therefore needs an
 * instance made by Create. Update hands each image and its metadata string to the inner converter
 * and returns the VideoStream it gives back. Dispose_ releases that converter. __WITH__ applies
 * the node's copy-on-write rule: in a mutable context it writes the slot in place, and in an
 * immutable one it returns a new instance whenever the value differs.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Basics.Video;
using SkiaSharp;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.AppServices;

namespace _VL_Skia_.Graphics.Skia.Video
{
    [Serializable]
    public sealed class SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ : PatchedObject, IDisposable
    {
        /// <summary>
        /// The copy constructor copies this reference, so an instance and its copies share one
        /// converter.
        /// </summary>
        public VL.Skia.Video.SKImageToVideoStream __slot_DEbBOcpRRawMnk8jCoe8X6;

        public static SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ Create(NodeContext Node_Context)
        {
            var instance = new SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public static SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ CreateDefault()
        {
            var instance = new SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ Update(SKImage Input_In, string Metadata_In, out VideoStream Output_Out)
        {
            base.__GetContext__();
            Output_Out = __slot_DEbBOcpRRawMnk8jCoe8X6.Update(Input_In, Metadata_In);
            return this;
        }

        public SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, before
            // any allocation happens.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __slot_DEbBOcpRRawMnk8jCoe8X6 = new VL.Skia.Video.SKImageToVideoStream();
            return this;
        }

        public SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ Dispose_()
        {
            base.__GetContext__();
            IDisposable disposed;
            // The slot is cast to IDisposable for the library Dispose helper, and the out value is
            // not used.
            _CoreLibBasics_.Primitive.IDisposable.Advanced._Operations_.Dispose((IDisposable)__slot_DEbBOcpRRawMnk8jCoe8X6, out disposed);
            return this;
        }

        public SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ __CreateDefault__()
        {
            __slot_DEbBOcpRRawMnk8jCoe8X6 = null;
            return this;
        }

        void IDisposable.Dispose()
        {
            // Makes this object's service registry current for the call only when none is current,
            // so any service lookups during disposal can succeed.
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }

        public SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ()
        {
        }

        public SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ(SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ other) : base((PatchedObject)other)
        {
            __slot_DEbBOcpRRawMnk8jCoe8X6 = other.__slot_DEbBOcpRRawMnk8jCoe8X6;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<VL.Skia.Video.SKImageToVideoStream>(values, "__slot_DEbBOcpRRawMnk8jCoe8X6", ref __slot_DEbBOcpRRawMnk8jCoe8X6));
        }

        internal SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ __WITH__(VL.Skia.Video.SKImageToVideoStream __slot_DEbBOcpRRawMnk8jCoe8X6)
        {
            if (!base.__GetContext__().IsImmutable)
            {
                this.__slot_DEbBOcpRRawMnk8jCoe8X6 = __slot_DEbBOcpRRawMnk8jCoe8X6;
                return this;
            }

            // In an immutable context an unchanged value keeps the same instance, and only a
            // different value produces a copy.
            if (EqualityComparer<VL.Skia.Video.SKImageToVideoStream>.Default.Equals(__slot_DEbBOcpRRawMnk8jCoe8X6, this.__slot_DEbBOcpRRawMnk8jCoe8X6))
                return this;

            var copy = new SKImageToVideoStream_PP6LhQrcFPCMe45rOlQEpZ(this);
            copy.__slot_DEbBOcpRRawMnk8jCoe8X6 = __slot_DEbBOcpRRawMnk8jCoe8X6;
            return copy;
        }
    }
}

/*
 * Turns frames from an IVideoSource into SKImage values and falls back to Fallback_In when there
 * is no source or no frame. State is kept in two nested levels. An InputAssignedState is created
 * when a source first appears. Inside it, a FrameAvailableState is created when a frame is first
 * grabbed; it holds the latest-resource getter and a GRContext node, and both are reused
 * afterwards. Each grabbed frame is bound to a conversion through VideoUtils.ToSkImage, using the
 * GPU context and the mipmap flag. Changed state is passed upward level by level: it is written in
 * place in a mutable context, and each changed level is copied in an immutable one.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using VL.Lib.Basics.Video;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.AppServices;

namespace _VL_Skia_.Graphics.Skia.Video
{
    [Serializable]
    public sealed class VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W : PatchedObject, IDisposable
    {
        /// <summary>
        /// Holds an InputAssignedState, or null before any source has been seen; it is typed as
        /// object and read back through Restore.
        /// </summary>
        public object __if_DiBt3so0x1GNSYbUba1hrb;

        public static VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W Create(NodeContext Node_Context)
        {
            var instance = new VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public static VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W CreateDefault()
        {
            var instance = new VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W Update(IVideoSource Input_In, SKImage Fallback_In, bool Mipmapped_In, out SKImage Output_Out)
        {
            var context = base.__GetContext__();
            var inputState = CompilationHelper.Restore<InputAssignedState>(__if_DiBt3so0x1GNSYbUba1hrb, context);
            SKImage output;

            // With a null source, the restored state is stored back unchanged and only the
            // fallback is output, so the getter and node survive until a source returns.
            if (Input_In != null)
            {
                if (inputState == null)
                    inputState = new InputAssignedState();

                var resource = Input_In.GrabVideoFrame();
                var frameState = CompilationHelper.Restore<FrameAvailableState>(inputState.FrameState, context);
                SKImage image;

                // A null frame also yields the fallback, and frameState is stored as it was
                // restored.
                if (resource != null)
                {
                    // Built only on the first frame, then kept in inputState.FrameState so later
                    // frames reuse the same getter and GRContext node.
                    if (frameState == null)
                    {
                        frameState = new FrameAvailableState();
                        GetLatestResourceForTemporaryUse<SKImage> getLatestResource;
                        _CoreLibBasics_.System.Resources.GetLatestResourceForTemporaryUse.Advanced._Operations_.Create<SKImage>(context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "OxQlF4NPsEkOp3ai11hvNu", 139271u), out getLatestResource);
                        frameState.GetLatestResource = getLatestResource;
                        frameState.GRContextNode = CompilationHelper.CreateNodeById(context, "GRContext", "Graphics.Skia.Advanced");
                    }

                    GRContext gpuContext;
                    // The GPU context is read from the node's first output on every call with a
                    // frame.
                    CompilationHelper.ReadPin<GRContext>(frameState.GRContextNode.Outputs[0], out gpuContext);
                    // Captured here so the conversion lambda can make this registry current, when
                    // none is, for ToSkImage.
                    var serviceRegistry = ServiceRegistry.CurrentOrGlobal;

                    IResourceProvider<SKImage> images;
                    _CoreLibBasics_.System.Resources.Advanced._Operations_.BindNew<VideoFrame, SKImage>(resource, new Func<VideoFrame, SKImage>(frame =>
                    {
                        using (serviceRegistry.MakeCurrentIfNone())
                        {
                            return VL.Skia.Video.VideoUtils.ToSkImage(frame, gpuContext, Mipmapped_In);
                        }
                    }), out images);

                    GetLatestResourceForTemporaryUse<SKImage> updatedGetLatestResource;
                    // Takes the previous getter and the new provider, and returns an updated
                    // getter together with the image for this call.
                    _CoreLibBasics_.System.Resources.GetLatestResourceForTemporaryUse.Advanced._Operations_.GetNewResource<SKImage>(frameState.GetLatestResource, images, out updatedGetLatestResource, out image);

                    if (!context.IsImmutable)
                    {
                        frameState.GetLatestResource = updatedGetLatestResource;
                    }
                    else if (!EqualityComparer<GetLatestResourceForTemporaryUse<SKImage>>.Default.Equals(updatedGetLatestResource, frameState.GetLatestResource))
                    {
                        // Copying leaves the earlier state object untouched. The shown state
                        // classes do not override Equals, so the comparisons here and below go by
                        // reference: for example, a new getter leads to a new FrameAvailableState,
                        // then a new InputAssignedState, and finally a new node instance returned
                        // below.
                        frameState = new FrameAvailableState(frameState);
                        frameState.GetLatestResource = updatedGetLatestResource;
                    }
                }
                else
                {
                    image = Fallback_In;
                }

                output = image;

                // The same mutable-or-copy rule applies one level up, to the InputAssignedState.
                if (!context.IsImmutable)
                {
                    inputState.FrameState = frameState;
                }
                else if (!EqualityComparer<object>.Default.Equals((object)frameState, inputState.FrameState))
                {
                    inputState = new InputAssignedState(inputState);
                    inputState.FrameState = frameState;
                }
            }
            else
            {
                output = Fallback_In;
            }

            Output_Out = output;

            var result = this;
            // At the top level a changed state in an immutable context returns a copied node, and
            // the caller must use the returned instance.
            if (!context.IsImmutable)
            {
                __if_DiBt3so0x1GNSYbUba1hrb = inputState;
            }
            else if (!EqualityComparer<object>.Default.Equals((object)inputState, __if_DiBt3so0x1GNSYbUba1hrb))
            {
                result = new VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W(this);
                result.__if_DiBt3so0x1GNSYbUba1hrb = inputState;
            }
            return result;
        }

        public VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W __Create__(NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
            base.__GetContext__();
            // The nested state classes implement IDisposable by handing their own fields to this
            // same helper, so disposal can reach the getter and GRContext node through both
            // levels.
            CompilationHelper.ShieldedDisposeForManagedFields(__if_DiBt3so0x1GNSYbUba1hrb);
        }

        void IDisposable.Dispose()
        {
            // Makes the node's registry current, when none is, around Dispose.
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W()
        {
        }

        public VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// A shallow copy, so the copy shares the current state object until Update replaces it.
        /// </summary>
        public VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W(VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W other) : base((PatchedObject)other)
        {
            __if_DiBt3so0x1GNSYbUba1hrb = other.__if_DiBt3so0x1GNSYbUba1hrb;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the value stored under the field's name in values, or keeps the existing one,
            // and applies the copy-on-write rule below.
            return __WITH__(CompilationHelper.GetValueOrExisting<object>(values, "__if_DiBt3so0x1GNSYbUba1hrb", ref __if_DiBt3so0x1GNSYbUba1hrb));
        }

        internal VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W __WITH__(object __if_DiBt3so0x1GNSYbUba1hrb)
        {
            if (!base.__GetContext__().IsImmutable)
            {
                this.__if_DiBt3so0x1GNSYbUba1hrb = __if_DiBt3so0x1GNSYbUba1hrb;
                return this;
            }

            if (EqualityComparer<object>.Default.Equals(__if_DiBt3so0x1GNSYbUba1hrb, this.__if_DiBt3so0x1GNSYbUba1hrb))
                return this;

            var copy = new VideoSourceToSKImage_LycutxVIGYvMY4txPK7I5W(this);
            copy.__if_DiBt3so0x1GNSYbUba1hrb = __if_DiBt3so0x1GNSYbUba1hrb;
            return copy;
        }

        [Serializable]
        private sealed class InputAssignedState : IDisposable
        {
            /// <summary>
            /// Holds a FrameAvailableState, or null until the first frame arrives; it is typed as
            /// object and read through Restore.
            /// </summary>
            public object FrameState;

            public InputAssignedState()
            {
            }

            public InputAssignedState(InputAssignedState other)
            {
                FrameState = other.FrameState;
            }

            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(FrameState);
            }
        }

        [Serializable]
        private sealed class FrameAvailableState : IDisposable
        {
            /// <summary>
            /// Replaced after each frame by the getter that GetNewResource returns.
            /// </summary>
            public GetLatestResourceForTemporaryUse<SKImage> GetLatestResource;
            /// <summary>
            /// Made once by CreateNodeById and read for its GRContext output.
            /// </summary>
            public IVLNode GRContextNode;

            public FrameAvailableState()
            {
            }

            /// <summary>
            /// A shallow copy used for copy-on-write, so the copy keeps the same getter and node.
            /// </summary>
            public FrameAvailableState(FrameAvailableState other)
            {
                GetLatestResource = other.GetLatestResource;
                GRContextNode = other.GRContextNode;
            }

            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields((object)GetLatestResource);
                CompilationHelper.ShieldedDisposeForManagedFields((object)GRContextNode);
            }
        }
    }
}

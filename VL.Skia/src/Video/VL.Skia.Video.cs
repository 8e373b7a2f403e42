// Own code of VL.Skia: video frames (VL.Lib.Basics.Video) to and from SKImage. No capture device here: a frame is an image.
using System;
using SkiaSharp;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Video;

namespace VL.Skia.Video
{
    public static class VideoUtils
    {
        /// <summary>The image of the frame as an SKImage (a raster image: the GPU context is not needed for it).</summary>
        public static SKImage ToSkImage(VideoFrame frame, GRContext context, bool mipmapped)
        {
            if (frame?.Image == null)
                return null;
            return Imaging.FromImage(frame.Image, discardHigherBits: true);
        }
    }

    /// <summary>The newest frame of a video source as an SKImage.</summary>
    public sealed class VideoSourceToSKImage : VideoSourceToImage<SKImage>
    {
        private VideoFrame lastFrame;
        private SKImage lastImage;

        public VideoSourceToSKImage(NodeContext nodeContext) : base(nodeContext)
        {
        }

        /// <summary>The image of a frame is made once and kept until the next frame comes.</summary>
        protected override SKImage ToImage(VideoFrame frame, bool mipmapped)
        {
            if (!ReferenceEquals(frame, lastFrame))
            {
                lastImage?.Dispose();
                lastImage = VideoUtils.ToSkImage(frame, null, mipmapped);
                lastFrame = frame;
            }
            return lastImage;
        }

        public override void Dispose()
        {
            lastImage?.Dispose();
            lastImage = null;
            lastFrame = null;
            base.Dispose();
        }
    }

    /// <summary>Pushes each image given to it into one video stream, with its metadata.</summary>
    public sealed class SKImageToVideoStream : IDisposable
    {
        private readonly VideoStream stream = new VideoStream();

        public VideoStream Update(SKImage input, string metadata)
        {
            if (input != null)
                stream.Push(new VideoFrame(Imaging.ToImage(input), metadata));
            return stream;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Provides the newest frame of a video stream as an SKImage; a new provider for each new frame.</summary>
    public sealed class VideoStreamToSKImage : IDisposable
    {
        private VideoFrame lastFrame;
        private IResourceProvider<SKImage> provider;

        public VideoStream VideoStream { get; set; }

        public IResourceProvider<SKImage> Provider
        {
            get
            {
                VideoFrame frame = null;
                var frames = VideoStream?.GrabVideoFrame();
                if (frames != null)
                    using (var handle = frames.GetHandle())
                        frame = handle.Resource;
                if (provider == null || !ReferenceEquals(frame, lastFrame))
                {
                    lastFrame = frame;
                    provider = frame != null ? ResourceProvider.New(() => VideoUtils.ToSkImage(frame, null, false)) : ResourceProvider.Return<SKImage>(null);
                }
                return provider;
            }
        }

        public void Dispose()
        {
            lastFrame = null;
            provider = null;
        }
    }
}

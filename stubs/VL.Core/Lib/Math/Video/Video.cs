// Stands in for VL.Lib.Basics.Video and VL.Lib.Video of the VL core library: a plain stand-in for video (no capture device here), frames handed on as images.
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;

namespace VL.Lib.Basics.Video
{
    /// <summary>One frame of video: an image and its metadata.</summary>
    public sealed class VideoFrame : IDisposable
    {
        public VideoFrame(IImage image, string metadata = null)
        {
            Image = image;
            Metadata = metadata;
        }

        public IImage Image { get; }

        public string Metadata { get; }

        public void Dispose() => (Image as IDisposable)?.Dispose();
    }

    /// <summary>Something that has video frames to give.</summary>
    public interface IVideoSource
    {
        /// <summary>The newest frame, or null while there is none.</summary>
        IResourceProvider<VideoFrame> GrabVideoFrame();
    }

    /// <summary>A video source that frames are pushed into.</summary>
    public sealed class VideoStream : IVideoSource
    {
        private VideoFrame latest;

        public void Push(VideoFrame frame) => latest = frame;

        public IResourceProvider<VideoFrame> GrabVideoFrame() => latest != null ? ResourceProvider.Return(latest) : null;
    }
}

namespace VL.Lib.Video
{
    using VL.Lib.Basics.Resources;
    using VL.Lib.Basics.Video;

    /// <summary>Turns the newest frame of a video source into an image of the renderer's kind; the fallback while there is none.</summary>
    public abstract class VideoSourceToImage<TImage> : IDisposable where TImage : class
    {
        protected VideoSourceToImage(NodeContext nodeContext)
        {
            NodeContext = nodeContext;
        }

        protected NodeContext NodeContext { get; }

        public TImage Update(IVideoSource videoSource, TImage fallback, bool mipmapped, bool preferPush, bool preferGpu)
        {
            var frame = videoSource?.GrabVideoFrame();
            return frame != null ? ResourceProvider.Using(frame, f => ToImage(f, mipmapped)) ?? fallback : fallback;
        }

        /// <summary>The frame as an image of the renderer's kind.</summary>
        protected abstract TImage ToImage(VideoFrame frame, bool mipmapped);

        public virtual void Dispose()
        {
        }
    }
}

// Stands in for VL.Lib.Mathematics of the VL core library: rectangle anchors, size modes and the rectangle nodes.
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    /// <summary>The point of a rectangle that a position refers to. Top is the smaller Y.</summary>
    public enum RectangleAnchor
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        Center,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>How a size is brought to the aspect ratio of a reference size.</summary>
    public enum SizeMode
    {
        /// <summary>The given size is used as it is.</summary>
        Size,
        /// <summary>The largest size of the reference's aspect that fits into the given size.</summary>
        FitIn,
        /// <summary>The smallest size of the reference's aspect that covers the given size.</summary>
        FitOut,
        /// <summary>The height is kept, the width follows from the reference's aspect.</summary>
        AutoWidth,
        /// <summary>The width is kept, the height follows from the reference's aspect.</summary>
        AutoHeight,
        /// <summary>The reference size itself.</summary>
        OriginalSize
    }

    public static class RectangleNodes
    {
        /// <summary>Where along each axis (0, 0.5 or 1 of the size) the anchor lies.</summary>
        internal static Vector2 AnchorFactor(RectangleAnchor anchor)
        {
            int i = (int)anchor;
            if (i < 0 || i > 8)
                throw new ArgumentOutOfRangeException(nameof(anchor));
            return new Vector2((i % 3) * 0.5f, (i / 3) * 0.5f);
        }

        // The callers pass the position and size as ref or as in.
        public static void Join(ref readonly Vector2 position, ref readonly Vector2 size, RectangleAnchor anchor, out RectangleF rectangle)
        {
            var f = AnchorFactor(anchor);
            rectangle = new RectangleF(position.X - size.X * f.X, position.Y - size.Y * f.Y, size.X, size.Y);
        }

        public static void Split(ref RectangleF rectangle, RectangleAnchor anchor, out Vector2 position, out Vector2 size)
        {
            var f = AnchorFactor(anchor);
            size = new Vector2(rectangle.Width, rectangle.Height);
            position = new Vector2(rectangle.X + size.X * f.X, rectangle.Y + size.Y * f.Y);
        }

        public static void JoinComponentwise(float x, float y, float width, float height, RectangleAnchor anchor, out RectangleF rectangle)
        {
            var position = new Vector2(x, y);
            var size = new Vector2(width, height);
            Join(ref position, ref size, anchor, out rectangle);
        }

        public static void SplitComponentwise(ref RectangleF rectangle, RectangleAnchor anchor, out float x, out float y, out float width, out float height)
        {
            Split(ref rectangle, anchor, out var position, out var size);
            x = position.X;
            y = position.Y;
            width = size.X;
            height = size.Y;
        }

        public static void Size(ref RectangleF rectangle, out Vector2 size)
        {
            size = new Vector2(rectangle.Width, rectangle.Height);
        }

        /// <summary>The four edges, in the order left, right, top, bottom.</summary>
        public static void Rectangle(ref RectangleF rectangle, out float left, out float right, out float top, out float bottom)
        {
            left = rectangle.X;
            right = rectangle.X + rectangle.Width;
            top = rectangle.Y;
            bottom = rectangle.Y + rectangle.Height;
        }

        /// <summary>The top left corner and the size.</summary>
        public static void RectanglePositionSize(ref RectangleF rectangle, out Vector2 position, out Vector2 size)
        {
            position = new Vector2(rectangle.X, rectangle.Y);
            size = new Vector2(rectangle.Width, rectangle.Height);
        }

        public static RectangleF FromCenterSize(ref Vector2 center, ref Vector2 size)
            => new RectangleF(center.X - size.X * 0.5f, center.Y - size.Y * 0.5f, size.X, size.Y);

        /// <summary>The rectangle with the top left corner at position.</summary>
        public static RectangleF FromPositionSize(ref Vector2 position, ref Vector2 size)
            => new RectangleF(position.X, position.Y, size.X, size.Y);

        /// <summary>The rectangle between the four edges, given as left, right, top, bottom.</summary>
        public static RectangleF FromLRTB(float left, float right, float top, float bottom)
            => new RectangleF(left, top, right - left, bottom - top);

        /// <summary>The smallest rectangle that holds both points.</summary>
        public static void JoinPoints(ref Vector2 a, ref Vector2 b, out RectangleF rectangle)
        {
            float left = Math.Min(a.X, b.X), top = Math.Min(a.Y, b.Y);
            rectangle = new RectangleF(left, top, Math.Max(a.X, b.X) - left, Math.Max(a.Y, b.Y) - top);
        }

        /// <summary>Moves each edge outwards by its own amount, given as left, right, top, bottom.</summary>
        public static void Inflate(ref RectangleF rectangle, float left, float right, float top, float bottom, out RectangleF result)
        {
            result = new RectangleF(rectangle.X - left, rectangle.Y - top, rectangle.Width + left + right, rectangle.Height + top + bottom);
        }

        /// <summary>Grows the width by x and the height by y, keeping the center.</summary>
        public static void InflateCentered(ref RectangleF rectangle, float x, float y, out RectangleF result)
        {
            result = new RectangleF(rectangle.X - x * 0.5f, rectangle.Y - y * 0.5f, rectangle.Width + x, rectangle.Height + y);
        }

        /// <summary>Moves every edge outwards by the same amount.</summary>
        public static void InflateUniform(ref RectangleF rectangle, float amount, out RectangleF result)
            => Inflate(ref rectangle, amount, amount, amount, amount, out result);

        public static RectangleF Translate(ref RectangleF rectangle, ref Vector2 offset)
            => new RectangleF(rectangle.X + offset.X, rectangle.Y + offset.Y, rectangle.Width, rectangle.Height);
    }

    public static class Collision2D
    {
        /// <summary>Whether the point lies inside the rectangle or on its edge.</summary>
        public static void RectContainsPoint(ref RectangleF rectangle, ref Vector2 point, out bool inside)
        {
            float left = Math.Min(rectangle.X, rectangle.X + rectangle.Width);
            float right = Math.Max(rectangle.X, rectangle.X + rectangle.Width);
            float top = Math.Min(rectangle.Y, rectangle.Y + rectangle.Height);
            float bottom = Math.Max(rectangle.Y, rectangle.Y + rectangle.Height);
            inside = point.X >= left && point.X <= right && point.Y >= top && point.Y <= bottom;
        }
    }

    public static class AspectRatioUtils
    {
        /// <summary>Brings a size to the aspect ratio of the reference size, as the mode says.</summary>
        public static Vector2 FixAspectRatio(Vector2 size, Vector2 referenceSize, SizeMode mode)
        {
            if (mode == SizeMode.Size)
                return size;
            if (mode == SizeMode.OriginalSize)
                return referenceSize;
            if (referenceSize.X == 0f || referenceSize.Y == 0f)
                return size;
            float aspect = referenceSize.X / referenceSize.Y;
            switch (mode)
            {
                case SizeMode.AutoWidth:
                    return new Vector2(size.Y * aspect, size.Y);
                case SizeMode.AutoHeight:
                    return new Vector2(size.X, size.X / aspect);
                case SizeMode.FitIn:
                case SizeMode.FitOut:
                    var byWidth = new Vector2(size.X, size.X / aspect);
                    var byHeight = new Vector2(size.Y * aspect, size.Y);
                    bool widthFits = Math.Abs(byWidth.Y) <= Math.Abs(size.Y);
                    return (mode == SizeMode.FitIn) == widthFits ? byWidth : byHeight;
                default:
                    return size;
            }
        }

        /// <summary>
        /// Fits a rectangle of the aspect ratio of the given size into the bounds, as the mode says;
        /// the anchor picks the point of the bounds that the result shares.
        /// </summary>
        public static void FixAspectRatio(ref RectangleF bounds, ref Vector2 aspect, SizeMode mode, RectangleAnchor anchor, out RectangleF result)
        {
            RectangleNodes.Split(ref bounds, anchor, out var position, out var size);
            var fixedSize = FixAspectRatio(size, aspect, mode);
            RectangleNodes.Join(ref position, ref fixedSize, anchor, out result);
        }
    }
}

using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._2D.Rectangle
{
    using Vector2 = global::Stride.Core.Mathematics.Vector2;
    using Vector3 = global::Stride.Core.Mathematics.Vector3;
    using Matrix = global::Stride.Core.Mathematics.Matrix;
    using RectangleF = global::Stride.Core.Mathematics.RectangleF;
    using RectangleAnchor = global::VL.Lib.Mathematics.RectangleAnchor;

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        /// <summary>
        /// The empty rectangle at the origin.
        /// </summary>
        [CreateDefault]
        public static RectangleF CreateDefault()
        {
            return new RectangleF(0f, 0f, 0f, 0f);
        }

        /// <summary>
        /// The corners in the order top left, top right, bottom right, bottom left, so that
        /// joining them in order runs once around the outline.
        /// </summary>
        public static void Corners(RectangleF Input_In, out Vector2 Top_Left_Out, out Vector2 Top_Right_Out, out Vector2 Bottom_Right_Out, out Vector2 Bottom_Left_Out)
        {
            Top_Left_Out = Input_In.TopLeft;
            Top_Right_Out = Input_In.TopRight;
            Bottom_Right_Out = Input_In.BottomRight;
            Bottom_Left_Out = Input_In.BottomLeft;
        }

        /// <summary>
        /// Brings the size of the rectangle to the aspect ratio of Aspect_In as the mode says; the
        /// point of the rectangle that the anchor names stays where it is.
        /// </summary>
        public static void FixAspectRatio(RectangleF Input_In, Vector2 Aspect_In, SizeMode Size_Mode_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            AspectRatioUtils.FixAspectRatio(ref Input_In, ref Aspect_In, Size_Mode_In, Anchor_In, out Output_Out);
        }

        /// <summary>
        /// The bounds of the unit quad (0, 0) to (1, 1) under the transformation; the inverse of
        /// ToQuadTransformation for transformations without rotation.
        /// </summary>
        public static void FromQuadTransformation(Matrix Transformation_In, out RectangleF Output_Out)
        {
            var m = Transformation_In;
            float left = m.M41 + global::System.Math.Min(0f, m.M11) + global::System.Math.Min(0f, m.M21);
            float right = m.M41 + global::System.Math.Max(0f, m.M11) + global::System.Math.Max(0f, m.M21);
            float top = m.M42 + global::System.Math.Min(0f, m.M12) + global::System.Math.Min(0f, m.M22);
            float bottom = m.M42 + global::System.Math.Max(0f, m.M12) + global::System.Math.Max(0f, m.M22);
            Output_Out = RectangleNodes.FromLRTB(left, right, top, bottom);
        }

        /// <summary>
        /// The transformation that maps the unit quad (0, 0) to (1, 1) onto the rectangle: scaled
        /// by its size, then moved to its top left corner.
        /// </summary>
        public static void ToQuadTransformation(RectangleF Input_In, out Matrix Transformation_Out)
        {
            var scale = new Vector3(Input_In.Width, Input_In.Height, 1f);
            var translation = new Vector3(Input_In.X, Input_In.Y, 0f);
            Matrix.Scaling(ref scale, out var scaling);
            Matrix.Translation(ref translation, out var moving);
            Matrix.Multiply(ref scaling, ref moving, out Transformation_Out);
        }

        /// <summary>
        /// Moves every edge outwards by Amount_In; a negative amount shrinks the rectangle.
        /// </summary>
        public static void Inflate_Uniform(RectangleF Input_In, float Amount_In, out RectangleF Output_Out)
        {
            RectangleNodes.InflateUniform(ref Input_In, Amount_In, out Output_Out);
        }

        public static void Offset(RectangleF Input_In, Vector2 Offset_In, out RectangleF Output_Out)
        {
            Output_Out = RectangleNodes.Translate(ref Input_In, ref Offset_In);
        }

        /// <summary>
        /// The rectangle of the size whose anchored point lies at Position_In.
        /// </summary>
        public static void Rectangle_Join(Vector2 Position_In, Vector2 Size_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out Output_Out);
        }

        /// <summary>
        /// The rectangle from its top left corner X, Y and its width and height.
        /// </summary>
        public static void Rectangle_Join_1(float X_In, float Y_In, float Width_In, float Height_In, out RectangleF Output_Out)
        {
            Output_Out = new RectangleF(X_In, Y_In, Width_In, Height_In);
        }

        /// <summary>
        /// The position of the anchored point and the size.
        /// </summary>
        public static void Split(RectangleF Input_In, RectangleAnchor Anchor_In, out Vector2 Position_Out, out Vector2 Size_Out)
        {
            RectangleNodes.Split(ref Input_In, Anchor_In, out Position_Out, out Size_Out);
        }

        /// <summary>
        /// Moves the rectangle so that the X of its anchored point becomes X_In; the size stays.
        /// </summary>
        public static void SetPositionX(RectangleF Input_In, float X_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Split(ref Input_In, Anchor_In, out var position, out var size);
            position.X = X_In;
            RectangleNodes.Join(ref position, ref size, Anchor_In, out Output_Out);
        }

        /// <summary>
        /// Moves the rectangle so that the Y of its anchored point becomes Y_In; the size stays.
        /// </summary>
        public static void SetPositionY(RectangleF Input_In, float Y_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Split(ref Input_In, Anchor_In, out var position, out var size);
            position.Y = Y_In;
            RectangleNodes.Join(ref position, ref size, Anchor_In, out Output_Out);
        }

        /// <summary>
        /// Sets the width; the anchored point stays where it is.
        /// </summary>
        public static void SetWidth(RectangleF Input_In, float Width_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Split(ref Input_In, Anchor_In, out var position, out var size);
            size.X = Width_In;
            RectangleNodes.Join(ref position, ref size, Anchor_In, out Output_Out);
        }

        /// <summary>
        /// Sets the height; the anchored point stays where it is.
        /// </summary>
        public static void SetHeight(RectangleF Input_In, float Height_In, RectangleAnchor Anchor_In, out RectangleF Output_Out)
        {
            RectangleNodes.Split(ref Input_In, Anchor_In, out var position, out var size);
            size.Y = Height_In;
            RectangleNodes.Join(ref position, ref size, Anchor_In, out Output_Out);
        }

        /// <summary>
        /// The smallest rectangle that holds all the points; null when there are none.
        /// </summary>
        public static void Union_Points(IEnumerable<Vector2> Input_In, out RectangleF? Output_Out)
        {
            bool any = false;
            float left = 0f, top = 0f, right = 0f, bottom = 0f;
            foreach (var point in Input_In)
            {
                left = any ? global::System.Math.Min(left, point.X) : point.X;
                top = any ? global::System.Math.Min(top, point.Y) : point.Y;
                right = any ? global::System.Math.Max(right, point.X) : point.X;
                bottom = any ? global::System.Math.Max(bottom, point.Y) : point.Y;
                any = true;
            }
            Output_Out = any ? RectangleNodes.FromLRTB(left, right, top, bottom) : null;
        }
    }
}

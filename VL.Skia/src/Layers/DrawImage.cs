/*
 * Draws an image into a rectangle given by position, size and anchor, fitted to the image's aspect
 * ratio by the size mode. ActualBounds works out that fitted rectangle. Update both reports the
 * rectangle and hands it to the inner core that does the drawing. ActualBounds is internal so that
 * the SkiaPaint_R variant computes its rectangle the same way.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// Draws the image into the rectangle of position, size and anchor, brought to the image's
    /// aspect ratio as the size mode says; the actual bounds are those drawn into.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Ff5nplF14r4OY4tRx45O9o")]
    public sealed class DrawImage_Ff5nplF14r4OY4tRx45O9o : VLObject, IDisposable
    {
        /// <summary>
        /// Made in the constructor with the same node context, and disposed along with this node.
        /// </summary>
        readonly DrawImageCore_PKMQdfz6UE6M76NoDuAter FCore;

        DrawImage_Ff5nplF14r4OY4tRx45O9o(NodeContext context, uint identity) : base(context, identity)
        {
            FCore = DrawImageCore_PKMQdfz6UE6M76NoDuAter.Create(context);
        }

        [VL.Core.CompilerServices.CreateNew]
        public static DrawImage_Ff5nplF14r4OY4tRx45O9o Create(NodeContext Node_Context) => new DrawImage_Ff5nplF14r4OY4tRx45O9o(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static DrawImage_Ff5nplF14r4OY4tRx45O9o CreateDefault() => new DrawImage_Ff5nplF14r4OY4tRx45O9o(NodeContext.Current, NewIdentity());

        internal static RectangleF ActualBounds(SKImage image, Vector2 position, Vector2 size, SizeMode sizeMode, RectangleAnchor anchor)
        {
            RectangleNodes.Join(ref position, ref size, anchor, out var bounds);
            // With no image, the requested size stands in for the image size, so the aspect comes
            // from the rectangle itself.
            var aspect = image != null ? new Vector2(image.Width, image.Height) : size;
            AspectRatioUtils.FixAspectRatio(ref bounds, ref aspect, sizeMode, anchor, out var actual);
            return actual;
        }

        public DrawImage_Ff5nplF14r4OY4tRx45O9o Update(SKImage Image_In, Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Vector2 Size_In, SizeMode Size_Mode_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, VaryingSKPaint Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out RectangleF Actual_Bounds_Out)
        {
            // Computed before the core update, because the core draws into exactly these bounds.
            Actual_Bounds_Out = ActualBounds(Image_In, Position_In, Size_In, Size_Mode_In, Anchor_In);
            FCore.Update(Image_In, Actual_Bounds_Out, Paint_In, Enabled_In, out Output_Out);
            return this;
        }

        public void Dispose() => ((IDisposable)FCore).Dispose();
    }
}

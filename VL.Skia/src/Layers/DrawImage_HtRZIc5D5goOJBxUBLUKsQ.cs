/*
 * Draws an image like the VaryingSKPaint variant, but with a SkiaPaint_R. The fitted rectangle
 * comes from that variant's ActualBounds. Drawing goes to a core of its own, which is made in the
 * constructor with this node's context and disposed along with this node.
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
    /// DrawImage over SkiaPaint_R.
    /// </summary>
    [Serializable]
    public sealed class DrawImage_HtRZIc5D5goOJBxUBLUKsQ : VLObject, IDisposable
    {
        readonly DrawImageCore_P FCore;

        DrawImage_HtRZIc5D5goOJBxUBLUKsQ(NodeContext context, uint identity) : base(context, identity)
        {
            FCore = DrawImageCore_P.Create(context);
        }

        [VL.Core.CompilerServices.CreateNew]
        public static DrawImage_HtRZIc5D5goOJBxUBLUKsQ Create(NodeContext Node_Context) => new DrawImage_HtRZIc5D5goOJBxUBLUKsQ(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static DrawImage_HtRZIc5D5goOJBxUBLUKsQ CreateDefault() => new DrawImage_HtRZIc5D5goOJBxUBLUKsQ(NodeContext.Current, NewIdentity());

        public DrawImage_HtRZIc5D5goOJBxUBLUKsQ Update(SKImage Image_In, Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Vector2 Size_In, SizeMode Size_Mode_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out RectangleF Actual_Bounds_Out)
        {
            // Sharing ActualBounds makes both variants fit image, size mode and anchor the same
            // way. A missing image falls back to the requested size as the aspect, and the core
            // then draws into these bounds.
            Actual_Bounds_Out = DrawImage_Ff5nplF14r4OY4tRx45O9o.ActualBounds(Image_In, Position_In, Size_In, Size_Mode_In, Anchor_In);
            FCore.Update(Image_In, Actual_Bounds_Out, Paint_In, Enabled_In, out Output_Out);
            return this;
        }

        public void Dispose() => ((IDisposable)FCore).Dispose();
    }
}

/*
 * Two plain layers that store their inputs on Update and draw them on Render: a line between two
 * points, and texts placed at baseline positions. Each one falls back to a default paint when none
 * is set, skips drawing when disabled, and handles no notifications. Render reads what the last
 * Update stored.
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// A line from one point to another, drawn with the paint (as RoundRectangle_Bounds_C draws its
    /// shape).
    /// </summary>
    [Serializable]
    public sealed class Line_C : PatchedObject, ILayer, IRendering, IBehavior, IDisposable
    {
        public SkiaPaint_R Paint;
        public bool Enabled;
        Vector2 FFrom, FTo;

        Line_C(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static Line_C Create(NodeContext Node_Context) => new Line_C(Node_Context.WithIsImmutable(false), NewIdentity());

        [CreateDefault]
        public static Line_C CreateDefault() => new Line_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());

        public Line_C Update(Vector2 From_In, Vector2 To_In, SkiaPaint_R Paint_In, bool Enabled_In, out ILayer Output_Out)
        {
            FFrom = From_In;
            FTo = To_In;
            Paint = Paint_In;
            Enabled = Enabled_In;
            Output_Out = this;
            return this;
        }

        public void Render(CallerInfo caller)
        {
            if (!Enabled)
                return;
            // RenderingNodeHelper hands back the canvas and the SKPaint to draw with for this
            // caller.
            _VL_Skia_.Graphics.Skia._Operations_.RenderingNodeHelper(caller, Paint ?? SkiaPaint_R.CreateDefault(), out var canvas, out var paint);
            canvas.DrawLine(FFrom.X, FFrom.Y, FTo.X, FTo.Y, paint);
        }

        /// <summary>
        /// The box spans the two endpoints only, with no room added for the stroke width. From (2,
        /// 5) and To (-1, 1) give X -1, Y 1, width 3 and height 4. A vertical or horizontal line
        /// gives a zero width or height.
        /// </summary>
        public RectangleF? Bounds => new RectangleF(Math.Min(FFrom.X, FTo.X), Math.Min(FFrom.Y, FTo.Y), Math.Abs(FTo.X - FFrom.X), Math.Abs(FTo.Y - FFrom.Y));

        public bool Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.Layers.Text.Text_Baseline
{
    /// <summary>
    /// Draws each text at its baseline position with the paint; the bounds are those the text was
    /// set into.
    /// </summary>
    [Serializable]
    public sealed class TextLayer_C : PatchedObject, ILayer, IRendering, IBehavior, IDisposable
    {
        public SkiaPaint_R Paint;
        public bool Enabled;
        /// <summary>
        /// Starts empty, and Update turns a null text input into the empty spread, so Render can
        /// always enumerate it.
        /// </summary>
        Spread<string> FText = Spread<string>.Empty;
        /// <summary>
        /// Enumerated anew on every Render. While it is null, nothing is drawn.
        /// </summary>
        IEnumerable<Vector2> FPositions;
        RectangleF FBounds;

        TextLayer_C(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static TextLayer_C Create(NodeContext Node_Context) => new TextLayer_C(Node_Context.WithIsImmutable(false), NewIdentity());

        [CreateDefault]
        public static TextLayer_C CreateDefault() => new TextLayer_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());

        public TextLayer_C Update(bool Enabled_In, SkiaPaint_R Paint_In, Spread<string> Text_In, IEnumerable<Vector2> Baseline_Position_In, RectangleF Bounds_In)
        {
            Enabled = Enabled_In;
            Paint = Paint_In;
            FText = Text_In ?? Spread<string>.Empty;
            FPositions = Baseline_Position_In;
            FBounds = Bounds_In;
            return this;
        }

        public void Render(CallerInfo caller)
        {
            if (!Enabled || FPositions == null)
                return;
            _VL_Skia_.Graphics.Skia._Operations_.RenderingNodeHelper(caller, Paint ?? SkiaPaint_R.CreateDefault(), out var canvas, out var paint);
            // Texts and positions are walked in step, and drawing stops at the shorter of the two,
            // so 3 texts with 2 positions draw 2. A null or empty text is skipped but still uses
            // up its position.
            using (var text = FText.GetEnumerator())
            using (var position = FPositions.GetEnumerator())
                while (text.MoveNext() && position.MoveNext())
                    if (!string.IsNullOrEmpty(text.Current))
                        canvas.DrawText(text.Current, position.Current.X, position.Current.Y, paint);
        }

        /// <summary>
        /// Reports the bounds given to Update; they are not measured from the drawn text.
        /// </summary>
        public RectangleF? Bounds => FBounds;

        public bool Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }
    }
}

/*
 * Draws multi-line text into a rectangle as a layer and also puts out the baseline of each line.
 * The base splits the text into lines and runs its own AlignTextWithinBounds_P to get the
 * baselines. It then gives PaintedLayer_C's Draw a closure that draws each line at its baseline.
 * Each layer type has one Update per paint kind, VaryingSKPaint or SkiaPaint_R. Text (Bounds)
 * takes a rectangle directly. Text builds one from position, size and anchor first. The baselines
 * are computed in every Update, whether the layer is enabled or not.
 */
using System;
using System.Linq;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.Text
{
    /// <summary>
    /// Base of the text layers over VaryingSKPaint: the lines of the text (split at line breaks)
    /// are set into the bounds by AlignTextWithinBounds and drawn at their baselines.
    /// </summary>
    [Serializable]
    public abstract class TextInBounds_C<TSelf> : PaintedLayer_C<TSelf>
        where TSelf : TextInBounds_C<TSelf>
    {
        /// <summary>
        /// Each layer owns one aligner made with the layer's own context.
        /// </summary>
        readonly AlignTextWithinBounds_P FAlign;

        protected TextInBounds_C(NodeContext context, uint identity) : base(context, identity)
        {
            FAlign = AlignTextWithinBounds_P.Create(context);
        }

        /// <summary>
        /// Null text gives one empty line. "\r\n" is turned into "\n" first, so no carriage return
        /// is left at a line end. "a\r\nb\n" gives "a", "b" and "" — three lines. The trailing
        /// empty line still counts in the layout, so Center and Bottom shift for it.
        /// </summary>
        static Spread<string> Lines(string text) => (text ?? "").Replace("\r\n", "\n").Split('\n').ToSpread();

        /// <summary>
        /// The closure captures this Update's lines and positions, and they are drawn whenever the
        /// layer renders.
        /// </summary>
        static Action<SkiaSharp.SKCanvas, SkiaSharp.SKPaint> DrawLines(Spread<string> lines, Spread<Vector2> positions) => (canvas, skPaint) =>
        {
            // The loop stops at the shorter of the two spreads, so any mismatch never indexes past
            // an end.
            for (int i = 0; i < lines.Count && i < positions.Count; i++)
                canvas.DrawText(lines[i], positions[i].X, positions[i].Y, skPaint);
        };

        /// <summary>
        /// The steps run in a fixed order: split the text, compute the baselines, build the drawing
        /// closure, then hand paint, enabled flag, bounds and closure to the base's Draw. The
        /// baselines are returned whether the layer is enabled or not.
        /// </summary>
        protected TSelf DrawText(RectangleF bounds, string text, VaryingSKPaint paint, bool enabled, out ILayer output, out Spread<Vector2> baselinePositions)
        {
            var lines = Lines(text);
            FAlign.Update(bounds, paint, lines, out baselinePositions);
            return Draw(paint, enabled, bounds, DrawLines(lines, baselinePositions), out output);
        }

        /// <summary>
        /// Same as the overload above, but the aligner reads the line height and alignment from the
        /// SkiaPaint_R's favorites.
        /// </summary>
        protected TSelf DrawText(RectangleF bounds, string text, SkiaPaint_R paint, bool enabled, out ILayer output, out Spread<Vector2> baselinePositions)
        {
            var lines = Lines(text);
            FAlign.Update(bounds, paint, lines, out baselinePositions);
            return Draw(paint, enabled, bounds, DrawLines(lines, baselinePositions), out output);
        }
    }

    /// <summary>
    /// Text set into bounds; the second output gives the baseline position of each line.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "BF8wwA0GV1NLPYvGsYUsL4")]
    public sealed class Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 : TextInBounds_C<Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4>
    {
        Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 Create(NodeContext Node_Context) => new Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 CreateDefault() => new Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4(NodeContext.Current, NewIdentity());

        /// <summary>
        /// Passes everything straight through. Enabled defaults to true when the pin is left unset.
        /// </summary>
        public Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 Update(RectangleF Bounds_In, string Text_In, VaryingSKPaint Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out Spread<Vector2> Baseline_Positions_Out)
            => DrawText(Bounds_In, Text_In, Paint_In, Enabled_In, out Output_Out, out Baseline_Positions_Out);

        public Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 Update(RectangleF Bounds_In, string Text_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out Spread<Vector2> Baseline_Positions_Out)
            => DrawText(Bounds_In, Text_In, Paint_In, Enabled_In, out Output_Out, out Baseline_Positions_Out);
    }

    /// <summary>
    /// Text set into the rectangle of position, size and anchor.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "IDhaSC7EQyYLRW7vKwiIIb")]
    public sealed class Text_IDhaSC7EQyYLRW7vKwiIIb : TextInBounds_C<Text_IDhaSC7EQyYLRW7vKwiIIb>
    {
        Text_IDhaSC7EQyYLRW7vKwiIIb(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Text_IDhaSC7EQyYLRW7vKwiIIb Create(NodeContext Node_Context) => new Text_IDhaSC7EQyYLRW7vKwiIIb(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Text_IDhaSC7EQyYLRW7vKwiIIb CreateDefault() => new Text_IDhaSC7EQyYLRW7vKwiIIb(NodeContext.Current, NewIdentity());

        public Text_IDhaSC7EQyYLRW7vKwiIIb Update(Vector2 Position_In, Vector2 Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, string Text_In, VaryingSKPaint Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out Spread<Vector2> Baseline_Positions_Out)
        {
            // The rectangle is built from position, size and anchor (default Center) first. The
            // rest is the same as Text (Bounds).
            RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out var bounds);
            return DrawText(bounds, Text_In, Paint_In, Enabled_In, out Output_Out, out Baseline_Positions_Out);
        }

        public Text_IDhaSC7EQyYLRW7vKwiIIb Update(Vector2 Position_In, Vector2 Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, string Text_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out Spread<Vector2> Baseline_Positions_Out)
        {
            RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out var bounds);
            return DrawText(bounds, Text_In, Paint_In, Enabled_In, out Output_Out, out Baseline_Positions_Out);
        }
    }
}

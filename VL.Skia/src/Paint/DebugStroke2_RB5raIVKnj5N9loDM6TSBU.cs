/*
 * Provides a fixed debug stroke paint as a SkiaPaint_R. On the first Update it creates a Stroke_P
 * and feeds it a fresh default paint, a fixed color, width 0.01, a miter join, a butt cap and a
 * miter limit of 0. It keeps the resulting paint and returns that same paint on every later
 * Update.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    /// <summary>
    /// The second debug stroke over a SkiaPaint_R (as DebugStroke2 over VaryingSKPaint): a thin
    /// semi-transparent magenta stroke, built once when the node opens.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "RB5raIVKnj5N9loDM6TSBU", Name = "DebugStroke2")]
    [VL.Core.Import.Smell(SymbolSmell.Internal)]
    public sealed class DebugStroke2_RB5raIVKnj5N9loDM6TSBU : VLObject, IDisposable
    {
        /// <summary>
        /// Parsed once for the type from its invariant string form, not on each Update.
        /// </summary>
        static readonly Color4 ColorDefault = CompilationHelper.DeserializeString<Color4>("0.74, 0, 0.310800076, 0.42");
        /// <summary>
        /// Kept in a field so the stroke node lives as long as this node.
        /// </summary>
        Stroke_P FStroke;
        SkiaPaint_R FOutput;

        DebugStroke2_RB5raIVKnj5N9loDM6TSBU(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static DebugStroke2_RB5raIVKnj5N9loDM6TSBU Create(NodeContext Node_Context) => new DebugStroke2_RB5raIVKnj5N9loDM6TSBU(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static DebugStroke2_RB5raIVKnj5N9loDM6TSBU CreateDefault() => new DebugStroke2_RB5raIVKnj5N9loDM6TSBU(NodeContext.Current, NewIdentity());

        public DebugStroke2_RB5raIVKnj5N9loDM6TSBU Update(out SkiaPaint_R Output_Out)
        {
            // A null output means the stroke hasn't been built yet. Once built, nothing here ever
            // changes it.
            if (FOutput == null)
            {
                FStroke = Stroke_P.Create(__GetContext__());
                // The input is a new default paint, not an upstream one, so the result depends
                // only on these constants.
                FStroke = FStroke.Update(SkiaPaint_R.CreateDefault(), ColorDefault, 0.01f, SkiaSharp.SKStrokeJoin.Miter, SkiaSharp.SKStrokeCap.Butt, 0f, out FOutput);
            }
            Output_Out = FOutput;
            return this;
        }

        public void Dispose()
        {
        }
    }
}

/*
 * Turns a SkiaPaint_R into a stroke paint. First the stored state takes the input together with
 * the color and has its shader cleared. Then the stroke style, width, join, cap and miter limit
 * are set on that state's favorites. A TweakFavorites_P node, created on the first Update,
 * combines the state with these favorites into the output. The state and the tweak node both carry
 * over from one Update to the next.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    /// <summary>
    /// Sets the paint to stroke with the color (no shader) and the stroke's width, join, cap and
    /// miter limit (as Stroke over VaryingSKPaint).
    /// </summary>
    [Serializable]
    public sealed class Stroke_P : VLObject, IDisposable
    {
        /// <summary>
        /// Starts as a default paint and is replaced on each Update, so it holds the latest input,
        /// color and cleared shader.
        /// </summary>
        SkiaPaint_R FState = SkiaPaint_R.CreateDefault();
        TweakFavorites_P FTweakFavorites;

        Stroke_P(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Stroke_P Create(NodeContext Node_Context) => new Stroke_P(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Stroke_P CreateDefault() => new Stroke_P(NodeContext.Current, NewIdentity());

        public Stroke_P Update(SkiaPaint_R Input_In, Color4 Color_In, [VL.Core.CompilerServices.SerializedDefaultValue("0.01", false)] float Stroke_Width_In, [VL.Core.CompilerServices.SerializedDefaultValue("Miter", false)] SKStrokeJoin Join_In, [VL.Core.CompilerServices.SerializedDefaultValue("Butt", false)] SKStrokeCap Cap_In, float Miter_In, out SkiaPaint_R Output_Out)
        {
            // The input and color are applied before the favorites are read, so the favorites
            // start from the input's settings.
            FState = FState.WithInputAndColorAndNoShader(Input_In, Color_In);
            FState.Favorites_(out var favorites);
            // Each setter returns new favorites, and the chain is reassigned. The style is always
            // Stroke, whatever the input had.
            favorites = favorites.SetStyle(SKPaintStyle.Stroke).SetStrokeWidth(Stroke_Width_In).SetStrokeJoin(Join_In).SetStrokeCap(Cap_In).SetStrokeMiter(Miter_In);
            if (FTweakFavorites == null)
                FTweakFavorites = TweakFavorites_P.Create(__GetContext__());
            // The tweak node applies the favorites to the state, and its result is the output.
            FTweakFavorites = FTweakFavorites.Update(FState, favorites, out Output_Out);
            return this;
        }

        public void Dispose()
        {
        }
    }
}

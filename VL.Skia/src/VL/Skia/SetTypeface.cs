using System;
using SkiaSharp;
using VL.Core;
using SkiaPaint = _VL_Skia_.Graphics.Skia.SkiaPaint_R;
using TweakFavorites = _VL_Skia_.Graphics.Skia.TweakFavorites_P;

namespace VL.Skia
{
    /// <summary>
    /// Stateful node: returns the paint with the typeface replaced (as SetTypefaceSlant and
    /// SetTypefaceWidth hand it on); the other settings stay those of the input.
    /// </summary>
    public sealed class SetTypeface : IDisposable
    {
        private readonly NodeContext nodeContext;
        private TweakFavorites tweakFavorites;

        public SetTypeface(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
        }

        public static SetTypeface Create(NodeContext nodeContext) => new SetTypeface(nodeContext);

        public SetTypeface Update(SkiaPaint input, SKTypeface typeface, out SkiaPaint output)
        {
            (input ?? SkiaPaint.CreateDefault()).Favorites_(out var favorites);
            if (tweakFavorites == null)
                tweakFavorites = TweakFavorites.Create(nodeContext);
            tweakFavorites = tweakFavorites.Update(input, favorites.SetTypeface(typeface), out output);
            return this;
        }

        public void Dispose()
        {
            tweakFavorites?.Dispose();
            tweakFavorites = null;
        }
    }
}

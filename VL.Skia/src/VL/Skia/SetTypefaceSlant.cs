/*
 * Replaces the slant of a paint's typeface while keeping its family, weight and width, and hands
 * back the resulting paint. Update recomputes only when the paint or slant differs from the
 * previous call. It passes the paint change to a lazily created SetTypeface node and caches that
 * node's output. Dispose releases the inner node.
 */
using System;
using SkiaSharp;
using VL.Core;
using SkiaPaint = _VL_Skia_.Graphics.Skia.SkiaPaint_R;
using _Operations_ = _VL_Skia_.Graphics.Skia.Text.Paint._Operations_;

namespace VL.Skia
{
    public sealed class SetTypefaceSlant : IDisposable
    {
        private readonly NodeContext nodeContext;
        /// <summary>
        /// Marks whether a first computation has happened, since the default tuple (null, Upright)
        /// would otherwise match a first call with a null paint and upright slant and skip the
        /// rebuild.
        /// </summary>
        private bool hasCachedInputs;
        private (SkiaPaint, SKFontStyleSlant) cachedInputs;
        private SkiaPaint cachedOutput;
        private SetTypeface setTypeface;

        public SetTypefaceSlant(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
        }

        public static SetTypefaceSlant Create(NodeContext nodeContext)
        {
            return new SetTypefaceSlant(nodeContext.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Dv63qlU7sPwU8CzcN89RFZ"));
        }

        public static SetTypefaceSlant CreateDefault()
        {
            return new SetTypefaceSlant(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Dv63qlU7sPwU8CzcN89RFZ"));
        }

        public SetTypefaceSlant Update(SkiaPaint input, SKFontStyleSlant slantStyle, out SkiaPaint output)
        {
            if (cachedOutput == null)
                cachedOutput = SkiaPaint.CreateDefault();

            var inputs = (input, slantStyle);
            if (!hasCachedInputs || !cachedInputs.Equals(inputs))
            {
                if (setTypeface == null)
                    setTypeface = SetTypeface.Create(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "EE64fLbqLFHK2V0uCWZa0z"));

                _Operations_.TypeFace(input, out var typeface);
                // Only the slant comes from the caller; family, weight and width are copied from
                // the paint's current typeface.
                var newTypeface = SKTypeface.FromFamilyName(typeface.FamilyName, typeface.FontWeight, typeface.FontWidth, slantStyle);
                setTypeface = setTypeface.Update(input, newTypeface, out var newOutput);

                cachedOutput = newOutput;
                cachedInputs = inputs;
                hasCachedInputs = true;
            }

            output = cachedOutput;
            return this;
        }

        public void Dispose()
        {
            // Clearing the field before disposing means a later Update builds a fresh inner node
            // rather than reusing the disposed one.
            object state = setTypeface;
            setTypeface = null;
            if (state is IDisposable disposable)
                disposable.Dispose();
        }
    }
}

/*
 * Replaces the width of a paint's typeface while keeping its family, weight and slant, and hands
 * back the resulting paint. Results are cached against the last paint and width, so repeated
 * identical calls return the stored paint without touching SkiaSharp. The change is applied
 * through a SetTypeface node created on first need and disposed with this node.
 */
using System;
using SkiaSharp;
using VL.Core;
using SkiaPaint = _VL_Skia_.Graphics.Skia.SkiaPaint_R;
using _Operations_ = _VL_Skia_.Graphics.Skia.Text.Paint._Operations_;

namespace VL.Skia
{
    public sealed class SetTypefaceWidth : IDisposable
    {
        private readonly NodeContext nodeContext;
        private bool hasCachedInputs;
        private (SkiaPaint, int) cachedInputs;
        private SkiaPaint cachedOutput;
        private SetTypeface setTypeface;

        public SetTypefaceWidth(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
        }

        public static SetTypefaceWidth Create(NodeContext nodeContext)
        {
            return new SetTypefaceWidth(nodeContext.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "AhjgNOi4Y4XDgz03RXJHOh"));
        }

        public static SetTypefaceWidth CreateDefault()
        {
            return new SetTypefaceWidth(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "AhjgNOi4Y4XDgz03RXJHOh"));
        }

        public SetTypefaceWidth Update(SkiaPaint input, int width, out SkiaPaint output)
        {
            if (cachedOutput == null)
                cachedOutput = SkiaPaint.CreateDefault();

            var inputs = (input, width);
            // Tuple equality compares each element, so with the same paint a width change from 5
            // to 7 triggers a rebuild, while 5 again reuses cachedOutput.
            if (!hasCachedInputs || !cachedInputs.Equals(inputs))
            {
                if (setTypeface == null)
                    setTypeface = SetTypeface.Create(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "FmcxbI5No7qDE0V3fFwcL9"));

                _Operations_.TypeFace(input, out var typeface);
                // Only the width comes from the caller; family, weight and slant are copied from
                // the current typeface.
                var newTypeface = SKTypeface.FromFamilyName(typeface.FamilyName, typeface.FontWeight, width, typeface.FontSlant);
                // The instance returned by the inner node replaces the field, so its state carries
                // into later calls.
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
            object state = setTypeface;
            setTypeface = null;
            if (state is IDisposable disposable)
                disposable.Dispose();
        }
    }
}

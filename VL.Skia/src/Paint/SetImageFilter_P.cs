/*
 * Sets the image filter of a SkiaPaint_R through a TweakLessFrequentlyUsed_P node. The node is
 * created on the first Update with this node's context. Each Update passes it a lambda that sets
 * the filter on the less frequently used settings, together with the input paint and the filter as
 * the value it compares. Dispose disposes that inner node.
 */
using System;
using SkiaSharp;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    /// <summary>
    /// Sets the image filter of the paint (as SetMaskFilter sets its mask filter).
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", Name = "SetImageFilter")]
    public sealed class SetImageFilter_P : VLObject, IDisposable
    {
        /// <summary>
        /// Created lazily and owned by this node, which disposes it.
        /// </summary>
        TweakLessFrequentlyUsed_P<SKImageFilter> FTweak;

        SetImageFilter_P(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static SetImageFilter_P Create(NodeContext Node_Context) => new SetImageFilter_P(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static SetImageFilter_P CreateDefault() => new SetImageFilter_P(NodeContext.Current, NewIdentity());

        public SetImageFilter_P Update(SkiaPaint_R Input_In, SKImageFilter Image_Filter_In, out SkiaPaint_R Output_Out)
        {
            if (FTweak == null)
                FTweak = TweakLessFrequentlyUsed_P<SKImageFilter>.Create(__GetContext__());
            // The filter is passed twice, once inside the setter and once as the value the tweak
            // node compares.
            FTweak = FTweak.Update(lessFrequent => lessFrequent.SetImageFilter(Image_Filter_In), Input_In, Image_Filter_In, out Output_Out);
            return this;
        }

        public void Dispose()
        {
            // Null-safe, because the tweak node doesn't exist if Update never ran.
            FTweak?.Dispose();
        }
    }
}

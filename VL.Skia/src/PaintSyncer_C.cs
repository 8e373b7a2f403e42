using System;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// Hands on the SKPaint of a paint record (its favorites, less frequently used settings and
    /// fine print applied).
    /// </summary>
    [Serializable]
    public sealed class PaintSyncer_C : VLObject, IDisposable
    {
        PaintSyncer_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static PaintSyncer_C Create(NodeContext Node_Context) => new PaintSyncer_C(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static PaintSyncer_C CreateDefault() => new PaintSyncer_C(NodeContext.Current, NewIdentity());

        public PaintSyncer_C Update(SkiaPaint_R Input_In, out SkiaSharp.SKPaint Paint_Out)
        {
            (Input_In ?? SkiaPaint_R.CreateDefault()).SKPaint(out Paint_Out);
            return this;
        }

        public void Dispose()
        {
        }
    }
}

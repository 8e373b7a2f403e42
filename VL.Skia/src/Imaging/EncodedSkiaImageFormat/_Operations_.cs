/*
 * Supplies a default EncodedSkiaImageFormat. A public static field is deserialized from the stored
 * value "Png" when the class initializes, and CreateDefault returns that field on each call, so
 * every caller gets whatever the field holds at that moment.
 */
using VL.Core;
using VL.Skia;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Model;
using VL.Core.Diagnostics;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core.Reflection;

namespace _VL_Skia_.Graphics.Skia.Imaging.EncodedSkiaImageFormat
{
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The field is public and not readonly, so any assignment to it changes what later
        /// CreateDefault calls return.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 133179u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "HsxOmFTklb3PWqRu9y2D49", Name = "__slot_HsxOmFTklb3PWqRu9y2D49")]
        public static VL.Skia.EncodedSkiaImageFormat __slot_HsxOmFTklb3PWqRu9y2D49=VL.AppServices.CompilationHelper.Deserialize<VL.Skia.EncodedSkiaImageFormat>("Png", false, "M1XXME8bUtmNxzMxVHhNaw", "HsxOmFTklb3PWqRu9y2D49");

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QDRA7cJyO9GO5KbqDtdlR9", Name = "CreateDefault")]
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)20)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", default(VL.Model.PinVisibility), true, default(VL.Model.PinGroupKind), 0)]
        public static VL.Skia.EncodedSkiaImageFormat CreateDefault()
        {
            // Reads NodeContext.Default and discards it; the returned value does not depend on it.
            _ = VL.Core.NodeContext.Default;

            // Returns the field's current value rather than deserializing again.
            return __slot_HsxOmFTklb3PWqRu9y2D49;
        }
    }
}

/*
 * Creates a default SkiaSharp typeface from two public static settings. Each call of CreateDefault
 * reads the family name and style fields and passes them to SKTypeface.FromFamilyName, so any
 * change to those fields affects only later calls.
 */
namespace _VL_Skia_.Graphics.Skia.Text.Paint.Typeface
{
    using VL.AppServices;
    using VL.AppServices.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Model;
    using ElementAttribute = VL.Core.ElementAttribute;
    using CompilationHelper = VL.Core.CompilationHelper;

    [Element(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Nothing is cached here; each call asks SkiaSharp for a typeface from the current field
        /// values.
        /// </summary>
        [CreateDefault]
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CcPj5uUl3V3LZbVT9J8d7L", Name = "CreateDefault")]
        [ShowCategory(false)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static SkiaSharp.SKTypeface CreateDefault()
        {
            var context = NodeContext.Default;
            
            #region FamilyName
            string FamilyName = __slot_CfRZaZjodMdP3EVVNQlQi3;
            #endregion FamilyName

            #region Style
            SkiaSharp.SKTypefaceStyle Style = __slot_LxuUGjUDuNlOLdsIwKsLC7;
            #endregion Style

            #region =SKTypeface
            var result = SkiaSharp.SKTypeface.FromFamilyName(FamilyName, Style);
            #endregion =SKTypeface
            return result;
        }

        /// <summary>
        /// Family name used by CreateDefault; it is public and writable.
        /// </summary>
        [Element(TracingId = 120478u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CfRZaZjodMdP3EVVNQlQi3", Name = "__slot_CfRZaZjodMdP3EVVNQlQi3")]
        public static string __slot_CfRZaZjodMdP3EVVNQlQi3 = "Arial";

        /// <summary>
        /// Set once when the class is initialized by deserializing the text Normal into
        /// SKTypefaceStyle through CompilationHelper.
        /// </summary>
        [Element(TracingId = 120483u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LxuUGjUDuNlOLdsIwKsLC7", Name = "__slot_LxuUGjUDuNlOLdsIwKsLC7")]
        public static SkiaSharp.SKTypefaceStyle __slot_LxuUGjUDuNlOLdsIwKsLC7 = CompilationHelper.Deserialize<SkiaSharp.SKTypefaceStyle>("Normal", false, "M1XXME8bUtmNxzMxVHhNaw", "LxuUGjUDuNlOLdsIwKsLC7");
    }
}

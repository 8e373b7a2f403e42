using System.Globalization;
using Stride.Core.Mathematics;

namespace _VL_EditorViews_.Graphics.Skia.EditorViews.PointEditorView.Experimental
{
    public static class _Operations_
    {
        /// <summary>
        /// The on-screen label of the point editor: the gizmo mode in use (scale, rotate or
        /// translate) and the offset of the dragged points, e.g. "Translate 0.100, -0.250".
        /// </summary>
        public static void FormatData(bool Scale_In, bool Rotate_In, bool Translate_In, Vector2 Offset_In, out string Text_Out)
        {
            var mode = Scale_In ? "Scale" : Rotate_In ? "Rotate" : Translate_In ? "Translate" : "";
            var offset = string.Format(CultureInfo.InvariantCulture, "{0:0.000}, {1:0.000}", Offset_In.X, Offset_In.Y);
            Text_Out = mode.Length > 0 ? mode + " " + offset : offset;
        }
    }
}

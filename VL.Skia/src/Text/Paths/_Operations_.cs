/*
 * Builds an SKPath outlining a string as drawn with a given paint at a position, then shifts it
 * horizontally to suit the paint's text alignment. GetTextPath reads the alignment with
 * HorizontalAlignment and compares it with two static SKTextAlign slots, Center and Right, that
 * are deserialized when the type loads. The -2 slot supplies the centering shift. Null or empty
 * text yields a default path.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;
using VL.AppServices.CompilerServices;
namespace _VL_Skia_.Graphics.Skia.Text.Paths
{
    [Element(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Divisor for centering: a width of 100 gives 100 / -2 = -50, moving the path left by half
        /// its width.
        /// </summary>
        [Element(TracingId = 133419u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VUnBkcgv29cLBifXzPg74p", Name = "__slot_VUnBkcgv29cLBifXzPg74p")]
        public static float __slot_VUnBkcgv29cLBifXzPg74p = -2f;
        [Element(TracingId = 133456u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NEJESlUzhuXONaENqoaxta", Name = "__slot_NEJESlUzhuXONaENqoaxta")]
        public static SkiaSharp.SKTextAlign __slot_NEJESlUzhuXONaENqoaxta = VL.AppServices.CompilationHelper.Deserialize<SkiaSharp.SKTextAlign>("Right", false, "M1XXME8bUtmNxzMxVHhNaw", "NEJESlUzhuXONaENqoaxta");
        [Element(TracingId = 133393u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QkgUNm3e1i8NqQYHB9bnEO", Name = "__slot_QkgUNm3e1i8NqQYHB9bnEO")]
        public static SkiaSharp.SKTextAlign __slot_QkgUNm3e1i8NqQYHB9bnEO = VL.AppServices.CompilationHelper.Deserialize<SkiaSharp.SKTextAlign>("Center", false, "M1XXME8bUtmNxzMxVHhNaw", "QkgUNm3e1i8NqQYHB9bnEO");

        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NvBWoSaJyq1OpczFuLTFW5", Name = "GetTextPath")]
        [ShowCategory(false)]
        public static void GetTextPath(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] string Input_In,
            [Pin("Paint", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Paint_In,
            [Pin("Position", PinVisibility.Visible, false, PinGroupKind.None, 0)] Stride.Core.Mathematics.Vector2 Position_In,
            [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaSharp.SKPath Output_Out)
        {
            var context = NodeContext.Default;
            Paint_In.SKPaint(out var paint);
            _CoreLibBasics_.Primitive.String._Operations_.IsNullOrEmpty(Input_In, out var isEmpty);
            _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(isEmpty, out var hasText);
            // Null or empty input skips the outline lookup entirely and takes the else branch.
            if (hasText)
            {
                _CoreLibBasics_._2D.Vector2._Operations_.Vector_Split(Position_In, out var x, out var y);
                // Position is the text origin handed to SkiaSharp's SKPaint.GetTextPath; the
                // shifts below are relative to it.
                var path = paint.GetTextPath(Input_In, x, y);
                Output_Out = path;
                _VL_Skia_.Graphics.Skia.Text.Paint._Operations_.HorizontalAlignment(Paint_In, out var alignment);
                // Center example: bounds width 80 gives offset -40. The identity matrix translated
                // by (-40, 0) is then passed with path to Transform.
                if (alignment == __slot_QkgUNm3e1i8NqQYHB9bnEO)
                {
                    _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(path.Bounds.Width, __slot_VUnBkcgv29cLBifXzPg74p, out var offset);
                    _CoreLibBasics_._2D.Vector2._Operations_.Vector_Join(offset, 0f, out var translation);
                    _CoreLibBasics_._2D.Transform._Operations_.Translate(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), translation, out var matrix);
                    _VL_Skia_.Graphics.Skia.Paths._Operations_.Transform(path, matrix, out _);
                }
                // Right example: width 80 gives offset -80, so the text ends at the given x. Left,
                // or any other value, matches neither check and leaves the path where GetTextPath
                // put it.
                if (alignment == __slot_NEJESlUzhuXONaENqoaxta)
                {
                    _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus_Negate(path.Bounds.Width, out var offset);
                    _CoreLibBasics_._2D.Vector2._Operations_.Vector_Join(offset, 0f, out var translation);
                    _CoreLibBasics_._2D.Transform._Operations_.Translate(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), translation, out var matrix);
                    _VL_Skia_.Graphics.Skia.Paths._Operations_.Transform(path, matrix, out _);
                }
            }
            else
                Output_Out = _VL_Skia_.Graphics.Skia.SKPath._Operations_.CreateDefault();
        }
    }
}

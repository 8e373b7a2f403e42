/*
 * Formats a 2D range as two lines of text. The range is split into two Vector2 values, each value
 * is written by FormatVector2D as "x : y" with three decimals, and the two results are joined with
 * a newline.
 */
using System;

using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.Diagnostics;

using VL.Lib.Basics;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;

using NonSharedAttribute = VL.Core.UseInCachedNodesAttribute;
using NonSharedStateAttribute = VL.Core.ShowInInspectorAttribute;

namespace _VL_Elementa_Widget_Range2DFloat_.Elementa.Widget.DefaultRange2DDrawer.Internal
{
    [VL.Core.ElementAttribute(TracingId = 267041u, DocumentId = "AldNHNCuuyiMcpZavigqwn")]
    public static class _Operations_
    {
        public static void FormatRange2D(VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Input_In, out string Output_Out)
        {
            Stride.Core.Mathematics.Vector2 _bindIn0;
            Stride.Core.Mathematics.Vector2 _bindIn1;
            // The first vector goes on the first line. For example, vectors (0,1) and (2,3) give
            // "0.000 : 1.000", a newline, then "2.000 : 3.000".
            Input_In.Split(out _bindIn0, out _bindIn1);
            string _bindOut0;
            FormatVector2D(_bindIn0, out _bindOut0);
            string _bindIn1_1 = VL.Lib.Primitive.StringExtensions.NewLine;
            string _bindOut1;
            FormatVector2D(_bindIn1, out _bindOut1);
            string _bindOut_1 = VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(_bindOut0, _bindIn1_1), _bindOut1);
            Output_Out = _bindOut_1;
        }
        public static void FormatVector2D(Stride.Core.Mathematics.Vector2 Input_In, out string Output_Out)
        {
            float _bindIn0;
            float _bindIn1;
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref Input_In, out _bindIn0, out _bindIn1);
            string _bindIn1_1 = "F3";
            // "F3" writes exactly three decimals in the current culture, so 1.23456 becomes
            // "1.235" and -2 becomes "-2.000".
            string _bindIn2 = _bindIn0.ToString(_bindIn1_1);
            string _bindIn1_2 = "F3";
            string _bindIn3 = _bindIn1.ToString(_bindIn1_2);
            string _bindIn2_1 = "{0} : {1}";
            string _bindIn3_1 = "";
            string _bindIn4 = "";
            string _bindOut;
            // The template uses only slots {0} and {1}, so the two empty strings never appear in
            // the output.
            _CoreLibBasics_.Primitive.String._Operations_.Format<string>(_bindIn2_1, _bindIn2, _bindIn3, _bindIn3_1, _bindIn4, out _bindOut);
            Output_Out = _bindOut;
        }
    }
}

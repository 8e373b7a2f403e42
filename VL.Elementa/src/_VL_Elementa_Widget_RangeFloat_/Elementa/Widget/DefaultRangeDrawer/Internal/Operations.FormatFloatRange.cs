/*
 * Turns a float range into two-line text, with the low end on the first line and the high end on
 * the second.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Resources;

namespace _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.DefaultRangeDrawer.Internal
{
    [VL.Core.ElementAttribute(
        TracingId = 266451u, 
        DocumentId = "DJnoc1TkkmVMVnnHNn6T3X")]
    public static class _Operations_
    {
        
        public static void FormatFloatRange(VL.Lib.Mathematics.Range<float> Input_In, out string Output_Out)
        {
            float low, high;
            Input_In.Split(out low, out high );
            // F3 rounds each end to three decimals, so 0.12345 prints as 0.123, using the current
            // culture's decimal separator.
            Output_Out = low.ToString("F3") + VL.Lib.Primitive.StringExtensions.NewLine + high.ToString("F3"); // add new line
        }

    }
}

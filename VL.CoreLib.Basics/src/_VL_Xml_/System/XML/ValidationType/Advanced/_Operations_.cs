/*
 * Exposes equality, inequality and the bitwise AND, OR and XOR operators for
 * VL.Lib.Xml.ValidationType values as static methods that give their result through an out
 * parameter. Each method stands alone, keeps no state and needs no call order.
 */
using VL.Core;
using VL.Lib.Xml;

#pragma warning disable 1591

namespace _VL_Xml_.System.XML.ValidationType.Advanced
{
    [VL.Core.Element(TracingId = 64457u, DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        /// <summary>
        /// True when the two values differ, so it always gives the opposite of OperatorEquals for
        /// the same inputs.
        /// </summary>
        public static void NE(VL.Lib.Xml.ValidationType Input_In, VL.Lib.Xml.ValidationType Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        /// <summary>
        /// Keeps only the bits set in both inputs, e.g. patterns 0b011 and 0b110 give 0b010.
        /// </summary>
        public static void OperatorBitwiseAnd(VL.Lib.Xml.ValidationType Input_In, VL.Lib.Xml.ValidationType Input_2_In, out VL.Lib.Xml.ValidationType Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
            return;
        }

        /// <summary>
        /// Keeps the bits set in exactly one input, e.g. 0b011 and 0b110 give 0b101.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(VL.Lib.Xml.ValidationType Input_In, VL.Lib.Xml.ValidationType Input_2_In, out VL.Lib.Xml.ValidationType Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
            return;
        }

        public static void OperatorBitwiseOr(VL.Lib.Xml.ValidationType Input_In, VL.Lib.Xml.ValidationType Input_2_In, out VL.Lib.Xml.ValidationType Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
            return;
        }

        public static void OperatorEquals(VL.Lib.Xml.ValidationType Input_In, VL.Lib.Xml.ValidationType Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }
    }
}

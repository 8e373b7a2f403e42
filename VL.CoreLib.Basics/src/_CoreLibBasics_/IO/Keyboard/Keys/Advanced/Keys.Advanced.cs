/*
 * Turns operators on the WinForms Keys flags enum into nodes, each returning its result through an
 * out parameter. They cover equality tests, bitwise AND, OR and XOR for combining or masking key
 * and modifier bits, and conversions between a key and its name that are left to KeyboardNodes.
 */
using System.Windows.Forms;
using VL.Core;

namespace _CoreLibBasics_.IO.Keyboard.Keys.Advanced
{
    using Keys = global::System.Windows.Forms.Keys;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void NE(Keys Input_In, Keys Input_2_In, out bool Result_Out)
        {
            var result = Input_In != Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// AND masks one value with another: (Control | A) &amp; Keys.Modifiers yields Control,
        /// which strips the key code.
        /// </summary>
        public static void OperatorBitwiseAnd(Keys Input_In, Keys Input_2_In, out Keys Output_Out)
        {
            var output = Input_In & Input_2_In;
            Output_Out = output;
        }

        public static void OperatorBitwiseExclusiveOr(Keys Input_In, Keys Input_2_In, out Keys Output_Out)
        {
            var output = Input_In ^ Input_2_In;
            Output_Out = output;
        }

        public static void OperatorBitwiseOr(Keys Input_In, Keys Input_2_In, out Keys Output_Out)
        {
            var output = Input_In | Input_2_In;
            Output_Out = output;
        }

        public static void OperatorEquals(Keys Input_In, Keys Input_2_In, out bool Result_Out)
        {
            var result = Input_In == Input_2_In;
            Result_Out = result;
        }
        
        public static void FromKeyName(string Input_In, out Keys Result_Out)
        {
            // The value KeyboardNodes returns is cast to the WinForms Keys type before it is
            // passed out.
            var result = (Keys)VL.Lib.IO.KeyboardNodes.FromKeyName(Input_In);
            Result_Out = result;
        }

        public static void ToKeyName(Keys Input_In, out string Result_Out)
        {
            var result = VL.Lib.IO.KeyboardNodes.ToKeyName(Input_In);
            Result_Out = result;
        }
    }
}

/*
 * Provides operations on Stride Color4 values: channel access and setters, componentwise
 * arithmetic and comparison, interpolation in RGB, HSV and HSL, a weighted perceptual distance,
 * and conversions to and from hex strings, HTML strings, vectors and HSL/HSV components. The class
 * holds no fields, and apart from CreateDefault every method hands back its result through out
 * parameters. Several methods build on one another: FromHTML delegates to FromHex, FromHex falls
 * back to CreateDefault (white) on bad input, and Distance takes the square root of
 * DistanceSquared. The generic helpers LerpCyclic, Max, Min and Abs get their float arithmetic
 * from the nested private __WITNESS__ struct, which is passed as a type argument.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;

namespace _CoreLibBasics_.Color.RGBA
{
    /// <summary>
    /// Holds no fields, so each operation depends only on its arguments and on the library calls it
    /// forwards to.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Color4.Subtract works on all four channels, alpha included, and nothing clamps the
        /// result. For example, (0.2,0.5,1,1) minus (0.5,0.5,0,1) gives (-0.3,0,1,0), so the output
        /// can fall outside 0..1.
        /// </summary>
        public static void OperatorMinus
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            Stride.Core.Mathematics.Color4.Subtract(ref Input_In, ref Input_2_In, out __v1);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// Uses Color4's inequality operator over the whole struct; OperatorEquals further down
        /// uses the matching equality operator.
        /// </summary>
        public static void NE
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out bool Result_Out
        )
        {
            bool __v1 = Input_In != Input_2_In;
            bool __v2 = __v1;

            Result_Out = __v2;
        }

        /// <summary>
        /// Color4.Modulate multiplies channel by channel, alpha included: (1,0.5,0.2,1) times
        /// (0.5,0.5,0.5,0.5) gives (0.5,0.25,0.1,0.5).
        /// </summary>
        public static void OperatorMulitply
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            Stride.Core.Mathematics.Color4.Modulate(ref Input_In, ref Input_2_In, out __v1);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// Multiplies the whole color by one float through ColorNodes.Scale; the scalar's
        /// serialized default is 1. OperatorDivide_Scale below is the matching division through
        /// ColorNodes.DivScale.
        /// </summary>
        public static void OperatorMulitply_Scale
        (
            Stride.Core.Mathematics.Color4 Input_In
            , [SerializedDefaultValue("1", false)]
            float Scalar_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            VL.Lib.Color.ColorNodes.Scale(ref Input_In, out __v1, Scalar_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void OperatorDivide_Scale
        (
            Stride.Core.Mathematics.Color4 Input_In
            , [SerializedDefaultValue("1", false)]
            float Scalar_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            VL.Lib.Color.ColorNodes.DivScale(ref Input_In, out __v1, Scalar_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// Color4.Add sums every channel, alpha included, and does not clamp, so adding two opaque
        /// colors yields alpha 2.
        /// </summary>
        public static void OperatorPlus
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            Stride.Core.Mathematics.Color4.Add(ref Input_In, ref Input_2_In, out __v1);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// Equality follows the Color4 operator, which compares the float channels as stored; two
        /// colors that only look alike after byte conversion can still compare unequal.
        /// </summary>
        public static void OperatorEquals
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out bool Result_Out
        )
        {
            bool __v1 = Input_In == Input_2_In;
            bool __v2 = __v1;

            Result_Out = __v2;
        }

        /// <summary>
        /// Reads the alpha field directly. B, G and R further down do the same for their own
        /// channels.
        /// </summary>
        public static void A
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out float Alpha_Out
        )
        {
            float __v1 = Input_In.A;
            float __v2 = __v1;

            Alpha_Out = __v2;
        }

        /// <summary>
        /// Stride's AdjustContrast moves each RGB channel away from or toward 0.5 as 0.5 + contrast
        /// * (x - 0.5) and keeps alpha. With contrast 2, a channel of 0.75 becomes 1.0; contrast 0
        /// gives mid-gray.
        /// </summary>
        public static void AdjustContrast
        (
            Stride.Core.Mathematics.Color4 Input_In
            , float Contrast_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            Stride.Core.Mathematics.Color4.AdjustContrast(ref Input_In, Contrast_In, out __v1);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// Stride's AdjustSaturation blends each RGB channel between a gray derived from the color
        /// and the channel itself, keeping alpha. Saturation 0 gives that gray, 1 returns the
        /// input, and values above 1 push away from gray.
        /// </summary>
        public static void AdjustSaturation
        (
            Stride.Core.Mathematics.Color4 Input_In
            , float Saturation_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            Stride.Core.Mathematics.Color4.AdjustSaturation(ref Input_In, Saturation_In, out __v1);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void B
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out float Blue_Out
        )
        {
            float __v1 = Input_In.B;
            float __v2 = __v1;

            Blue_Out = __v2;
        }

        /// <summary>
        /// Returns Stride's Color4.Black constant; White further down mirrors it with Color4.White.
        /// </summary>
        public static void Black
        (
            out Stride.Core.Mathematics.Color4 Black_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = Stride.Core.Mathematics.Color4.Black;
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Black_Out = __v2;
        }

        /// <summary>
        /// Color4.Negate maps every channel x to 1 - x. The flag decides whether alpha takes part.
        /// </summary>
        public static void Complement
        (
            Stride.Core.Mathematics.Color4 Input_In
            , [SerializedDefaultValue("True", false)]
            bool Preserve_Alpha_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 caseValue;
            // With Preserve_Alpha_In (serialized default True), the original alpha is read before
            // negation and written back with SetAlpha, so only RGB are inverted: (0.2,0.6,1,0.8)
            // becomes (0.8,0.4,0,0.8).
            if (Preserve_Alpha_In)
            {
                float __v4 = Input_In.A;
                Stride.Core.Mathematics.Color4 __v3;
                Stride.Core.Mathematics.Color4.Negate(ref Input_In, out __v3);
                Stride.Core.Mathematics.Color4 __v5 = VL.Lib.Color.ColorNodes.SetAlpha(ref __v3, __v4);
                caseValue = __v5;
            }
            else
            {
                // Without preservation, alpha is inverted too, so the same input ends as
                // (0.8,0.4,0,0.2).
                Stride.Core.Mathematics.Color4 __v6;
                Stride.Core.Mathematics.Color4.Negate(ref Input_In, out __v6);
                Stride.Core.Mathematics.Color4 __v9 = __v6;
                caseValue = __v9;
            }
            Stride.Core.Mathematics.Color4 __v7 = caseValue;

            Output_Out = __v7;
        }

        /// <summary>
        /// The default for the type is white, not all-zero. FromHex returns it for malformed input,
        /// so a bad string gives the same result as "#FFFFFFFF".
        /// </summary>
        [CreateDefault]
        public static Stride.Core.Mathematics.Color4 CreateDefault()
        {
            return Stride.Core.Mathematics.Color4.White;
        }

        /// <summary>
        /// Takes the square root of DistanceSquared, so the units are those of 0..255 integer
        /// channels. Black against pure red gives sqrt(162308), about 402.87.
        /// </summary>
        public static void Distance
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out float Result_Out
        )
        {
            float __v3;
            DistanceSquared(Input_In, Input_2_In, out __v3);
            float __v2 = VL.Lib.Primitive.Float32Extensions.Sqrt(__v3);
            float __v1 = __v2;

            Result_Out = __v1;
        }

        /// <summary>
        /// Weighted RGB distance on 0..255 integers. The red term is weighted (512 + meanRed) /
        /// 256, green is weighted 4, and blue is weighted (767 - meanRed) / 256. Green differences
        /// therefore count most, and the red and blue weights shift with how red the two colors are
        /// on average.
        /// </summary>
        public static void DistanceSquared
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out float Result_Out
        )
        {
            // Both colors are scaled by 255 so that channels in 0..1 become byte-range values
            // before the integer conversion. Channels outside 0..1 scale past that range.
            float __v3 = 255.0F;
            float __v4 = 255.0F;

            // A shift by 1 halves the red sum into a mean. 512 and 767 are the bases of the red
            // and blue weights, the two shifts by 8 divide by 256, and the shift by 2 multiplies
            // the green term by 4.
            int __v5 = 1;

            int __v6 = 512;
            int __v7 = 767;

            int __v8 = 8;

            int __v9 = 8;
            int __v10 = 2;

            // The cast to Vector3 keeps R, G and B only, so alpha never affects the distance.
            var __v12 = (Stride.Core.Mathematics.Vector3)(Input_In);
            Stride.Core.Mathematics.Vector3 __v11;
            VL.Lib.Mathematics.Vector3Nodes.Scale(ref __v12, out __v11, __v3);

            float __v14;
            float __v15;
            float __v16;
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref __v11, out __v14, out __v15, out __v16);
            // ToInt32 turns each scaled channel into an int. Whole values such as 0 and 255
            // convert exactly; how fractions are handled is up to that conversion.
            int __v13 = VL.Lib.Primitive.IntegerConversions.ToInt32(__v14);
            var __v18 = (Stride.Core.Mathematics.Vector3)(Input_2_In);
            Stride.Core.Mathematics.Vector3 __v17;
            VL.Lib.Mathematics.Vector3Nodes.Scale(ref __v18, out __v17, __v4);

            float __v20;
            float __v21;
            float __v22;
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref __v17, out __v20, out __v21, out __v22);
            int __v19 = VL.Lib.Primitive.IntegerConversions.ToInt32(__v20);
            // Keeps r1 + r2 so the mean red can be taken below.
            int __v23 = __v13 + __v19;
            int __v24 = VL.Lib.Primitive.IntegerConversions.ToInt32(__v21);
            int __v27 = VL.Lib.Primitive.IntegerConversions.ToInt32(__v15) - __v24;
            // Multiplication binds tighter than <<, so this is (dG * dG) * 4. Pure green against
            // black gives 65025 << 2 = 260100.
            int __v25 = __v27 * __v27 << __v10;
            int __v28 = __v13 - __v19;
            // Mean red as (r1 + r2) >> 1, which rounds down for nonnegative sums: 255 and 0 give
            // 127.
            int __v29 = __v23 >> __v5;
            int __v30 = __v6 + __v29;
            // Red term dR² * (512 + meanRed) >> 8. For pure red against black: 65025 * 639 =
            // 41550975, and >> 8 gives 162308, with the fractional part dropped.
            int __v26 = __v28 * __v28 * __v30 >> __v9;
            int __v31 = VL.Lib.Primitive.IntegerConversions.ToInt32(__v16);
            int __v32 = VL.Lib.Primitive.IntegerConversions.ToInt32(__v22);
            int __v33 = __v31 - __v32;
            int __v34 = __v7 - __v29;
            // The blue term mirrors red with 767 - meanRed, so blue's weight falls as mean red
            // rises. For channels within 0..1, the largest product is about 65025 * 767 =
            // 49874175, inside int range.
            int __v35 = __v33 * __v33 * __v34 >> __v8;
            // The three integer terms are summed and only then converted to float. Because each
            // weighted term was shifted right first, differences smaller than one unit of 1/256
            // are truncated.
            float __v36 = VL.Lib.Primitive.IntegerConversions.ToFloat32(__v26 + __v25 + __v35);
            float __v2 = __v36;

            Result_Out = __v2;
        }

        /// <summary>
        /// Forwards to ColorConversions.FromHSL. The Vector4 overload below hands the packed vector
        /// to that library's own overload, so component order is whatever it defines; the HSV pair
        /// and ToHSL/ToHSV follow the same pattern.
        /// </summary>
        public static void FromHSL
        (
            [SerializedDefaultValue("0.3333333", false)]
            float Hue_In
            , [SerializedDefaultValue("1", false)]
            float Saturation_In
            , [SerializedDefaultValue("0.5", false)]
            float Lightness_In
            , [SerializedDefaultValue("1", false)]
            float Alpha_In
            , out Stride.Core.Mathematics.Color4 Result_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.ColorMath.ColorConversions.FromHSL(Hue_In, Saturation_In, Lightness_In, Alpha_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Result_Out = __v2;
        }

        public static void FromHSL_Vector4
        (
            Stride.Core.Mathematics.Vector4 Hsl_In
            , out Stride.Core.Mathematics.Color4 Result_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.ColorMath.ColorConversions.FromHSL(Hsl_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Result_Out = __v2;
        }

        public static void FromHSV
        (
            [SerializedDefaultValue("0.3333333", false)]
            float Hue_In
            , [SerializedDefaultValue("1", false)]
            float Saturation_In
            , [SerializedDefaultValue("1", false)]
            float Value_In
            , [SerializedDefaultValue("1", false)]
            float Alpha_In
            , out Stride.Core.Mathematics.Color4 Result_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.ColorMath.ColorConversions.FromHSV(Hue_In, Saturation_In, Value_In, Alpha_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Result_Out = __v2;
        }

        public static void FromHSV_Vector4
        (
            Stride.Core.Mathematics.Vector4 Hsv_In
            , out Stride.Core.Mathematics.Color4 Result_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.ColorMath.ColorConversions.FromHSV(Hsv_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Result_Out = __v2;
        }

        /// <summary>
        /// Delegates entirely to FromHex. It therefore accepts 6- or 8-digit strings with or
        /// without '#', returns white on anything else, and gives alpha 1 for the "#" plus three
        /// byte strings that ToHTML produces.
        /// </summary>
        public static void FromHTML
        (
            string HTML_In
            , out Stride.Core.Mathematics.Color4 Color_Out
        )
        {
            FromHex
            (
                HTML_In
            , out var __v2
            );

            Stride.Core.Mathematics.Color4 __v1 = __v2;
            Stride.Core.Mathematics.Color4 __v3 = __v1;

            Color_Out = __v3;
        }

        public static void G
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out float Green_Out
        )
        {
            float __v1 = Input_In.G;
            float __v2 = __v1;

            Green_Out = __v2;
        }

        /// <summary>
        /// Interpolates straight in RGBA through ColorNodes.Lerp. LerpHSVA and LerpHSLA further
        /// down interpolate in HSV and HSL instead.
        /// </summary>
        public static void Lerp
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , float Scalar_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void One
        (
            out Stride.Core.Mathematics.Color4 One_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.One;
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            One_Out = __v2;
        }

        /// <summary>
        /// The same ColorNodes.Premultiply call is applied by ToHTML before it converts to bytes.
        /// </summary>
        public static void Premultiply
        (
            Stride.Core.Mathematics.Color4 Value_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            VL.Lib.Color.ColorNodes.Premultiply(ref Value_In, out __v1);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void R
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out float Red_Out
        )
        {
            float __v1 = Input_In.R;
            float __v2 = __v1;

            Red_Out = __v2;
        }

        /// <summary>
        /// Builds a color from an RGB vector plus a separate alpha, whose serialized default is 1.
        /// </summary>
        public static void RGBA_Join_Vector3_Alpha
        (
            Stride.Core.Mathematics.Vector3 RGB_In
            , [SerializedDefaultValue("1", false)]
            float Alpha_In
            , out Stride.Core.Mathematics.Color4 Result_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.JoinRGBAlpha(ref RGB_In, Alpha_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Result_Out = __v2;
        }

        public static void RGBA_Join_Vector4
        (
            Stride.Core.Mathematics.Vector4 Value_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            // The Color4(Vector4) constructor maps X, Y, Z, W to R, G, B, A without scaling. A
            // vector (255,0,0,1) therefore stays 255 in red and is not treated as a byte value.
            Stride.Core.Mathematics.Color4 __v1 = new Stride.Core.Mathematics.Color4(Value_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void RGBA_Join
        (
            [SerializedDefaultValue("1", false)]
            float Red_In
            , [SerializedDefaultValue("1", false)]
            float Green_In
            , [SerializedDefaultValue("1", false)]
            float Blue_In
            , [SerializedDefaultValue("1", false)]
            float Alpha_In
            , out Stride.Core.Mathematics.Color4 Result_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.Join(Red_In, Green_In, Blue_In, Alpha_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Result_Out = __v2;
        }

        /// <summary>
        /// The four values ColorNodes.Split writes are passed on in order as Red, Green, Blue and
        /// Alpha. Round, Max, Min, Abs and OperatorDivide use this Split/Join pair to work channel
        /// by channel.
        /// </summary>
        public static void RGBA_Split
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out float Red_Out
            , out float Green_Out
            , out float Blue_Out
            , out float Alpha_Out
        )
        {
            float __v1;
            float __v2;
            float __v3;
            float __v4;
            VL.Lib.Color.ColorNodes.Split(ref Input_In, out __v1, out __v2, out __v3, out __v4);

            Red_Out = __v1;
            Green_Out = __v2;
            Blue_Out = __v3;
            Alpha_Out = __v4;
        }

        /// <summary>
        /// Replaces one channel through ColorNodes while the other three pass through. SetBlue,
        /// SetGreen and SetRed below do the same; Complement also relies on SetAlpha.
        /// </summary>
        public static void SetAlpha
        (
            Stride.Core.Mathematics.Color4 Input_In
            , [SerializedDefaultValue("1", false)]
            float Alpha_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.SetAlpha(ref Input_In, Alpha_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void SetBlue
        (
            Stride.Core.Mathematics.Color4 Input_In
            , float Blue_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.SetBlue(ref Input_In, Blue_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void SetGreen
        (
            Stride.Core.Mathematics.Color4 Input_In
            , float Green_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.SetGreen(ref Input_In, Green_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        public static void SetRed
        (
            Stride.Core.Mathematics.Color4 Input_In
            , float Red_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.SetRed(ref Input_In, Red_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// Stride's SmoothStep clamps Amount to 0..1 and eases it with 3t² - 2t³ before lerping.
        /// For example, t = 0.25 becomes 0.15625, while t = 0.5 stays 0.5.
        /// </summary>
        public static void SmoothStep
        (
            Stride.Core.Mathematics.Color4 Start_In
            , Stride.Core.Mathematics.Color4 End_In
            , float Amount_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1;
            Stride.Core.Mathematics.Color4.SmoothStep(ref Start_In, ref End_In, Amount_In, out __v1);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// The four bytes ToBgra writes are passed, in the order it writes them, to R_Out, G_Out,
        /// B_Out and A_Out. Scaling from float to byte is done by ToBgra.
        /// </summary>
        public static void ToBytes
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out byte R_Out
            , out byte G_Out
            , out byte B_Out
            , out byte A_Out
        )
        {
            byte __v1;
            byte __v2;
            byte __v3;
            byte __v4;
            Input_In.ToBgra( out  __v1, out  __v2, out  __v3, out  __v4);

            R_Out = __v1;
            G_Out = __v2;
            B_Out = __v3;
            A_Out = __v4;
        }

        /// <summary>
        /// Hex form without a '#', built from all four bytes ToBgra writes, concatenated in that
        /// order. FromHex reads the pairs back at offsets 0, 2, 4 and 6 as R, G, B, A.
        /// </summary>
        public static void ToHex
        (
            Stride.Core.Mathematics.Color4 Color_In
            , out string Hex_Out
        )
        {
            byte __v2;
            byte __v3;
            byte __v4;
            byte __v5;
            Color_In.ToBgra( out  __v2, out  __v3, out  __v4, out  __v5);

            bool __v7 = true;
            string __v6 = VL.Lib.Primitive.ByteNodes.ToHexString(__v2, __v7);
            bool __v9 = true;
            string __v8 = VL.Lib.Primitive.ByteNodes.ToHexString(__v3, __v9);
            bool __v11 = true;
            string __v10 = VL.Lib.Primitive.ByteNodes.ToHexString(__v4, __v11);
            bool __v13 = true;
            string __v12 = VL.Lib.Primitive.ByteNodes.ToHexString(__v5, __v13);
            // The concatenation order of the four byte strings fixes the channel order of the
            // output.
            string __v14 = VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(__v6, __v8), __v10), __v12);
            string __v1 = __v14;

            Hex_Out = __v1;
        }

        public static void ToHSL
        (
            Stride.Core.Mathematics.Color4 Rgb_In
            , out float Hue_Out
            , out float Saturation_Out
            , out float Lightness_Out
            , out float Alpha_Out
        )
        {
            float __v1;
            float __v2;
            float __v3;
            float __v4;
            VL.Lib.ColorMath.ColorConversions.ToHSL(Rgb_In, out __v1, out __v2, out __v3, out __v4);

            Hue_Out = __v1;
            Saturation_Out = __v2;
            Lightness_Out = __v3;
            Alpha_Out = __v4;
        }

        public static void ToHSL_Vector4
        (
            Stride.Core.Mathematics.Color4 Rgb_In
            , out Stride.Core.Mathematics.Vector4 Result_Out
        )
        {
            Stride.Core.Mathematics.Vector4 __v1 = VL.Lib.ColorMath.ColorConversions.ToHSL(Rgb_In);
            Stride.Core.Mathematics.Vector4 __v2 = __v1;

            Result_Out = __v2;
        }

        public static void ToHSV
        (
            Stride.Core.Mathematics.Color4 Rgb_In
            , out float Hue_Out
            , out float Saturation_Out
            , out float Value_Out
            , out float Alpha_Out
        )
        {
            float __v1;
            float __v2;
            float __v3;
            float __v4;
            VL.Lib.ColorMath.ColorConversions.ToHSV(Rgb_In, out __v1, out __v2, out __v3, out __v4);

            Hue_Out = __v1;
            Saturation_Out = __v2;
            Value_Out = __v3;
            Alpha_Out = __v4;
        }

        public static void ToHSV_Vector4
        (
            Stride.Core.Mathematics.Color4 Rgb_In
            , out Stride.Core.Mathematics.Vector4 Result_Out
        )
        {
            Stride.Core.Mathematics.Vector4 __v1 = VL.Lib.ColorMath.ColorConversions.ToHSV(Rgb_In);
            Stride.Core.Mathematics.Vector4 __v2 = __v1;

            Result_Out = __v2;
        }

        /// <summary>
        /// HTML form: the color first goes through Premultiply, then '#' is followed by the first
        /// three bytes ToBgra writes.
        /// </summary>
        public static void ToHTML
        (
            Stride.Core.Mathematics.Color4 Color_In
            , out string HTML_Out
        )
        {
            string __v5 = "#";
            Stride.Core.Mathematics.Color4 __v4;
            VL.Lib.Color.ColorNodes.Premultiply(ref Color_In, out __v4);

            byte __v6;
            byte __v7;
            byte __v8;
            byte __v9;
            // The string is built from the first three bytes; alpha reaches the output only
            // through what Premultiply did to RGB.
            __v4.ToBgra( out  __v6, out  __v7, out  __v8, out  __v9);

            bool __v11 = true;
            string __v10 = VL.Lib.Primitive.ByteNodes.ToHexString(__v6, __v11);
            bool __v13 = true;
            string __v12 = VL.Lib.Primitive.ByteNodes.ToHexString(__v7, __v13);
            bool __v15 = true;
            string __v14 = VL.Lib.Primitive.ByteNodes.ToHexString(__v8, __v15);
            // Concatenation runs '#' first, then the bytes in ToBgra order, so FromHTML reads the
            // pairs back at offsets 0, 2 and 4.
            string __v18 = VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(__v5, __v10), __v12), __v14);
            string __v16b = __v18;

            string __v3 = __v16b;
            string __v19 = __v3;

            HTML_Out = __v19;
        }

        /// <summary>
        /// The explicit cast keeps R, G and B and drops alpha; DistanceSquared relies on the same
        /// cast.
        /// </summary>
        public static void ToVector3
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out Stride.Core.Mathematics.Vector3 Result_Out
        )
        {
            Stride.Core.Mathematics.Vector3 __v1 = (Stride.Core.Mathematics.Vector3)(Input_In);
            Stride.Core.Mathematics.Vector3 __v2 = __v1;

            Result_Out = __v2;
        }

        /// <summary>
        /// The explicit cast carries all four channels over unchanged as X, Y, Z, W.
        /// </summary>
        public static void ToVector4
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out Stride.Core.Mathematics.Vector4 Result_Out
        )
        {
            Stride.Core.Mathematics.Vector4 __v1 = (Stride.Core.Mathematics.Vector4)(Input_In);
            Stride.Core.Mathematics.Vector4 __v2 = __v1;

            Result_Out = __v2;
        }

        public static void White
        (
            out Stride.Core.Mathematics.Color4 White_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = Stride.Core.Mathematics.Color4.White;
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            White_Out = __v2;
        }

        public static void Zero
        (
            out Stride.Core.Mathematics.Color4 Zero_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Color.ColorNodes.Zero;
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Zero_Out = __v2;
        }

        /// <summary>
        /// Converts both colors to HSV and blends there. Hue goes through the generic LerpCyclic
        /// with __WITNESS__ supplying float operations, while saturation, value and alpha use plain
        /// float Lerp. FromHSV then rebuilds the color.
        /// </summary>
        public static void LerpHSVA
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , float Scalar_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            float __v2;
            float __v3;
            float __v4;
            float __v5;
            VL.Lib.ColorMath.ColorConversions.ToHSV(Input_In, out __v2, out __v3, out __v4, out __v5);

            float __v7;
            float __v8;
            float __v9;
            float __v10;
            VL.Lib.ColorMath.ColorConversions.ToHSV(Input_2_In, out __v7, out __v8, out __v9, out __v10);


            float __v11;
            // Hue is the only component routed through LerpCyclic; the other three are blended
            // linearly below.
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.LerpCyclic<float, __WITNESS__>(__v2, __v7, Scalar_In, out __v11);

            // Linear blend, so saturations 0.2 and 0.6 at scalar 0.5 give 0.4.
            float __v12 = VL.Lib.Primitive.Float32Extensions.Lerp(__v3, __v8, Scalar_In);

            float __v13 = VL.Lib.Primitive.Float32Extensions.Lerp(__v4, __v9, Scalar_In);

            float __v14 = VL.Lib.Primitive.Float32Extensions.Lerp(__v5, __v10, Scalar_In);
            // All four blended components go back through FromHSV in the order ToHSV produced
            // them.
            Stride.Core.Mathematics.Color4 __v15 = VL.Lib.ColorMath.ColorConversions.FromHSV(__v11, __v12, __v13, __v14);
            Stride.Core.Mathematics.Color4 __v1 = __v15;

            Output_Out = __v1;
        }

        /// <summary>
        /// Same scheme as LerpHSVA, but in HSL: cyclic hue, and linear saturation, lightness and
        /// alpha, rebuilt through FromHSL.
        /// </summary>
        public static void LerpHSLA
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , float Scalar_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            float __v2;
            float __v3;
            float __v4;
            float __v5;
            VL.Lib.ColorMath.ColorConversions.ToHSL(Input_In, out __v2, out __v3, out __v4, out __v5);

            float __v7;
            float __v8;
            float __v9;
            float __v10;
            VL.Lib.ColorMath.ColorConversions.ToHSL(Input_2_In, out __v7, out __v8, out __v9, out __v10);


            float __v11;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.LerpCyclic<float, __WITNESS__>(__v2, __v7, Scalar_In, out __v11);

            float __v12 = VL.Lib.Primitive.Float32Extensions.Lerp(__v3, __v8, Scalar_In);

            float __v13 = VL.Lib.Primitive.Float32Extensions.Lerp(__v4, __v9, Scalar_In);

            float __v14 = VL.Lib.Primitive.Float32Extensions.Lerp(__v5, __v10, Scalar_In);
            Stride.Core.Mathematics.Color4 __v15 = VL.Lib.ColorMath.ColorConversions.FromHSL(__v11, __v12, __v13, __v14);
            Stride.Core.Mathematics.Color4 __v1 = __v15;

            Output_Out = __v1;
        }


        /// <summary>
        /// Splits the color, rounds each channel with Float32Extensions.Round, and joins it again.
        /// Alpha is included, so it is rounded like any color channel.
        /// </summary>
        public static void Round
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            float __v2;
            float __v3;
            float __v4;
            float __v5;
            VL.Lib.Color.ColorNodes.Split(ref Input_In, out __v2, out __v3, out __v4, out __v5);

            float __v6 = VL.Lib.Primitive.Float32Extensions.Round(__v2);

            float __v7 = VL.Lib.Primitive.Float32Extensions.Round(__v3);

            float __v8 = VL.Lib.Primitive.Float32Extensions.Round(__v4);

            float __v9 = VL.Lib.Primitive.Float32Extensions.Round(__v5);
            Stride.Core.Mathematics.Color4 __v10 = VL.Lib.Color.ColorNodes.Join(__v6, __v7, __v8, __v9);
            Stride.Core.Mathematics.Color4 __v1 = __v10;

            Output_Out = __v1;
        }

        public static void Random
        (
            Stride.Core.Mathematics.Color4 From_In
            , Stride.Core.Mathematics.Color4 To_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            Stride.Core.Mathematics.Color4 __v1 = VL.Lib.Mathematics.Noise.Random(From_In, To_In);
            Stride.Core.Mathematics.Color4 __v2 = __v1;

            Output_Out = __v2;
        }

        /// <summary>
        /// Splits both colors and takes the generic Max per channel, with __WITNESS__ supplying the
        /// float comparisons. Alpha is treated like the color channels before Join rebuilds the
        /// result. Min below is the same with the generic Min.
        /// </summary>
        public static void Max
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            float __v2;
            float __v3;
            float __v4;
            float __v5;
            VL.Lib.Color.ColorNodes.Split(ref Input_In, out __v2, out __v3, out __v4, out __v5);

            float __v7;
            float __v8;
            float __v9;
            float __v10;
            VL.Lib.Color.ColorNodes.Split(ref Input_2_In, out __v7, out __v8, out __v9, out __v10);


            float __v11;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(__v2, __v7, out __v11);

            float __v12;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(__v3, __v8, out __v12);

            float __v13;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(__v4, __v9, out __v13);

            float __v14;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(__v5, __v10, out __v14);
            Stride.Core.Mathematics.Color4 __v15 = VL.Lib.Color.ColorNodes.Join(__v11, __v12, __v13, __v14);
            Stride.Core.Mathematics.Color4 __v1 = __v15;

            Output_Out = __v1;
        }

        public static void Min
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            float __v2;
            float __v3;
            float __v4;
            float __v5;
            VL.Lib.Color.ColorNodes.Split(ref Input_In, out __v2, out __v3, out __v4, out __v5);

            float __v7;
            float __v8;
            float __v9;
            float __v10;
            VL.Lib.Color.ColorNodes.Split(ref Input_2_In, out __v7, out __v8, out __v9, out __v10);


            float __v11;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(__v2, __v7, out __v11);

            float __v12;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(__v3, __v8, out __v12);

            float __v13;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(__v4, __v9, out __v13);

            float __v14;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(__v5, __v10, out __v14);
            Stride.Core.Mathematics.Color4 __v15 = VL.Lib.Color.ColorNodes.Join(__v11, __v12, __v13, __v14);
            Stride.Core.Mathematics.Color4 __v1 = __v15;

            Output_Out = __v1;
        }

        /// <summary>
        /// Applies the generic Abs to each channel, alpha included, using __WITNESS__ for float
        /// arithmetic, then rejoins the four channels.
        /// </summary>
        public static void Abs
        (
            Stride.Core.Mathematics.Color4 Input_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            float __v2;
            float __v3;
            float __v4;
            float __v5;
            VL.Lib.Color.ColorNodes.Split(ref Input_In, out __v2, out __v3, out __v4, out __v5);

            float __v6;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(__v2, out __v6);

            float __v7;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(__v3, out __v7);

            float __v8;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(__v4, out __v8);

            float __v9;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(__v5, out __v9);
            Stride.Core.Mathematics.Color4 __v10 = VL.Lib.Color.ColorNodes.Join(__v6, __v7, __v8, __v9);
            Stride.Core.Mathematics.Color4 __v1 = __v10;

            Output_Out = __v1;
        }

        /// <summary>
        /// Divides channel by channel with plain float division. A zero divisor channel gives
        /// infinity or NaN rather than an exception: (1,0,0.5,1) / (0.5,0,1,1) gives (2, NaN, 0.5,
        /// 1).
        /// </summary>
        public static void OperatorDivide
        (
            Stride.Core.Mathematics.Color4 Input_In
            , Stride.Core.Mathematics.Color4 Input_2_In
            , out Stride.Core.Mathematics.Color4 Output_Out
        )
        {
            float __v2;
            float __v3;
            float __v4;
            float __v5;
            VL.Lib.Color.ColorNodes.Split(ref Input_In, out __v2, out __v3, out __v4, out __v5);

            float __v7;
            float __v8;
            float __v9;
            float __v10;
            VL.Lib.Color.ColorNodes.Split(ref Input_2_In, out __v7, out __v8, out __v9, out __v10);

            float __v12 = (float)__v2/__v7;

            float __v13 = (float)__v3/__v8;

            float __v14 = (float)__v4/__v9;

            float __v15 = (float)__v5/__v10;

            Stride.Core.Mathematics.Color4 __v16 = VL.Lib.Color.ColorNodes.Join(__v12, __v13, __v14, __v15);
            Stride.Core.Mathematics.Color4 __v1 = __v16;

            Output_Out = __v1;
        }

        /// <summary>
        /// Parses "RRGGBB" or "RRGGBBAA", with an optional '#', into a color with channels in 0..1.
        /// Any other length, or any pair that fails to parse, yields CreateDefault (white).
        /// </summary>
        public static void FromHex
        (
            string Hex_In
            , out Stride.Core.Mathematics.Color4 Color_Out
        )
        {
            // After the '#' is removed, the only accepted lengths are 8 digits (with alpha) and 6
            // digits (alpha defaults to 255).
            int __v2 /* HexLength */ = 8;
            string __v4 /* HexPrefix */ = "#";
            int __v6 /* HexShortLength */ = 6;
            string __v7 = "";

            string __v5 /* HexWithoutHash */;
            // Replaces the '#' with the empty string, so "#FF8000" and "FF8000" parse alike.
            _CoreLibBasics_.Primitive.String._Operations_.Replace
            (
                Hex_In
            , __v4 /* HexPrefix */
            , __v7
            , out var __v8
            );

            __v5 /* HexWithoutHash */ = __v8;
            // Normalizes case with the invariant culture before parsing, so "ff8000" and "FF8000"
            // reach TryParse_Hex identically whatever the current culture.
            string __v3 /* Hex */ = __v5 /* HexWithoutHash */.ToUpperInvariant();
            int __v39 /* Length */ = __v3 /* Hex */.Length;
            // Any other length, including empty input or a 3-digit form such as "#FFF", skips
            // parsing and ends in the white fallback.
            bool __v1 /* IsLongEnough */ = __v39 /* Length */ == __v2 /* HexLength */;
            bool __v35 /* IsShortEnough */ = __v39 /* Length */ == __v6 /* HexShortLength */;
            Stride.Core.Mathematics.Color4 caseValue;
            if (__v1 /* IsLongEnough */ || __v35 /* IsShortEnough */)
            {
                // Each channel is a two-character slice. Long_R_Length serves as the slice length
                // for every channel, at offsets 0, 2, 4 and 6.
                int __v9 /* Long_R_Length */ = 2;
                int __v11 /* Long_G_Index */ = 2;
                int __v10 /* Long_B_Index */ = 4;

                // For 6-digit input, alpha counts as successfully parsed and takes the byte value
                // 255.
                bool __v15 /* Default_Alpha_Success */ = true;
                byte __v16 /* Default_Alpha_Value */ = 255;
                int __v13 /* Long_Alpha_Index */ = 6;

                int __v12 /* Long_R_Index */ = 0;
                Boolean __v17 = true;
                // Each TryParse_Hex call writes a success flag and a byte. The initial true in
                // __v17 and its siblings is always overwritten by the out parameter.
                _CoreLibBasics_.Primitive.Byte.Advanced._Operations_.TryParse_Hex
                (
                    __v3 /* Hex */.Substring(__v12 /* Long_R_Index */, __v9 /* Long_R_Length */)
                , out  __v17
                , out var __v33
                );
                var __v31 = __v17;
                var __v32 = __v33;
                bool __v18 /* Long_R_Success */ = __v31;
                byte __v19 /* Long_R_Value */ = __v32;
                Boolean __v20 = true;
                _CoreLibBasics_.Primitive.Byte.Advanced._Operations_.TryParse_Hex
                (
                    __v3 /* Hex */.Substring(__v11 /* Long_G_Index */, __v9 /* Long_R_Length */)
                , out  __v20
                , out var __v34
                );
                var __v21 = __v20;
                var __v22 = __v34;
                bool __v25 /* Long_G_Success */ = __v21;
                byte __v24 /* Long_G_Value */ = __v22;
                byte __v27 /* Long_B_Value */;
                bool __v26 /* Long_B_Success */;
                Boolean __v29 = true;
                _CoreLibBasics_.Primitive.Byte.Advanced._Operations_.TryParse_Hex
                (
                    __v3 /* Hex */.Substring(__v10 /* Long_B_Index */, __v9 /* Long_R_Length */)
                , out  __v29
                , out var __v36
                );
                var __v30 = __v29;
                var __v37 = __v36;
                __v26 /* Long_B_Success */ = __v30;
                __v27 /* Long_B_Value */ = __v37;
                byte __v23 /* Long_A_Value */;
                bool __v14 /* Long_A_Success */;
                // The alpha slice at offset 6 is taken only for 8-digit input. For 6 digits,
                // Substring(6, 2) would run past the end and throw ArgumentOutOfRangeException.
                if (__v1 /* IsLongEnough */)
                {
                    Boolean __v40 = true;
                    _CoreLibBasics_.Primitive.Byte.Advanced._Operations_.TryParse_Hex
                    (
                        __v3 /* Hex */.Substring(__v13 /* Long_Alpha_Index */, __v9 /* Long_R_Length */)
                    , out  __v40
                    , out var __v41
                    );
                    var __v42 = __v40;
                    var __v43 = __v41;
                    __v14 /* Long_A_Success */ = __v42;
                    __v23 /* Long_A_Value */ = __v43;
                }
                else
                {
                    // Six-digit input takes the default alpha instead of parsing a fourth pair.
                    __v14 /* Long_A_Success */ = __v15 /* Default_Alpha_Success */;
                    __v23 /* Long_A_Value */ = __v16 /* Default_Alpha_Value */;
                }
                // A single bad pair, such as "GG" among the digits, makes the whole result white
                // rather than a partially parsed color.
                bool __v28 /* AllSucess */ = __v18 /* Long_R_Success */ && __v25 /* Long_G_Success */ && __v26 /* Long_B_Success */ && __v14 /* Long_A_Success */;

                byte __v38 /* Long_G_Value */ = __v24 /* Long_G_Value */;
                byte __v5_ = __v19 /* Long_R_Value */;
                byte __v6_ = __v27 /* Long_B_Value */;
                byte __v7_ = __v23 /* Long_A_Value */;


                Stride.Core.Mathematics.Color4 caseValue2;
                if (__v28 /* AllSucess */)
                {
                    float __v8_ = 255.0F;
                    // The bytes become floats in R, G, B, A order. "FF8000" gives (255,128,0,255),
                    // which the division below turns into about (1, 0.50196, 0, 1).
                    Stride.Core.Mathematics.Vector4 __v12_ = new Stride.Core.Mathematics.Vector4(
                        __v5_ /* R */,
                        __v38 /* G */,
                        __v6_ /* B */,
                        __v7_ /* A */
                    );
                    Stride.Core.Mathematics.Vector4 __v9_;
                    VL.Lib.Mathematics.Vector4Nodes.DivScale(ref __v12_, out __v9_, __v8_);
                    // The cast carries X, Y, Z, W over as R, G, B, A.
                    Stride.Core.Mathematics.Color4 __v13_ = (Stride.Core.Mathematics.Color4)(__v9_);
                    Stride.Core.Mathematics.Color4 __v10_ = __v13_;
                    caseValue2 = __v10_;
                }
                else
                {
                    // A parse failure on any channel falls back to CreateDefault, the same white
                    // as for a wrong length.
                    Stride.Core.Mathematics.Color4 __v11_ = CreateDefault();
                    Stride.Core.Mathematics.Color4 __v14_ = __v11_;
                    caseValue2 = __v14_;
                }
                Stride.Core.Mathematics.Color4 __v44 = caseValue2;
                caseValue = __v44;
            }
            else
            {
                // Wrong length: nothing was parsed, and the result is white.
                Stride.Core.Mathematics.Color4 __v45 = CreateDefault();
                Stride.Core.Mathematics.Color4 __v47 = __v45;
                caseValue = __v47;
            }
            Stride.Core.Mathematics.Color4 __v49 = caseValue;

            Color_Out = __v49;
        }

        /// <summary>
        /// Private, field-free struct that implements the adaptive operator interfaces for float.
        /// LerpCyclic, Max, Min and Abs receive it as a type argument to get their arithmetic and
        /// comparisons. Each member forwards to float operators or to Float32Extensions.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveSubtractCyclic<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveFracSawtooth<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>
        {

            public void OperatorPlus
            (
                float Input_In
            , float Input_2_In
            , out float Output_Out
            )
            {
                float __v1 = (float)(Input_In + Input_2_In);
                float __v2 = __v1;

                Output_Out = __v2;
            }

            /// <summary>
            /// Calls the generic SubtractCyclic with __WITNESS__ again, so that generic code runs
            /// over float using this struct's other members as its operations.
            /// </summary>
            public void SubtractCyclic
            (
                float Input_In
            , float Input_2_In
            , out float Result_Out
            )
            {
                _CoreLibBasics_.Math.Generic.Advanced._Operations_.SubtractCyclic<float, __WITNESS__>
                (
                    Input_In
                , Input_2_In
                , out var __v1
                );

                float __v2 = __v1;

                Result_Out = __v2;
            }

            /// <summary>
            /// Forwards to Float32Extensions.Scale with the value and the scalar.
            /// </summary>
            public void OperatorMulitply_Scale
            (
                float Input_In
            , float Scalar_In
            , out float Output_Out
            )
            {
                float __v1 = VL.Lib.Primitive.Float32Extensions.Scale(Input_In, Scalar_In);
                float __v2 = __v1;

                Output_Out = __v2;
            }

            /// <summary>
            /// Forwards to Float32Extensions.FracSawtooth, returning the whole part as an int and
            /// the fractional part as a float.
            /// </summary>
            public void FracSawtooth
            (
                float Input_In
            , out int Whole_Part_Out
            , out float Fractional_Part_Out
            )
            {
                int __v1;
                float __v2;
                VL.Lib.Primitive.Float32Extensions.FracSawtooth(Input_In, out __v1, out __v2);

                Whole_Part_Out = __v1;
                Fractional_Part_Out = __v2;
            }

            public void One
            (
                out float One_Out
            )
            {
                float __v1 = VL.Lib.Primitive.Float32Extensions.One;
                float __v2 = __v1;

                One_Out = __v2;
            }

            public void OperatorMinus
            (
                float Input_In
            , float Input_2_In
            , out float Output_Out
            )
            {
                float __v1 = (float)(Input_In - Input_2_In);
                float __v2 = __v1;

                Output_Out = __v2;
            }

            /// <summary>
            /// Supplies float's default through CreateDefault_Generic rather than a literal.
            /// </summary>
            public void CreateDefault
            (
                out float Output_Out
            )
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>
                (
                out var __v1
                );

                float __v2 = __v1;

                Output_Out = __v2;
            }

            /// <summary>
            /// Plain float Lerp, the same call LerpHSVA and LerpHSLA use for their non-hue
            /// components.
            /// </summary>
            public void Lerp
            (
                float Input_In
            , float Input_2_In
            , float Scalar_In
            , out float Output_Out
            )
            {
                float __v1 = VL.Lib.Primitive.Float32Extensions.Lerp(Input_In, Input_2_In, Scalar_In);
                float __v2 = __v1;

                Output_Out = __v2;
            }

            /// <summary>
            /// Ordinary float comparison. If either input is NaN, both OperatorGreater and
            /// OperatorLess return false.
            /// </summary>
            public void OperatorGreater
            (
                float Input_In
            , float Input_2_In
            , out bool Result_Out
            )
            {
                Boolean __v1 = Input_In > Input_2_In;
                bool __v2 = __v1;

                Result_Out = __v2;
            }

            public void OperatorLess
            (
                float Input_In
            , float Input_2_In
            , out bool Result_Out
            )
            {
                Boolean __v1 = Input_In < Input_2_In;
                bool __v2 = __v1;

                Result_Out = __v2;
            }
        }
    }
}

/*
 * Provides Hermite interpolation over four samples with tension and bias for float, Vector2 and
 * Vector3, all delegating to ResampleNodes.HermiteInterpolate. The vector overloads split each
 * input into components, interpolate each axis separately with the same phase, tension and bias,
 * and rebuild the vector, so one axis never influences another.
 */
using _VL_Collections_.Collections.Spread;
using Stride.Core.Mathematics;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;

namespace _VL_Collections_
{
    namespace Collections.Spread.ResampleHermite
    {
        #region PublicAPI.NET

        [Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
        public static class _Operations_
        {
            /// <summary>
            /// Thin wrapper that passes every argument through unchanged and returns
            /// HermiteInterpolate's result through an out parameter.
            /// </summary>
            public static void Hermite2(float Y_0_In, float Y_1_In, float Y_2_In, float Y_3_In, float Phase_In, float Tension_In, float Bias_In, out float Output_Out)
            {
                var temp_out_0 = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(Y_0_In, Y_1_In, Y_2_In, Y_3_In, Phase_In, Tension_In, Bias_In);
                Output_Out = temp_out_0;
                return;
            }

            public static void Hermite2(Vector3 Y_0_In, Vector3 Y_1_In, Vector3 Y_2_In, Vector3 Y_3_In, float Phase_In, float Tension_In, float Bias_In, out Vector3 Output_Out)
            {
                // Components are gathered per control point here and regrouped per axis below.
                Vector3Nodes.Vector(ref Y_0_In, out var temp_x_50, out var temp_y_51, out var temp_z_52);
                Vector3Nodes.Vector(ref Y_1_In, out var temp_x_53, out var temp_y_54, out var temp_z_55);
                Vector3Nodes.Vector(ref Y_2_In, out var temp_x_56, out var temp_y_57, out var temp_z_58);
                Vector3Nodes.Vector(ref Y_3_In, out var temp_x_59, out var temp_y_60, out var temp_z_61);
                // Every axis keeps the control order Y_0 to Y_3, and all three axes share the same
                // Phase_In, Tension_In and Bias_In.
                var temp_out_4 = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(temp_x_50, temp_x_53, temp_x_56, temp_x_59, Phase_In, Tension_In, Bias_In);
                var temp_out_5 = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(temp_y_51, temp_y_54, temp_y_57, temp_y_60, Phase_In, Tension_In, Bias_In);
                var temp_out_6 = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(temp_z_52, temp_z_55, temp_z_58, temp_z_61, Phase_In, Tension_In, Bias_In);
                var temp_vector_62 = new Vector3(temp_out_4, temp_out_5, temp_out_6);
                Output_Out = temp_vector_62;
                return;
            }

            /// <summary>
            /// Two-component version of the Vector3 overload above, taking the same per-axis
            /// approach for x and y.
            /// </summary>
            public static void Hermite2(Vector2 Y_0_In, Vector2 Y_1_In, Vector2 Y_2_In, Vector2 Y_3_In, float Phase_In, float Tension_In, float Bias_In, out Vector2 Output_Out)
            {
                Vector2Nodes.Vector(ref Y_0_In, out var temp_x_20, out var temp_y_21);
                Vector2Nodes.Vector(ref Y_1_In, out var temp_x_22, out var temp_y_23);
                Vector2Nodes.Vector(ref Y_2_In, out var temp_x_24, out var temp_y_25);
                Vector2Nodes.Vector(ref Y_3_In, out var temp_x_26, out var temp_y_27);
                var temp_out_7 = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(temp_x_20, temp_x_22, temp_x_24, temp_x_26, Phase_In, Tension_In, Bias_In);
                var temp_out_8 = VL.Lib.Collections.ResampleNodes.HermiteInterpolate(temp_y_21, temp_y_23, temp_y_25, temp_y_27, Phase_In, Tension_In, Bias_In);
                var temp_vector_28 = new Vector2(temp_out_7, temp_out_8);
                Output_Out = temp_vector_28;
                return;
            }
        }

        #endregion PublicAPI.NET
    }
}

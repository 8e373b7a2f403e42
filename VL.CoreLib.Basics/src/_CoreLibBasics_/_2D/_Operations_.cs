using VL.Core;

namespace _CoreLibBasics_._2D
{
    /// <summary>
    /// Angles are in cycles, 1 being a full turn; 0 points along +X and 0.25 along +Y.
    /// </summary>
    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        /// <summary>
        /// The point at the angle and the length from the origin: (cos, sin) of the angle times
        /// the length.
        /// </summary>
        public static void FromPolar(float Angle_In, float Length_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var angle = Angle_In * 2.0 * global::System.Math.PI;
            Output_Out = new global::Stride.Core.Mathematics.Vector2((float)(global::System.Math.Cos(angle) * Length_In), (float)(global::System.Math.Sin(angle) * Length_In));
        }

        /// <summary>
        /// The angle of the direction from Input_In to Input_2_In, between -0.5 and 0.5.
        /// </summary>
        public static void Slope(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out float Angle_Out)
        {
            Angle_Out = (float)(global::System.Math.Atan2(Input_2_In.Y - Input_In.Y, Input_2_In.X - Input_In.X) / (2.0 * global::System.Math.PI));
        }

        /// <summary>
        /// The signed angle that turns Input_In onto Input_2_In, between -0.5 and 0.5; positive
        /// when Input_2_In lies counter-clockwise of Input_In.
        /// </summary>
        public static void AngleBetween(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out float Angle_Out)
        {
            var cross = Input_In.X * Input_2_In.Y - Input_In.Y * Input_2_In.X;
            var dot = Input_In.X * Input_2_In.X + Input_In.Y * Input_2_In.Y;
            Angle_Out = (float)(global::System.Math.Atan2(cross, dot) / (2.0 * global::System.Math.PI));
        }
    }
}

using VL.Core;

namespace _CoreLibBasics_.Primitive.Int2
{
    using Int2 = global::Stride.Core.Mathematics.Int2;
    using Vector2 = global::Stride.Core.Mathematics.Vector2;

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        /// <summary>
        /// The whole parts of X and Y: the fractions are cut off, so 99.9 gives 99.
        /// </summary>
        public static void Create(NodeContext Node_Context, Vector2 Input_In, out Int2 Output_Out)
        {
            Output_Out = new Int2((int)Input_In.X, (int)Input_In.Y);
        }

        public static void Split(Int2 Input_In, out int X_Out, out int Y_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
        }
    }
}

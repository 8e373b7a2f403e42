/*
 * Builds a Skia path shaped like a segment of an elliptical ring. An outer arc and an inner arc
 * are sampled at the same angles, the inner arc is reversed and appended, and the closed polygon
 * is moved to a position. SegmentPath holds all the logic. The private witness struct only
 * supplies the int comparison and float arithmetic that the generic Max and Map helpers are called
 * with. Each call builds a new path; the only shared state is a static convexity value.
 */
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;

using Stride.Core.Mathematics;
using SkiaSharp;
using _CoreLibBasics_.Math.Adaptive;

namespace _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment
{
    [Element(TracingId = 240246u, DocumentId = "D6Gf2SLTh9eOEWzp6wmPq8")]
    public static class _Operations_
    {
        /// <summary>
        /// Operator implementations passed as a type argument, so the generic Max over int and Map
        /// over float have concrete operators to call.
        /// </summary>
        private struct __WITNESS__
          : IAdaptiveOperatorGreater<System.Int32>,
            IAdaptiveOperatorPlus<System.Single>,
            IAdaptiveOperatorMulitply<System.Single>,
            IAdaptiveOperatorDivide<System.Single>,
            IAdaptiveOperatorMinus<System.Single>
        {
            public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
            {
                Result_Out = Input_In > Input_2_In;
            }
    
            public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
            {
                Output_Out = Input_In + Input_2_In;
            }
    
            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
            {
                Output_Out = Input_In * Input_2_In;
            }
    
            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
            {
                Output_Out = Input_In / Input_2_In;
            }
    
            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                Output_Out = Input_In - Input_2_In;
            }
        }
        
        /// <summary>
        /// Read once from its serialized name and assigned to every path this class returns.
        /// </summary>
        private static SKPathConvexity __Value0 = CompilationHelper.DeserializeString<SKPathConvexity>("Concave");
        
        public static void SegmentPath(Vector2 Position_In, [SerializedDefaultValue("1, 1", false)] Vector2 Size_In, float Phase_In, [SerializedDefaultValue("1", false)] float Factor_In, Vector2 Inner_Size_In, [SerializedDefaultValue("8", false)] int Resolution_In, out SKPath Output_Out)
        {
            var ___Max_Node___Output_Out = default(int);
            // Clamps the point count to at least 2. This keeps the last index at least 1, so the
            // input range 0..last handed to Map never has zero width.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>(Resolution_In, 2, out ___Max_Node___Output_Out);
            var local_step = ___Max_Node___Output_Out;
            float local_last = ___Max_Node___Output_Out.Dec();
            // End of the angle range in cycles. Factor is the sweep, so Phase 0 with Factor 0.25
            // gives a quarter arc.
            var local_Power = Phase_In + Factor_In;
            var local_prop = 0.5f;
            var ___Multiply__Value__Output_Out = default(Vector2);
            // Halves Size to get the outer radii. The default size of 1, 1 therefore yields radius
            // 0.5 on each axis.
            Vector2Nodes.Scale(ref Size_In, out ___Multiply__Value__Output_Out, local_prop);
            var local_calcSize = ___Multiply__Value__Output_Out;
            var ___XY_to_Vector2_Node___X_Output_Out = local_calcSize.X;
            var ___XY_to_Vector2_Node___Y_Output_Out = local_calcSize.Y;
            var local_GrowX = ___XY_to_Vector2_Node___X_Output_Out;
            var local_GrowY = ___XY_to_Vector2_Node___Y_Output_Out;
            var local_calcInnerProp = 0.5f;
            var ___Multiply__Value__2_Output_Out = default(Vector2);
            // Inner_Size is halved the same way to give the inner radii. Equal inner and outer
            // sizes give arcs that coincide.
            Vector2Nodes.Scale(ref Inner_Size_In, out ___Multiply__Value__2_Output_Out, local_calcInnerProp);
            var local_calcInnerSize = ___Multiply__Value__2_Output_Out;
            var ___XY_to_Vector2_Node___X_Output_Out_2 = local_calcInnerSize.X;
            var ___XY_to_Vector2_Node___Y_Output_Out_2 = local_calcInnerSize.Y;
            var local_calcInnerSizeX = ___XY_to_Vector2_Node___X_Output_Out_2;
            var local_calcInnerSizeY = ___XY_to_Vector2_Node___Y_Output_Out_2;
            Spread<Vector2> outerPoints;
            var builder_outerPoints = CollectionBuilders.GetBuilder<Vector2>((Spread<Vector2>)null, 16);
            
            Spread<Vector2> innerPoints;
            var builder_innerPoints = CollectionBuilders.GetBuilder<Vector2>((Spread<Vector2>)null, 16);
            
            try
            {
                for (var ___For_3___i___Out = 0; ___For_3___i___Out < local_step; ___For_3___i___Out++)
                {
                    var props = ___For_3___i___Out;
                    var ___Map_Node___Output_Out = default(System.Single);
                    // Spreads the indices evenly over Phase..Phase+Factor. With Resolution 8,
                    // Phase 0 and Factor 1, i=0 maps to 0 and i=7 maps to 1 cycle, a step of 1/7.
                    // The first and last points then fall on the same angle, closing a full ring.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(props, 0.0f, local_last, Phase_In, local_Power, out ___Map_Node___Output_Out);
                    var calcProp = ___Map_Node___Output_Out.CyclesToRadians();
                    var ___Cos_Node___Output_Out = calcProp.Cos();
                    // Outer point on an ellipse: cosine scales the X radius and sine scales the Y
                    // radius.
                    var xCalc_1 = ___Cos_Node___Output_Out * local_GrowX;
                    var ___Sin_Node___Output_Out = calcProp.Sin();
                    var yCalc_1 = ___Sin_Node___Output_Out * local_GrowY;
                    var ___XY_to_Vector2_Node___Vector2_Out = new Vector2(xCalc_1, yCalc_1);
                    // The names are crossed, but the vector built below is (cos·innerX,
                    // sin·innerY). That matches the outer point's parametrisation at the same
                    // angle.
                    var xCalc_2 = ___Sin_Node___Output_Out * local_calcInnerSizeY;
                    var yCalc_2 = ___Cos_Node___Output_Out * local_calcInnerSizeX;
                    var ___XY_to_Vector2_Node___Vector2_Out_2 = new Vector2(yCalc_2, xCalc_2);
                    builder_outerPoints.Add(___XY_to_Vector2_Node___Vector2_Out);
                    builder_innerPoints.Add(___XY_to_Vector2_Node___Vector2_Out_2);
                }
            }
            finally
            {
                // Committing in finally means both spreads are assigned even if the loop throws.
                outerPoints = builder_outerPoints.Commit();
                innerPoints = builder_innerPoints.Commit();
            }
            // Reversing the inner arc makes the polygon run out along the outer arc and back along
            // the inner one. Without it the outline would cross itself.
            _VL_Collections_.Collections.Spread._Operations_.Reverse<Vector2>(innerPoints, out var local_ReverseYInner);
            Spread<Vector2> points;
            {
                // Collects the outer arc and the reversed inner arc so Concat can join them into
                // one point list, outer points first.
                var builder = CollectionBuilders.GetBuilder<IEnumerable<Vector2>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IEnumerable<Vector2>>(), 2);
                builder.Add(outerPoints);
                builder.Add(local_ReverseYInner);
                _VL_Collections_.Collections.Spread._Operations_.Concat<Vector2>(builder.Commit(), out points);
            }
            // Creates an empty path under a sub-context of the current node context.
            _VL_Skia_.Graphics.Skia.Paths.Advanced._Operations_.Create(NodeContext.Current.CreateSubContext("D6Gf2SLTh9eOEWzp6wmPq8", "TlgIdmtm1PWQ3WxD1VtfSj", 242652u, typeof(__WITNESS__)), out var _4793557735__intern);
            // The true argument closes the polygon, joining the last inner point back to the first
            // outer point.
            _VL_Skia_.Graphics.Skia.Paths.Advanced._Operations_.AddPoly(_4793557735__intern, points, true, out var _Graphics_Skia_Model_2D_Paths_Advanced_Operations_S_AddPoly___Output_Out);
            _VL_Skia_.Graphics.Skia.Paths.Advanced._Operations_.Offset(_Graphics_Skia_Model_2D_Paths_Advanced_Operations_S_AddPoly___Output_Out, Position_In, out var _Operations_A___Offset__Output_Out);
            var _File_LocalNodes_Dynamic_value_Output_Out = __Value0;
            // A ring segment can be concave, so the path is marked Concave after the offset.
            _Operations_A___Offset__Output_Out.Convexity = _File_LocalNodes_Dynamic_value_Output_Out;
            Output_Out = _Operations_A___Offset__Output_Out;
            return;
        }
    }
}

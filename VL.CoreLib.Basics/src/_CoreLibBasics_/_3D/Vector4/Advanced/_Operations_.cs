/*
 * Exposes Stride Vector4 math and VL Vector4 helpers as stateless node-style methods that return
 * their results through out parameters. Each method takes its inputs by value, hands those local
 * copies by ref to the library call, and copies the result to the out parameter, so the caller's
 * vectors are never changed and calls can come in any order. MapClamp_Range is the only method
 * that builds its result from several steps.
 */
#pragma warning disable

using VL.Lib.Collections;
using System;
using System.Windows.Forms;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using System.Reactive;
using static VL.SystemNodes;

namespace _CoreLibBasics_._3D.Vector4.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void CatmullRom(global::Stride.Core.Mathematics.Vector4 Value_1_In, global::Stride.Core.Mathematics.Vector4 Value_2_In, global::Stride.Core.Mathematics.Vector4 Value_3_In, global::Stride.Core.Mathematics.Vector4 Value_4_In, float Amount_In, out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector4 outputValue;
            // Catmull-Rom interpolates between Value_2_In and Value_3_In, using Value_1_In and
            // Value_4_In as neighbouring control points. An Amount_In of 0 gives Value_2_In and 1
            // gives Value_3_In.
            global::Stride.Core.Mathematics.Vector4.CatmullRom(ref Value_1_In, ref Value_2_In, ref Value_3_In, ref Value_4_In, Amount_In, out outputValue);
            Output_Out = outputValue;
        }
        
        public static void GetItem(global::Stride.Core.Mathematics.Vector4 Input_In, int Index_In, out float Result_Out)
        {
            float outputValue;
            outputValue = global::VL.Lib.Mathematics.Vector4Nodes.GetItem(ref Input_In, Index_In);
            Result_Out = outputValue;
        }
        
        public static void Hermite(global::Stride.Core.Mathematics.Vector4 Value_1_In, global::Stride.Core.Mathematics.Vector4 Tangent_1_In, global::Stride.Core.Mathematics.Vector4 Value_2_In, global::Stride.Core.Mathematics.Vector4 Tangent_2_In, float Amount_In, out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector4 outputValue;
            // Cubic Hermite curve from Value_1_In (Amount_In 0) to Value_2_In (Amount_In 1),
            // shaped by the two tangents.
            global::Stride.Core.Mathematics.Vector4.Hermite(ref Value_1_In, ref Tangent_1_In, ref Value_2_In, ref Tangent_2_In, Amount_In, out outputValue);
            Output_Out = outputValue;
        }
        
        public static void SetItem(global::Stride.Core.Mathematics.Vector4 Input_In, float Value_In, int Index_In, out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector4 outputValue;
            // Only the local copy of Input_In is changed, and the changed vector comes out through
            // Output_Out.
            global::VL.Lib.Mathematics.Vector4Nodes.SetItem(ref Input_In, Value_In, Index_In, out outputValue);
            Output_Out = outputValue;
        }
        
        public static void ToArray(global::Stride.Core.Mathematics.Vector4 Input_In, out float[] Result_Out)
        {
            float[] outputValue;
            // Stride returns a new four-element array in X, Y, Z, W order.
            outputValue = Input_In.ToArray();
            Result_Out = outputValue;
        }
        
        public static void MapClamp_Range(global::Stride.Core.Mathematics.Vector4 Input_In, global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector4> From_In, global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector4> To_In, out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector4 rangeMin;
            global::Stride.Core.Mathematics.Vector4 rangeMax;
            // From_In supplies the source bounds that the input is normalized against.
            From_In.Split(out rangeMin, out rangeMax);
            global::Stride.Core.Mathematics.Vector4 normalizedInput;
            global::Stride.Core.Mathematics.Vector4 range;
            // Per component, the input is normalized as (Input - min) / (max - min). For a source
            // range of 2..6, an input of 4 gives 2 / 4 = 0.5, and an input of 8 gives 1.5 before
            // Clamp_UnitRange is applied.
            global::Stride.Core.Mathematics.Vector4.Subtract(ref Input_In, ref rangeMin, out normalizedInput);
            global::Stride.Core.Mathematics.Vector4.Subtract(ref rangeMax, ref rangeMin, out range);
            global::Stride.Core.Mathematics.Vector4 unitValue;
            // The division is per component, so a component whose source min equals its max
            // divides by zero and yields infinity or NaN for that component.
            global::_CoreLibBasics_._3D.Vector4._Operations_.Clamp_UnitRange(normalizedInput/range, out unitValue);
            global::Stride.Core.Mathematics.Vector4 mappedMin;
            global::Stride.Core.Mathematics.Vector4 mappedMax;
            To_In.Split(out mappedMin, out mappedMax);
            global::Stride.Core.Mathematics.Vector4 mappedRange;
            global::Stride.Core.Mathematics.Vector4.Subtract(ref mappedMax, ref mappedMin, out mappedRange);
            global::Stride.Core.Mathematics.Vector4 scaledResult;
            // Continuing the example, 0.5 times a target range of 10..20 gives 5, and adding
            // mappedMin gives 15.
            global::VL.Lib.Mathematics.Vector4Nodes.Multiply(ref unitValue, ref mappedRange, out scaledResult);
            global::Stride.Core.Mathematics.Vector4 outputValue;
            global::Stride.Core.Mathematics.Vector4.Add(ref mappedMin, ref scaledResult, out outputValue);
            Output_Out = outputValue;
        }
        
        public static void Simplex(global::Stride.Core.Mathematics.Vector4 Input_In, out float Result_Out)
        {
            float outputValue;
            // Returns one float noise sample for the four-dimensional point.
            outputValue = global::VL.Lib.Mathematics.SimplexNoise.Simplex(Input_In);
            Result_Out = outputValue;
        }
        
        public static void GetSlice(global::Stride.Core.Mathematics.Vector4 Input_In, int Index_In, out float Result_Out)
        {
            float outputValue;
            outputValue = global::VL.Lib.Mathematics.Vector4Nodes.GetSlice(ref Input_In, Index_In);
            Result_Out = outputValue;
        }
    }
}

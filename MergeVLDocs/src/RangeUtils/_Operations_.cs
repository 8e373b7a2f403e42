/*
 * Adds a remapping and a resizing operation for float and generic ranges, built on shared range
 * helpers. Map splits a range into its two endpoints and remaps each one with the generic Map,
 * using the fixed bounds 0 and 1 and the requested output bounds. It then joins the two results
 * back into a range. The private witness struct supplies float arithmetic to those generic
 * helpers. SetWidth instead takes its arithmetic from the caller's witness type argument.
 */
using System;

namespace _MergeVLDocs_.Main.RangeUtils
{
	using VL.Core;
	using VL.Lib.Mathematics;
	using VL.Core.CompilerServices;

	[VL.Core.Element(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
		/// <summary>
		/// Supplies plain float addition, multiplication, division and subtraction to generic
		/// helpers that are parameterised over a witness type. Division follows IEEE rules, so
		/// dividing by zero yields an infinity or NaN rather than throwing.
		/// </summary>
		private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>
		{
			public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
			{
				float f = Input_In + Input_2_In;
				
				Output_Out = f;
			}
			public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
			{
				float f = Input_In * Input_2_In;
				
				Output_Out = f;
			}
			public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
			{
				float f = Input_In / Input_2_In;
				
				Output_Out = f;
			}
			public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
			{
				float f = Input_In - Input_2_In;
				
				Output_Out = f;
			}
		}
		public static void Map(VL.Lib.Mathematics.Range<float> Input_In, float Output_Minimum_In, [SerializedDefaultValue("0.78", false)]float Output_Maximum_In, out VL.Lib.Mathematics.Range<float> Output_Out)
        {
            float dffb;
            float effb;
            // The two endpoints are remapped separately and joined in the order Split returned
            // them. Nothing here reorders them, so the output keeps the input's endpoint order.
            Input_In.Split(out dffb, out effb);
            
            float fffb = 0.0f;
            float gffb = 1.0f;
            
            float iffb;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, _Operations_.__WITNESS__>(dffb, fffb, gffb, Output_Minimum_In, Output_Maximum_In, out iffb);
            
            float jffb = 0.0f;
            float kffb = 1.0f;
            
            float mffb;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, _Operations_.__WITNESS__>(effb, jffb, kffb, Output_Minimum_In, Output_Maximum_In, out mffb);
            
            VL.Lib.Mathematics.Range<float> nffb;
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join<float>(iffb, mffb, out nffb);
            
            Output_Out = (nffb);
        }
        /// <summary>
        /// Keeps the range's center and replaces its extent. GetCenter computes the center, then
        /// Range_Join_Center_Width builds a new range around it with the given width. All the
        /// arithmetic comes from TWitness.
        /// </summary>
        public static void SetWidth<T, TWitness>(VL.Lib.Mathematics.Range<T> Input_In, T Width_In, out VL.Lib.Mathematics.Range<T> Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            T kffb;
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetCenter<T, TWitness>(Input_In, out kffb);
            
            VL.Lib.Mathematics.Range<T> mffb;
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<T, TWitness>(kffb, Width_In, out mffb);
            
            Output_Out = (mffb);
        }
    }
}

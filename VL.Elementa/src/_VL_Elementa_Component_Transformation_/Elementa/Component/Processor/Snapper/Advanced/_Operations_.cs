/*
 * Snaps a scalar to the nearest of evenly spaced guides that sit at Offset_In plus whole multiples
 * of Cycle_Size_In. It returns the unsigned distance to that guide and the signed step that
 * reaches it. The input is turned into a fraction of one cycle, then compared against the guide
 * below and the guide above, and the nearer one wins.
 */
#pragma warning disable 1591
using System;
using VL;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Graph;
using VL.Core.Operations;
using VL.Core.Reactive;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Snapper.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 246790u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H")]
    public static class _Operations_
    {
        public static void SnapToCyclicGuide(float Input_In, float Offset_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"1", false)] float Cycle_Size_In, out float Distance_Out, out float Delta_Out)
        {
            int @__local_tuple_assigned___0;
            float @__local_tuple_value___0;
            
            @VL.Lib.Primitive.Float32Extensions.@Frac(VL.Lib.Primitive.Float32Extensions.@ZMOD((Input_In - Offset_In) / Cycle_Size_In, 1f), out @__local_tuple_assigned___0, out @__local_tuple_value___0);
            float @Diff_End = 1f - @__local_tuple_value___0;
            // FlipEnd is true when the lower guide is nearer, and then Delta is negative. With
            // cycle 1 and offset 0, input 2.3 gives fraction 0.3, Distance 0.3 and Delta -0.3, so
            // 2.3 + Delta = 2.0. Input 2.8 gives Distance 0.2 and Delta +0.2. A fraction of
            // exactly 0.5 resolves upward.
            bool @FlipEnd = (@Diff_End > @__local_tuple_value___0);
            float @Min;
            
            @_CoreLibBasics_.Math.Ranges.Generic.Advanced.@_Operations_.@Min<float, @_Operations_.@__WITNESS__>(@__local_tuple_value___0, @Diff_End, out @Min);
            float @Distance = @Min * Cycle_Size_In;
            float @_____10 = @Distance;
            
            if ((@FlipEnd))
                @_____10 = - (@Distance);
            {
            Distance_Out = @Distance;
            Delta_Out = @_____10;
            }
        }
        
        struct @__WITNESS__ :  @_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>
        {
            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool @Result_ = Input_In < Input_2_In;
                Result_Out = @Result_;
            }
        }
    }
}
#pragma warning restore 1591

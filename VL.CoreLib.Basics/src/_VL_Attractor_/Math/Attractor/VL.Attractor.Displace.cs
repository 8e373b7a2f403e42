/*
 * Moves points toward or away from attractors, each described by a position, strength, power and
 * radius. Displace turns an offset vector and its length into a displacement along that offset.
 * Attract applies that displacement for one attractor. AttractByMany sums the displacements of
 * every attractor within range for each point of a sequence. All vector arithmetic comes from the
 * TWitness struct, so T can be any type that the witness supports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Reactive;
namespace _VL_Attractor_.Math.Attractor
{
    [VL.Core.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", TracingId = 183u)]
    public static class _Operations_
    {
        /// <summary>
        /// Computes the displacement for an offset of length Length_In. The ratio Length/Radius is
        /// capped at 1 and raised to Power. The powered ratio minus the linear ratio, times
        /// Strength and Radius, then scales the unit offset. Example: Length 0.5, Radius 1, Power
        /// 2, Strength 1 gives 0.25 - 0.5 = -0.25, which pulls a point at distance 0.5 in to 0.25.
        /// Power 1 gives zero influence, and so does any length at or beyond Radius.
        /// </summary>
        public static void Displace<T, TWitness>(T Distance_In, float Length_In, [SerializedDefaultValue("1")] float Strength_In, float Power_In, [SerializedDefaultValue("1")] float Radius_In, out T Difference_Out)
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
        {
            var witness = default(TWitness);
            var availability = 1f;
            var availability0 = 1;
            var Normalized = Distance_In;
            if (availability0 != 0)
            {
                witness.Normalize(Distance_In, out Normalized);
            }
            var availability1 = 1;
            var linearstrength = Length_In;
            if (availability1 != 0)
            {
                linearstrength = Length_In / Radius_In;
            }
            var availability2 = 1;
            var linearstrength0 = linearstrength;
            if (availability2 != 0)
            {
                // Caps the ratio at 1, using the float less-than witness below. A point at or
                // outside the radius then gets ratio 1, and 1^Power - 1 = 0.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, _Operations_.__WITNESS__>(linearstrength, availability, out linearstrength0);
            }
            var availability3 = 1;
            var curve = linearstrength0;
            if (availability3 != 0)
            {
                curve = VL.Lib.Primitive.Float32Extensions.Pow(linearstrength0, Power_In);
            }
            var availability4 = 1;
            var influence = curve;
            if (availability4 != 0)
            {
                // This is negative when the curve lies below the linear ratio (Power above 1 with
                // ratio under 1), which pulls toward the attractor. With Strength 1 the resulting
                // distance is Radius * ratio^Power.
                influence = curve - linearstrength0;
            }
            var availability5 = 1;
            var strength = Strength_In;
            if (availability5 != 0)
            {
                strength = Strength_In * influence;
            }
            var availability6 = 1;
            var strength0 = strength;
            if (availability6 != 0)
            {
                // Rescales from the unit ratio back to distance units, so the displacement grows
                // with Radius.
                strength0 = strength * Radius_In;
            }
            var availability7 = 1;
            var val = Normalized;
            if (availability7 != 0)
            {
                witness.OperatorMulitply_Scale(Normalized, strength0, out val);
            }
            Difference_Out = val;
        }
        
        /// <summary>
        /// Displaces one point by one attractor: it takes the offset from the attractor position,
        /// passes the offset's length to Displace and adds the result to the point. There is no
        /// radius test here, because the cap inside Displace already gives zero movement outside
        /// the radius.
        /// </summary>
        public static void Attract<T, TWitness>(T Point_In, Attractor_R<T> Attractor_In, out T Point_Out)
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
        {
            var witness = default(TWitness);
            var p = Attractor_In.Position;
            var s = Attractor_In.Strength;
            var po = Attractor_In.Power;
            var r = Attractor_In.Radius;
            var availability = 1;
            var difference = Point_In;
            if (availability != 0)
            {
                witness.OperatorMinus(Point_In, p, out difference);
            }
            witness.Length(difference, out var length);
            Displace<T, TWitness>(difference, length, s, po, r, out var val);
            var availability0 = 1;
            var val0 = Point_In;
            if (availability0 != 0)
            {
                witness.OperatorPlus(Point_In, val, out val0);
            }
            Point_Out = val0;
        }
        
        public static void AttractByMany<T2, T, T3, TWitness>(T2 Point_In, T3 Attractor_In, out VL.Lib.Collections.Spread<T> Point_Out)
            where T2 : System.Collections.Generic.IEnumerable<T>
            where T3 : System.Collections.Generic.IEnumerable<Attractor_R<T>>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
        {
            VL.Lib.Collections.Spread<T> __retval__ = default(VL.Lib.Collections.Spread<T>);
            var witness = default(TWitness);
            // Turns the attractor sequence into a Spread once, so it is not enumerated again for
            // every point.
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<Attractor_R<T>>(Attractor_In, out var Attractor_In_Spread);
            
            // The builder starts with room for 16 items. The finally block commits it even if
            // enumerating the points throws.
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T> builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>(default(VL.Lib.Collections.Spread<T>), 16);
            try {
                var index = 0;
                foreach (var point in Point_In)
                {
                    // Accumulator for this point's summed displacement. It starts from the witness
                    // default value of T.
                    witness.CreateDefault(out var val);
                    var p = val;
                    var index0 = 0;
                    var span = (Attractor_In_Spread).AsSpan();
                    for (var i = 0; i < span.Length; i++)
                    {
                        span[i].Split(out var pos, out var strength, out var power, out var rad);
                        var availability = 1;
                        var difference = point;
                        if (availability != 0)
                        {
                            // The offset is always measured from the original point, not from the
                            // partly displaced one, so each attractor acts independently of the
                            // others.
                            witness.OperatorMinus(point, pos, out difference);
                        }
                        witness.Length(difference, out var length);
                        T val0;
                        // The test is strict, so an attractor at exactly distance rad contributes
                        // nothing. This matches the zero influence Displace would give there.
                        if ((length < rad))
                        {
                            
                            Displace<T, TWitness>(difference, length, strength, power, rad, out var val1);
                            var availability0 = 1;
                            var val2 = p;
                            if (availability0 != 0)
                            {
                                witness.OperatorPlus(p, val1, out val2);
                            }
                            val0 = val2;
                        }
                        else
                        {
                            val0 = p;
                        }
                        p = val0;
                        index0++;
                    }
                    var availability1 = 1;
                    var val3 = point;
                    if (availability1 != 0)
                    {
                        // Adds the total displacement from all in-range attractors to the original
                        // point.
                        witness.OperatorPlus(point, p, out val3);
                    }
                    builder.Add(val3);
                    index++;
                }
            }
            finally {
                __retval__ = builder.Commit();
            }
            
            Point_Out = __retval__;
        }
        
        /// <summary>
        /// Supplies float less-than to the generic Min call in Displace.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>
        {
            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var val = Input_In < Input_2_In;
                Result_Out = val;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced
{
    /// <summary>
    /// A dash path effect: the intervals alternate between on and off lengths, the phase shifts the
    /// pattern along the path. The effect is made again only when intervals or phase change.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Tbb74q3oVnWNQnA8Ia99B2")]
    public sealed class Dash_Tbb74q3oVnWNQnA8Ia99B2 : VLObject, IDisposable
    {
        float[] FIntervals;
        float FPhase;
        SKPathEffect FEffect;

        Dash_Tbb74q3oVnWNQnA8Ia99B2(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Dash_Tbb74q3oVnWNQnA8Ia99B2 Create(NodeContext Node_Context) => new Dash_Tbb74q3oVnWNQnA8Ia99B2(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Dash_Tbb74q3oVnWNQnA8Ia99B2 CreateDefault() => new Dash_Tbb74q3oVnWNQnA8Ia99B2(NodeContext.Current, NewIdentity());

        public Dash_Tbb74q3oVnWNQnA8Ia99B2 Update(IEnumerable<float> Intervals_In, float Phase_In, out SKPathEffect Output_Out)
        {
            var intervals = Intervals_In?.ToArray() ?? new float[0];
            if (FIntervals == null || Phase_In != FPhase || !intervals.SequenceEqual(FIntervals))
            {
                FEffect?.Dispose();
                // Skia takes an even count of intervals; an odd count repeats once.
                var even = intervals.Length % 2 == 0 ? intervals : intervals.Concat(intervals).ToArray();
                FEffect = even.Length > 0 ? SKPathEffect.CreateDash(even, Phase_In) : null;
                FIntervals = intervals;
                FPhase = Phase_In;
            }
            Output_Out = FEffect;
            return this;
        }

        public void Dispose()
        {
            FEffect?.Dispose();
            FEffect = null;
        }
    }
}

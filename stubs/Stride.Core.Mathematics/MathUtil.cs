// Stands in for the Stride.Core.Mathematics package: the scalar helpers the other types share.
using System;

namespace Stride.Core.Mathematics
{
    internal static class MathUtil
    {
        /// <summary>Lengths below this count as zero (normalizing, inverting).</summary>
        public const float ZeroTolerance = 1e-6f;

        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;

        public static float Lerp(float from, float to, float amount) => from + (to - from) * amount;

        /// <summary>The cubic 3t² - 2t³ of the clamped amount: eases in and out between 0 and 1.</summary>
        public static float SmoothStep(float amount)
        {
            amount = Clamp(amount, 0f, 1f);
            return amount * amount * (3f - 2f * amount);
        }

        /// <summary>Catmull-Rom spline through p1 (amount 0) and p2 (amount 1), with p0 and p3 giving the tangents.</summary>
        public static float CatmullRom(float p0, float p1, float p2, float p3, float amount)
        {
            float t = amount, t2 = t * t, t3 = t2 * t;
            return 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
        }

        /// <summary>Cubic Hermite spline from p0 (amount 0) to p1 (amount 1) with tangents m0 and m1.</summary>
        public static float Hermite(float p0, float m0, float p1, float m1, float amount)
        {
            float t = amount, t2 = t * t, t3 = t2 * t;
            return (2f * t3 - 3f * t2 + 1f) * p0 + (t3 - 2f * t2 + t) * m0 + (3f * t2 - 2f * t3) * p1 + (t3 - t2) * m1;
        }
    }
}

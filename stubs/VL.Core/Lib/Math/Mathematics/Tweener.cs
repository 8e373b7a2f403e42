// Stands in for VL.Lib.Mathematics of the VL core library: the easing curves (tweener) on 0..1.
using System;

namespace VL.Lib.Mathematics
{
    public enum TweenerTransition
    {
        Linear,
        Sine,
        Quad,
        Cubic,
        Quart,
        Quint,
        Expo,
        Circ,
        Elastic,
        Back,
        Bounce
    }

    /// <summary>In eases at the start, Out at the end; InOut and OutIn put one shape into each half.</summary>
    public enum TweenerMode
    {
        In,
        Out,
        InOut,
        OutIn
    }

    public static class TweenerFloat32
    {
        public static float Tween(float x, TweenerTransition transition, TweenerMode mode)
        {
            Func<float, float> easeIn = In(transition);
            switch (mode)
            {
                case TweenerMode.In: return easeIn(x);
                case TweenerMode.Out: return Out(easeIn, x);
                case TweenerMode.InOut: return InOut(easeIn, x);
                default: return OutIn(easeIn, x);
            }
        }

        private static Func<float, float> In(TweenerTransition transition)
        {
            switch (transition)
            {
                case TweenerTransition.Sine: return SineIn;
                case TweenerTransition.Quad: return QuadIn;
                case TweenerTransition.Cubic: return CubicIn;
                case TweenerTransition.Quart: return QuartIn;
                case TweenerTransition.Quint: return QuintIn;
                case TweenerTransition.Expo: return ExpoIn;
                case TweenerTransition.Circ: return CircIn;
                case TweenerTransition.Elastic: return ElasticIn;
                case TweenerTransition.Back: return BackIn;
                case TweenerTransition.Bounce: return BounceIn;
                default: return x => x;
            }
        }

        private static float Out(Func<float, float> easeIn, float x) => 1f - easeIn(1f - x);

        private static float InOut(Func<float, float> easeIn, float x)
            => x < 0.5f ? easeIn(2f * x) * 0.5f : Out(easeIn, 2f * x - 1f) * 0.5f + 0.5f;

        private static float OutIn(Func<float, float> easeIn, float x)
            => x < 0.5f ? Out(easeIn, 2f * x) * 0.5f : easeIn(2f * x - 1f) * 0.5f + 0.5f;

        private static float SineIn(float x) => 1f - (float)Math.Cos(x * Math.PI * 0.5);
        private static float QuadIn(float x) => x * x;
        private static float CubicIn(float x) => x * x * x;
        private static float QuartIn(float x) => x * x * x * x;
        private static float QuintIn(float x) => x * x * x * x * x;
        private static float ExpoIn(float x) => x == 0f ? 0f : (float)Math.Pow(2, 10 * (x - 1));
        private static float CircIn(float x) => 1f - (float)Math.Sqrt(Math.Max(0f, 1f - x * x));

        private static float ElasticIn(float x)
        {
            if (x == 0f || x == 1f)
                return x;
            const double period = 0.3;
            return (float)(-Math.Pow(2, 10 * (x - 1)) * Math.Sin((x - 1 - period / 4) * 2 * Math.PI / period));
        }

        private static float BackIn(float x)
        {
            const float overshoot = 1.70158f;
            return x * x * ((overshoot + 1f) * x - overshoot);
        }

        private static float BounceOut(float x)
        {
            const float n = 7.5625f, d = 2.75f;
            if (x < 1f / d) return n * x * x;
            if (x < 2f / d) { x -= 1.5f / d; return n * x * x + 0.75f; }
            if (x < 2.5f / d) { x -= 2.25f / d; return n * x * x + 0.9375f; }
            x -= 2.625f / d;
            return n * x * x + 0.984375f;
        }

        private static float BounceIn(float x) => 1f - BounceOut(1f - x);

        public static float QuadEaseIn(float x) => QuadIn(x);
        public static float QuadEaseOut(float x) => Out(QuadIn, x);
        public static float QuadEaseInOut(float x) => InOut(QuadIn, x);
        public static float QuadEaseOutIn(float x) => OutIn(QuadIn, x);
        public static float CubicEaseIn(float x) => CubicIn(x);
        public static float CubicEaseOut(float x) => Out(CubicIn, x);
        public static float CubicEaseInOut(float x) => InOut(CubicIn, x);
        public static float CubicEaseOutIn(float x) => OutIn(CubicIn, x);
        public static float QuarticEaseIn(float x) => QuartIn(x);
        public static float QuarticEaseOut(float x) => Out(QuartIn, x);
        public static float QuarticEaseInOut(float x) => InOut(QuartIn, x);
        public static float QuarticEaseOutIn(float x) => OutIn(QuartIn, x);
        public static float QuinticEaseIn(float x) => QuintIn(x);
        public static float QuinticEaseOut(float x) => Out(QuintIn, x);
        public static float QuinticEaseInOut(float x) => InOut(QuintIn, x);
        public static float QuinticEaseOutIn(float x) => OutIn(QuintIn, x);
        public static float SinusoidalEaseIn(float x) => SineIn(x);
        public static float SinusoidalEaseOut(float x) => Out(SineIn, x);
        public static float SinusoidalEaseInOut(float x) => InOut(SineIn, x);
        public static float SinusoidalEaseOutIn(float x) => OutIn(SineIn, x);
        public static float ExponentialEaseIn(float x) => ExpoIn(x);
        public static float ExponentialEaseOut(float x) => Out(ExpoIn, x);
        public static float ExponentialEaseInOut(float x) => InOut(ExpoIn, x);
        public static float ExponentialEaseOutIn(float x) => OutIn(ExpoIn, x);
        public static float CircularEaseIn(float x) => CircIn(x);
        public static float CircularEaseOut(float x) => Out(CircIn, x);
        public static float CircularEaseInOut(float x) => InOut(CircIn, x);
        public static float CircularEaseOutIn(float x) => OutIn(CircIn, x);
        public static float ElasticEaseIn(float x) => ElasticIn(x);
        public static float ElasticEaseOut(float x) => Out(ElasticIn, x);
        public static float ElasticEaseInOut(float x) => InOut(ElasticIn, x);
        public static float ElasticEaseOutIn(float x) => OutIn(ElasticIn, x);
        public static float BackEaseIn(float x) => BackIn(x);
        public static float BackEaseOut(float x) => Out(BackIn, x);
        public static float BackEaseInOut(float x) => InOut(BackIn, x);
        public static float BackEaseOutIn(float x) => OutIn(BackIn, x);
        public static float BounceEaseIn(float x) => BounceIn(x);
        public static float BounceEaseOut(float x) => BounceOut(x);
        public static float BounceEaseInOut(float x) => InOut(BounceIn, x);
        public static float BounceEaseOutIn(float x) => OutIn(BounceIn, x);
    }
}

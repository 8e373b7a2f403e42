// Stands in for VL.Lib.Animation of the VL core library: function samplers, ADSR stages and the legacy oscillator.
using System;

namespace VL.Lib.Animation
{
    public interface IFunctionSampler<TIn, TOut>
    {
        void Sample(TIn input, out TOut output);
    }

    public interface IFunctionDerivativeSampler<TIn, TOut>
    {
        void SampleDerivative(TIn input, out TOut derivative);
    }

    public interface IFunctionTwoDerivativesSampler<TIn, TOut>
    {
        void SampleDerivative(TIn input, out TOut derivative, out TOut secondDerivative);
    }

    public interface IFunctionAndDerivativeSampler<TIn, TOut>
    {
        void Sample(TIn input, out TOut output, out TOut derivative);
    }

    public interface IFunctionAndTwoDerivativesSampler<TIn, TOut>
    {
        void Sample(TIn input, out TOut output, out TOut derivative, out TOut secondDerivative);
    }

    /// <summary>A function together with a separately given derivative.</summary>
    public sealed class FunctionWithAddedDerivative<TIn, TOut> : IFunctionSampler<TIn, TOut>, IFunctionDerivativeSampler<TIn, TOut>, IFunctionAndDerivativeSampler<TIn, TOut>
    {
        private readonly IFunctionSampler<TIn, TOut> function;
        private readonly Func<TIn, TOut> derivative;

        public FunctionWithAddedDerivative(IFunctionSampler<TIn, TOut> function, Func<TIn, TOut> derivative)
        {
            this.function = function;
            this.derivative = derivative;
        }

        public void Sample(TIn input, out TOut output) => function.Sample(input, out output);

        public void SampleDerivative(TIn input, out TOut derivative) => derivative = this.derivative(input);

        public void Sample(TIn input, out TOut output, out TOut derivative)
        {
            function.Sample(input, out output);
            derivative = this.derivative(input);
        }
    }

    public enum ADSRStage
    {
        Off,
        Attack,
        Decay,
        Sustain,
        Release
    }

    public static class AnimationUtils
    {
        /// <summary>Calls the function of the stage only.</summary>
        public static T SwitchADSRStage<T>(ADSRStage stage, Func<T> off, Func<T> attack, Func<T> decay, Func<T> sustain, Func<T> release)
        {
            switch (stage)
            {
                case ADSRStage.Attack: return attack();
                case ADSRStage.Decay: return decay();
                case ADSRStage.Sustain: return sustain();
                case ADSRStage.Release: return release();
                default: return off();
            }
        }
    }

    /// <summary>
    /// Follows a goto position like a damped spring on the frame clock: it settles within the filter time
    /// and swings the given number of cycles on the way; cyclic positions wrap in 0..1 and take the short way.
    /// </summary>
    public sealed class Oscillator
    {
        private float position;
        private float velocity;
        private bool started;

        public Oscillator Update(float gotoPosition, out float position, out float velocity, float filterTime, float cycles, bool cyclic)
        {
            float dt = (float)Clocks.FrameClock.TimeDifference;
            if (!started || filterTime <= 0f)
            {
                started = true;
                this.position = gotoPosition;
                this.velocity = 0f;
            }
            else if (dt > 0f)
            {
                float target = gotoPosition;
                if (cyclic)
                    target = this.position + Wrap(gotoPosition - this.position + 0.5f) - 0.5f;
                float decay = 4f / filterTime;
                float frequency = 2f * (float)Math.PI * Math.Abs(cycles) / filterTime;
                float stiffness = decay * decay + frequency * frequency;
                int steps = Math.Max(1, (int)Math.Ceiling(dt / 0.002f));
                float h = dt / steps;
                for (int i = 0; i < steps; i++)
                {
                    this.velocity += (-stiffness * (this.position - target) - 2f * decay * this.velocity) * h;
                    this.position += this.velocity * h;
                }
                if (cyclic)
                    this.position = Wrap(this.position);
            }
            position = this.position;
            velocity = this.velocity;
            return this;
        }

        private static float Wrap(float x) => x - (float)Math.Floor(x);
    }
}

/*
 * Collects stateless animation helpers: accessors that forward the shared clocks and times from
 * Clocks, conversions between frame counts and time, and the math for exponential fades. ExpCoeff
 * turns a start level, end level and frame count into a per-frame multiplier. ExpFrames works the
 * other way, from a multiplier back to a frame count, using the same log formula. The generic
 * helpers take their arithmetic from a witness struct type argument, and the private __WITNESS__
 * struct at the end supplies float comparison for ExpCoeff.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
#pragma warning disable CS1591 // missing XML comment

namespace _CoreLibBasics_.Animation
{
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Reads Clocks.CurrentFrameTime on each call. CurrentTime, DefaultClock, FrameClock and
        /// RealTimeClock below forward their Clocks properties the same way.
        /// </summary>
        public static void CurrentFrameTime
        (
            out global::VL.Lib.Animation.Time Current_Frame_Time_Out
        )
        {
            global::VL.Lib.Animation.Time _ = global::VL.Lib.Animation.Clocks.CurrentFrameTime;
            Current_Frame_Time_Out = _;
        }

        public static void CurrentTime
        (
            out global::VL.Lib.Animation.Time Current_Time_Out
        )
        {
            global::VL.Lib.Animation.Time _ = global::VL.Lib.Animation.Clocks.CurrentTime;
            Current_Time_Out = _;
        }

        public static void DefaultClock
        (
            out global::VL.Lib.Animation.IClock Default_Clock_Out
        )
        {
            global::VL.Lib.Animation.IClock _ = global::VL.Lib.Animation.Clocks.DefaultClock;
            Default_Clock_Out = _;
        }

        public static void ExpCoeff
        (
            float Start_Level_In, 
            float End_Level_In, 
            int Frames_In, 
            out float Multiplier_Out
        )
        {
            // The multiplier is 1 + (ln End - ln Start) / frames. Start 1, End 0.5 and 10 frames
            // give a log range of -0.693, an interval of -0.0693 and a multiplier of about 0.931.
            float duration_limit = 0.0001f;
            float identity = 1.0f;
            float start_log = global::VL.Lib.Primitive.Float32Extensions.Ln(Start_Level_In);
            float log_range = (global::VL.Lib.Primitive.Float32Extensions.Ln(End_Level_In)) - start_log;
            float max_duration;
            // The int frame count is converted to float and passed to Max together with 0.0001,
            // with __WITNESS__ supplying the float comparison, so a count of zero does not become
            // the divisor.
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(Frames_In, duration_limit, out max_duration);
            float interval = log_range / max_duration;
            float _ = identity + interval;
            Multiplier_Out = _;
        }

        public static void ExpFrames<T, TWitness>
        (
            T Start_Level_In, 
            T End_Level_In, 
            T Multiplier_In, 
            out int Frames_Out
        )
            where TWitness:struct, global::_CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveLn<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveRound<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            TWitness __witness__ = default;
            
            // Frames = |round((ln End - ln Start) / (Multiplier - 1))|, which reverses ExpCoeff's
            // formula. Start 1, End 0.5 and Multiplier 0.931 give -0.693 / -0.069, about 10
            // frames.
            T start_log;
            __witness__.Ln(Start_Level_In, out start_log);
            T end_log;
            __witness__.Ln(End_Level_In, out end_log);
            T log_range;
            __witness__.OperatorMinus(end_log, start_log, out log_range);
            T one;
            // one is formed as Start divided by itself through the witness, so it equals one only
            // for a nonzero start.
            __witness__.OperatorDivide(Start_Level_In, Start_Level_In, out one);
            T step;
            __witness__.OperatorMinus(Multiplier_In, one, out step);
            T duration;
            // A multiplier of one divides by zero here; what comes back then depends on the witness
            // for T.
            __witness__.OperatorDivide(log_range, step, out duration);
            int duration_int;
            __witness__.Round(duration, out duration_int);
            // Abs makes the count positive whether the fade rises or falls. Log range -2 with
            // multiplier 1.5 rounds to -4 and is returned as 4.
            int _ = global::System.Math.Abs(duration_int);
            Frames_Out = _;
        }

        public static void FrameClock
        (
            out global::VL.Lib.Animation.IFrameClock Frame_Clock_Out
        )
        {
            global::VL.Lib.Animation.IFrameClock _ = global::VL.Lib.Animation.Clocks.FrameClock;
            Frame_Clock_Out = _;
        }

        public static void FramesToTime<T, TWitness>
        (
            T Frames_In, 
            T Frame_Rate_In, 
            out T Time_Out
        )
            where TWitness:struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>
        {
            TWitness __witness__ = default;
            
            T _;
            // Time is frames divided by frame rate: 60 frames at 30 give 2.
            __witness__.OperatorDivide(Frames_In, Frame_Rate_In, out _);
            Time_Out = _;
        }

        public static void RealTimeClock
        (
            out global::VL.Lib.Animation.IClock Real_Time_Clock_Out
        )
        {
            global::VL.Lib.Animation.IClock _ = global::VL.Lib.Animation.Clocks.RealTimeClock;
            Real_Time_Clock_Out = _;
        }

        public static void SwitchADSRStage<T>
        (
            global::VL.Lib.Animation.ADSRStage Stage_In, 
            global::System.Func<T> Off_In, 
            global::System.Func<T> Attack_In, 
            global::System.Func<T> Decay_In, 
            global::System.Func<T> Sustain_In, 
            global::System.Func<T> Release_In, 
            out T Result_Out
        )
        {
            // Forwards the stage and one factory per stage to AnimationUtils.SwitchADSRStage and
            // outputs its result.
            T _ = global::VL.Lib.Animation.AnimationUtils.SwitchADSRStage<T>(Stage_In,Off_In,Attack_In,Decay_In,Sustain_In,Release_In);
            Result_Out = _;
        }

        public static void TimeToFrames<T, TWitness>
        (
            T Time_In, 
            T Frame_Rate_In, 
            out int Frames_Out
        )
            where TWitness:struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveRound<T>
        {
            TWitness __witness__ = default;
            
            T _dup_0;
            // Frames are time times frame rate, rounded by the witness: 2.5 at 30 gives 75.
            __witness__.OperatorMulitply(Time_In, Frame_Rate_In, out _dup_0);
            int _;
            __witness__.Round(_dup_0, out _);
            Frames_Out = _;
        }

        /// <summary>
        /// Supplies the float greater-than comparison that the Max call in ExpCoeff needs,
        /// returning Input_In &gt; Input_2_In.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private struct __WITNESS__ : global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>
        {
            public void OperatorGreater
            (
                float Input_In, 
                float Input_2_In, 
                out bool Result_Out
            )
            {
                bool _ = Input_In > Input_2_In;
                Result_Out = _;
            }
        }
    }
}

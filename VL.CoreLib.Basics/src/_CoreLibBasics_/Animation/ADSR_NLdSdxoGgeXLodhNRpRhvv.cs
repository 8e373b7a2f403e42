/*
 * Drives an envelope from a clock's time. ADSRSettings_R holds the durations, levels and easings.
 * The envelope node keeps its stage, the clock time and value that stage started from, and the
 * last value. Set and Reset only record a new stage starting now from the current value. Step
 * computes the value, walking through attack, decay, sustain and release as the elapsed time
 * passes each duration. Each call returns the node to go on with: a new copy when the node context
 * is immutable, the same object otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Mathematics;
using ADSRStage = VL.Lib.Animation.ADSRStage;

namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// The settings of an envelope: how long the attack (up to the peak level), the decay (down to the sustain level)
    /// and the release (down to 0) take, how long the sustain lasts at most, and the easing of each ramp.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ADSRSettings_R")]
    public class ADSRSettings_R : VLObject
    {
        public float Attack_Time;
        public float Decay_Time;
        public float Sustain_Level;
        public float Release_Time;
        public float Peak_Level;
        public float Max_Sustain_Time;
        public TweenerTransition Attack_Transition;
        public TweenerMode Attack_Mode;
        public TweenerTransition Decay_Transition;
        public TweenerMode Decay_Mode;
        public TweenerTransition Release_Transition;
        public TweenerMode Release_Mode;

        public ADSRSettings_R(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// The values passed in are ignored and the same instance comes back, so settings change
        /// only by building a new ADSRSettings_R.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static ADSRSettings_R Create(NodeContext Node_Context, float Attack_Time_In, float Decay_Time_In, float Sustain_Level_In, float Release_Time_In, float Peak_Level_In, float Max_Sustain_Time_In,
            TweenerTransition Attack_Transition_In, TweenerMode Attack_Mode_In, TweenerTransition Decay_Transition_In, TweenerMode Decay_Mode_In, TweenerTransition Release_Transition_In, TweenerMode Release_Mode_In)
        {
            return new ADSRSettings_R(Node_Context, VLObject.NewIdentity())
            {
                Attack_Time = Attack_Time_In, Decay_Time = Decay_Time_In, Sustain_Level = Sustain_Level_In, Release_Time = Release_Time_In,
                Peak_Level = Peak_Level_In, Max_Sustain_Time = Max_Sustain_Time_In,
                Attack_Transition = Attack_Transition_In, Attack_Mode = Attack_Mode_In, Decay_Transition = Decay_Transition_In, Decay_Mode = Decay_Mode_In,
                Release_Transition = Release_Transition_In, Release_Mode = Release_Mode_In,
            };
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static ADSRSettings_R CreateDefault()
        {
            // Defaults are 0.1 s for attack, decay and release, and 1 for both peak and sustain,
            // so the decay ramps from 1 to 1 and stays flat. The Max Sustain Time of 0 leaves the
            // sustain running until Reset.
            return Create(NodeContext.Current, 0.1f, 0.1f, 1f, 0.1f, 1f, 0f, TweenerTransition.Linear, TweenerMode.In, TweenerTransition.Linear, TweenerMode.In, TweenerTransition.Linear, TweenerMode.In);
        }
    }

    /// <summary>
    /// An envelope on a clock: Set starts the attack, which goes on into decay and sustain; Reset starts the release
    /// from where the envelope stands. Step reports the value and the stage (Off, Attack, Decay, Sustain,
    /// Release). A positive Max Sustain Time ends the sustain by itself.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NLdSdxoGgeXLodhNRpRhvv")]
    public class ADSR_NLdSdxoGgeXLodhNRpRhvv : VLObject, IDisposable
    {
        public VL.Lib.Animation.IClock Clock;
        public ADSRSettings_R Settings;
        /// <summary>
        /// The current ADSRStage is stored as an int, and Step's switch compares it with the enum's
        /// cast values. A value that matches no case yields 0.
        /// </summary>
        public int Stage;
        /// <summary>
        /// The clock time in seconds at which the current stage began. Step moves it on by whole
        /// stage durations rather than setting it to the current time.
        /// </summary>
        public double Stage_Start;
        /// <summary>
        /// The value the current stage ramps from, so a release started mid-attack eases down from
        /// where the attack had got to.
        /// </summary>
        public float Stage_Start_Value;
        public float Value;

        public ADSR_NLdSdxoGgeXLodhNRpRhvv(NodeContext __context__, uint __identity__, VL.Lib.Animation.IClock Clock = null, ADSRSettings_R Settings = null) : base(__context__, __identity__)
        {
            this.Clock = Clock;
            // A null Settings falls back to the default settings, so Step has levels and durations
            // to read even when none were given.
            this.Settings = Settings ?? ADSRSettings_R.CreateDefault();
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        ADSR_NLdSdxoGgeXLodhNRpRhvv With(ADSRSettings_R settings, int stage, double stageStart, float stageStartValue, float value)
        {
            // In an immutable context, the copy is built with the old Clock and Settings and then
            // overwritten field by field. With itself never changes the Clock.
            var node = __GetContext__().IsImmutable ? new ADSR_NLdSdxoGgeXLodhNRpRhvv(__GetContext__(), __GetIdentity__(), Clock, Settings) : this;
            node.Settings = settings;
            node.Stage = stage;
            node.Stage_Start = stageStart;
            node.Stage_Start_Value = stageStartValue;
            node.Value = value;
            return node;
        }

        /// <summary>
        /// Reading the time needs a Clock, and the constructor's default is null. Create and
        /// CreateDefault pass DefaultClock when no clock is given.
        /// </summary>
        double Now => Clock.Time.Seconds;

        [VL.Core.CompilerServices.CreateNew]
        public static ADSR_NLdSdxoGgeXLodhNRpRhvv Create(NodeContext Node_Context, VL.Lib.Animation.IClock Clock_In)
        {
            return new ADSR_NLdSdxoGgeXLodhNRpRhvv(Node_Context, VLObject.NewIdentity(), Clock_In ?? VL.Lib.Animation.Clocks.DefaultClock);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static ADSR_NLdSdxoGgeXLodhNRpRhvv CreateDefault()
        {
            return new ADSR_NLdSdxoGgeXLodhNRpRhvv(NodeContext.Current, VLObject.NewIdentity(), VL.Lib.Animation.Clocks.DefaultClock);
        }

        public ADSR_NLdSdxoGgeXLodhNRpRhvv SetParams(ADSRSettings_R Settings_In)
        {
            return With(Settings_In ?? Settings, Stage, Stage_Start, Stage_Start_Value, Value);
        }

        /// <summary>Starts the attack from the current value.</summary>
        public ADSR_NLdSdxoGgeXLodhNRpRhvv Set()
        {
            // Set restarts the attack even when the envelope is already attacking. It starts from
            // Value, the last value Step reported, so there is no jump back to 0.
            return With(Settings, (int)ADSRStage.Attack, Now, Value, Value);
        }

        /// <summary>Starts the release from the current value.</summary>
        public ADSR_NLdSdxoGgeXLodhNRpRhvv Reset()
        {
            // Reset does nothing when the envelope is Off or already releasing, so repeated Reset
            // calls do not restart the release timing.
            return Stage == (int)ADSRStage.Off || Stage == (int)ADSRStage.Release ? this : With(Settings, (int)ADSRStage.Release, Now, Value, Value);
        }

        static float Ramp(float from, float to, double elapsed, float duration, TweenerTransition transition, TweenerMode mode, out bool done)
        {
            // A duration of zero or less counts as finished at once and returns the target, which
            // also keeps the division below from running with a zero duration.
            done = duration <= 0f || elapsed >= duration;
            if (done)
                return to;
            // Example: going from 0 to 1 with 0.05 s elapsed of a 0.1 s duration tweens the
            // fraction 0.5, then scales the 0 to 1 span by the tween's result.
            return from + (to - from) * TweenerFloat32.Tween((float)(elapsed / duration), transition, mode);
        }

        public ADSR_NLdSdxoGgeXLodhNRpRhvv Step(out float Value_Out, out VL.Lib.Animation.ADSRStage Stage_Out)
        {
            var settings = Settings;
            var stage = Stage;
            var start = Stage_Start;
            var startValue = Stage_Start_Value;
            var value = Value;
            var now = Now;
            bool done;
            // The goto statements let one Step pass through several stages when a frame spans
            // their ends. With 0.1 s attack and decay, Set at t = 0 and a Step at t = 0.15: the
            // attack finishes, start moves to 0.1, and the decay is computed 0.05 s in, half its
            // duration.
            switch (stage)
            {
                case (int)ADSRStage.Attack:
                    value = Ramp(startValue, settings.Peak_Level, now - start, settings.Attack_Time, settings.Attack_Transition, settings.Attack_Mode, out done);
                    // Start moves forward by the attack's duration, clamped at 0 so a negative
                    // time never moves it back. startValue becomes the peak that Ramp returned on
                    // finishing.
                    if (done) { stage = (int)ADSRStage.Decay; start += global::System.Math.Max(settings.Attack_Time, 0f); startValue = value; goto case (int)ADSRStage.Decay; }
                    break;
                case (int)ADSRStage.Decay:
                    value = Ramp(startValue, settings.Sustain_Level, now - start, settings.Decay_Time, settings.Decay_Transition, settings.Decay_Mode, out done);
                    if (done) { stage = (int)ADSRStage.Sustain; start += global::System.Math.Max(settings.Decay_Time, 0f); startValue = value; goto case (int)ADSRStage.Sustain; }
                    break;
                case (int)ADSRStage.Sustain:
                    value = settings.Sustain_Level;
                    // Only a positive Max Sustain Time ends the sustain by itself. The release
                    // then starts from the sustain level, timed from when the sustain ran out
                    // rather than from the current time.
                    if (settings.Max_Sustain_Time > 0f && now - start >= settings.Max_Sustain_Time) { stage = (int)ADSRStage.Release; start += settings.Max_Sustain_Time; startValue = value; goto case (int)ADSRStage.Release; }
                    break;
                case (int)ADSRStage.Release:
                    value = Ramp(startValue, 0f, now - start, settings.Release_Time, settings.Release_Transition, settings.Release_Mode, out done);
                    // Finishing the release sets the stage to Off, which falls to the default
                    // case, so later Steps report 0 until Set.
                    if (done) stage = (int)ADSRStage.Off;
                    break;
                default:
                    value = 0f;
                    break;
            }
            Value_Out = value;
            Stage_Out = (VL.Lib.Animation.ADSRStage)stage;
            // All locals are written back in one With, so the stage, start time, start value and
            // value stored in the node always belong together.
            return With(settings, stage, start, startValue, value);
        }

        public void Dispose()
        {
        }
    }
}

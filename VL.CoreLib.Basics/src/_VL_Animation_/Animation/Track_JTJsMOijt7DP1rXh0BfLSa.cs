/*
 * Records a timed keyframe list from a stream of values. Update applies Initialize, then Clear,
 * then, while Record is on, appends the value at the seconds elapsed on the clock since the
 * recording's start. The keyframes, the recording flag and the start time form the state passed to
 * __WITH__, which copies the node in an immutable context and overwrites it otherwise. The clock
 * is fixed at construction and carried into each copy. Keys only grow, so the last keyframe's key
 * is the duration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Animation_.Animation
{
    /// <summary>
    /// Keyframes recorded over time: while Record is on, each update adds the value at the seconds since the recording
    /// started. Initialize replaces the keyframes by the initial values, Clear removes them all. The duration is the time
    /// of the last keyframe.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "JTJsMOijt7DP1rXh0BfLSa")]
    public class Track_JTJsMOijt7DP1rXh0BfLSa<T> : VLObject, IDisposable
    {
        public VL.Lib.Animation.IClock Clock;

        public Spread<KeyValuePair<float, T>> Keyframes;

        public bool Recording;

        public double Record_Start;

        public Track_JTJsMOijt7DP1rXh0BfLSa(NodeContext __context__, uint __identity__, VL.Lib.Animation.IClock Clock = null, Spread<KeyValuePair<float, T>> Keyframes = null, bool Recording = false, double Record_Start = 0) : base(__context__, __identity__)
        {
            // Without a clock the default clock is used, so Clock is never null after
            // construction.
            this.Clock = Clock ?? VL.Lib.Animation.Clocks.DefaultClock;
            this.Keyframes = Keyframes ?? Spread<KeyValuePair<float, T>>.Empty;
            this.Recording = Recording;
            this.Record_Start = Record_Start;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Spread<KeyValuePair<float, T>>>(values, "Keyframes", ref Keyframes), CompilationHelper.GetValueOrExisting<bool>(values, "Recording", ref Recording), CompilationHelper.GetValueOrExisting<double>(values, "Record_Start", ref Record_Start));
        }

        internal Track_JTJsMOijt7DP1rXh0BfLSa<T> __WITH__(Spread<KeyValuePair<float, T>> Keyframes, bool Recording, double Record_Start)
        {
            if (__GetContext__().IsImmutable)
            {
                // Keyframes compare by reference, so any newly built spread counts as a change.
                if (ReferenceEquals(Keyframes, this.Keyframes) && Recording == this.Recording && Record_Start == this.Record_Start)
                    return this;
                return new Track_JTJsMOijt7DP1rXh0BfLSa<T>(__GetContext__(), __GetIdentity__(), Clock, Keyframes, Recording, Record_Start);
            }
            this.Keyframes = Keyframes;
            this.Recording = Recording;
            this.Record_Start = Record_Start;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Track_JTJsMOijt7DP1rXh0BfLSa<T> Create(NodeContext Node_Context, VL.Lib.Animation.IClock Clock_In)
        {
            return new Track_JTJsMOijt7DP1rXh0BfLSa<T>(Node_Context, VLObject.NewIdentity(), Clock_In);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Track_JTJsMOijt7DP1rXh0BfLSa<T> CreateDefault()
        {
            return new Track_JTJsMOijt7DP1rXh0BfLSa<T>(NodeContext.Current, VLObject.NewIdentity());
        }

        public Track_JTJsMOijt7DP1rXh0BfLSa<T> Update<TWitness>(T Value_In, bool Clear_In, bool Record_In, bool Initialize_In, Spread<KeyValuePair<float, T>> Initial_Values_In, out Spread<KeyValuePair<float, T>> Keyframes_Out, out float Duration_Out)
            where TWitness : struct
        {
            var keyframes = Keyframes;
            var recording = Recording;
            var start = Record_Start;
            // Initial values are sorted by time, and null counts as no values.
            if (Initialize_In)
                keyframes = (Initial_Values_In ?? Spread<KeyValuePair<float, T>>.Empty).OrderBy(k => k.Key).ToSpread();
            // Clear runs after Initialize, so with both set the track ends up empty.
            if (Clear_In)
                keyframes = Spread<KeyValuePair<float, T>>.Empty;
            // While Record is off, recording is reset to false but the start time is kept; the
            // next recording computes a new one.
            if (Record_In)
            {
                var now = Clock.Time.Seconds;
                // Example: with a last key of 2 and the clock at 100 s, start becomes 98, so the
                // next frame at 100.02 s records at 2.02. Initialize during a running recording
                // doesn't reset the start, because recording is already true here.
                if (!recording)
                {
                    // A new recording goes on after the keyframes there are.
                    start = now - (keyframes.Count > 0 ? keyframes[keyframes.Count - 1].Key : 0f);
                    recording = true;
                }
                var time = (float)(now - start);
                // Only a strictly later time is added, which keeps keys ascending and unique; a
                // frame with an unchanged clock adds nothing.
                if (keyframes.Count == 0 || time > keyframes[keyframes.Count - 1].Key)
                {
                    var builder = keyframes.ToBuilder();
                    builder.Add(new KeyValuePair<float, T>(time, Value_In));
                    keyframes = builder.ToSpread();
                }
            }
            else
                recording = false;
            Keyframes_Out = keyframes;
            // An empty track has duration 0.
            Duration_Out = keyframes.Count > 0 ? keyframes[keyframes.Count - 1].Key : 0f;
            return __WITH__(keyframes, recording, start);
        }

        public void Dispose()
        {
        }
    }
}

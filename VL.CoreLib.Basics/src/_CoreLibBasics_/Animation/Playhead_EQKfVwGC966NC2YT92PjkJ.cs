/*
 * Advances a stored time position on each Step by the frame clock's time difference times a rate,
 * then wraps it into the loop range or clamps it at the end it runs toward. Every state change
 * goes through __WITH__. In a mutable context it writes the fields in place; in an immutable one
 * it returns the same instance when nothing changed, or a new one with the same identity. Callers
 * must keep the instance that SetTime and Step return.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// A position in seconds that moves on with the frame clock while playing, at the given rate. With Loop on, it wraps
    /// around between the loop start and end; else it stops at the end (and at the start when running backwards).
    /// SetTime jumps to a time.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EQKfVwGC966NC2YT92PjkJ")]
    public class Playhead_EQKfVwGC966NC2YT92PjkJ : VLObject, IDisposable
    {
        /// <summary>
        /// Step reads this clock's TimeDifference. Create and CreateDefault fall back to the frame
        /// clock, but the bare constructor leaves it null.
        /// </summary>
        public VL.Lib.Animation.IFrameClock Clock;

        public float Position;

        public Playhead_EQKfVwGC966NC2YT92PjkJ(NodeContext __context__, uint __identity__, VL.Lib.Animation.IFrameClock Clock = null, float Position = 0f) : base(__context__, __identity__)
        {
            this.Clock = Clock;
            this.Position = Position;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<VL.Lib.Animation.IFrameClock>(values, "Clock", ref Clock), CompilationHelper.GetValueOrExisting<float>(values, "Position", ref Position));
        }

        internal Playhead_EQKfVwGC966NC2YT92PjkJ __WITH__(VL.Lib.Animation.IFrameClock Clock, float Position)
        {
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Clock, this.Clock) && Position == this.Position)
                    return this;
                return new Playhead_EQKfVwGC966NC2YT92PjkJ(__GetContext__(), __GetIdentity__(), Clock, Position);
            }
            this.Clock = Clock;
            this.Position = Position;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Playhead_EQKfVwGC966NC2YT92PjkJ Create(NodeContext Node_Context, VL.Lib.Animation.IFrameClock Clock_In)
        {
            return new Playhead_EQKfVwGC966NC2YT92PjkJ(Node_Context, VLObject.NewIdentity(), Clock_In ?? VL.Lib.Animation.Clocks.FrameClock);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Playhead_EQKfVwGC966NC2YT92PjkJ CreateDefault()
        {
            return new Playhead_EQKfVwGC966NC2YT92PjkJ(NodeContext.Current, VLObject.NewIdentity(), VL.Lib.Animation.Clocks.FrameClock);
        }

        public Playhead_EQKfVwGC966NC2YT92PjkJ SetTime(float Time_In, bool Set_In)
        {
            // With Set_In false, both the state and the instance stay as they are.
            return Set_In ? __WITH__(Clock, Time_In) : this;
        }

        public Playhead_EQKfVwGC966NC2YT92PjkJ Step(bool Play_In, bool Loop_In, float Loop_Start_Time_In, float Loop_End_Time_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Rate_In, out float Position_Out)
        {
            var position = Position;
            if (Play_In)
                position += (float)(Clock.TimeDifference * Rate_In);
            // Min and Max make a swapped start and end behave like the ordered pair.
            var start = global::System.Math.Min(Loop_Start_Time_In, Loop_End_Time_In);
            var end = global::System.Math.Max(Loop_Start_Time_In, Loop_End_Time_In);
            var length = end - start;
            // Looping needs a positive length. With Loop off, or start equal to end, the position
            // is clamped only on the side it moves toward: at end for a rate of zero or more, at
            // start for a negative rate.
            if (Loop_In && length > 0f)
            {
                // Wraps only positions outside [start, end). C#'s % keeps the dividend's sign,
                // hence the added length. Example: start 2, end 5: position 5.5 gives (3.5 % 3 +
                // 3) % 3 = 0.5, so 2.5; position 1 gives (-1 % 3 + 3) % 3 = 2, so 4.
                if (position >= end || position < start)
                    position = start + ((position - start) % length + length) % length;
            }
            else if (Rate_In >= 0f ? position > end : position < start)
                position = Rate_In >= 0f ? end : start;
            Position_Out = position;
            return __WITH__(Clock, position);
        }

        public void Dispose()
        {
        }
    }
}

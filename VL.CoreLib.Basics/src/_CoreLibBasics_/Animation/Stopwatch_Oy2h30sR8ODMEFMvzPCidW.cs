/*
 * Accumulates seconds from an IClock by adding the difference between the clock's current time and
 * the time seen on the previous call, but only while Run is true. Last_Time is updated on every
 * Update, running or not, so time spent paused is never added once Run turns true again. SetClock
 * swaps the clock, seeds Elapsed with a given time and takes the new clock's current time as the
 * reference; Create goes through it. State is written through __WITH__, which mutates in place or,
 * in an immutable context, returns a copy with the same identity.
 */
namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// Measures the time that passes on its clock while Run is true. Reset sets it back to zero;
    /// SetClock moves it to another clock and sets the measured time.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Oy2h30sR8ODMEFMvzPCidW")]
    public class Stopwatch_Oy2h30sR8ODMEFMvzPCidW : VL.Core.VLObject, global::System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Oy2h30sR8ODMEFMvzPCidW", Name = "Clock")]
        public VL.Lib.Animation.IClock Clock;

        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Oy2h30sR8ODMEFMvzPCidW", Name = "Elapsed")]
        public double Elapsed;

        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Oy2h30sR8ODMEFMvzPCidW", Name = "Last Time")]
        public double Last_Time;

        public Stopwatch_Oy2h30sR8ODMEFMvzPCidW(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Animation.IClock Clock = null, double Elapsed = 0, double Last_Time = 0) : base(__context__, __identity__)
        {
            this.Clock = Clock;
            this.Elapsed = Elapsed;
            this.Last_Time = Last_Time;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Animation.IClock>(values, "Clock", ref Clock), VL.Core.CompilationHelper.GetValueOrExisting<double>(values, "Elapsed", ref Elapsed), VL.Core.CompilationHelper.GetValueOrExisting<double>(values, "Last_Time", ref Last_Time));
        }

        internal Stopwatch_Oy2h30sR8ODMEFMvzPCidW __WITH__(VL.Lib.Animation.IClock Clock, double Elapsed, double Last_Time)
        {
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.ReferenceEquals(Clock, this.Clock) && (Elapsed == this.Elapsed) && (Last_Time == this.Last_Time))
                {
                    return this;
                }
                return new Stopwatch_Oy2h30sR8ODMEFMvzPCidW(__GetContext__(), __GetIdentity__(), Clock, Elapsed, Last_Time);
            }
            this.Clock = Clock;
            this.Elapsed = Elapsed;
            this.Last_Time = Last_Time;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.Animation.Stopwatch_Oy2h30sR8ODMEFMvzPCidW Create(VL.Core.NodeContext Node_Context, VL.Lib.Animation.IClock Clock_In, VL.Lib.Animation.Time Initial_Time_In)
        {
            // The instance starts with no clock; SetClock, called right after, supplies one along
            // with the starting values.
            var new_instance = new _CoreLibBasics_.Animation.Stopwatch_Oy2h30sR8ODMEFMvzPCidW(Node_Context, VL.Core.VLObject.NewIdentity());
            return new_instance.SetClock(Clock_In, Initial_Time_In);
        }

        /// <summary>
        /// Takes the new clock and starts measuring from New Time on it.
        /// </summary>
        public _CoreLibBasics_.Animation.Stopwatch_Oy2h30sR8ODMEFMvzPCidW SetClock(VL.Lib.Animation.IClock New_Clock_In, VL.Lib.Animation.Time New_Time_In)
        {
            var clock = New_Clock_In ?? VL.Lib.Animation.Clocks.RealTimeClock;
            // Reading clock.Time here means the first Update adds only the time since this call,
            // not the clock's absolute time.
            return __WITH__(clock, New_Time_In.Seconds, clock.Time.Seconds);
        }

        /// <summary>
        /// Adds the clock's progress since the last Update while Run is true; Reset starts again
        /// from zero. Time is the measured time in seconds.
        /// </summary>
        public _CoreLibBasics_.Animation.Stopwatch_Oy2h30sR8ODMEFMvzPCidW Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Run_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reset_In, out float Time_Out)
        {
            var now = Clock.Time.Seconds;
            var elapsed = Elapsed;
            // Example: Last_Time 10.0, now 10.5, Elapsed 2 and Run true give 2.5, and 10.5 becomes
            // the new Last_Time.
            if (Run_In)
            {
                elapsed += now - Last_Time;
            }
            // Reset is checked after the addition, so when Run and Reset are both true the result
            // is zero.
            if (Reset_In)
            {
                elapsed = 0;
            }
            Time_Out = (float)elapsed;
            return __WITH__(Clock, elapsed, now);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.Animation.Stopwatch_Oy2h30sR8ODMEFMvzPCidW CreateDefault()
        {
            var new_instance = new _CoreLibBasics_.Animation.Stopwatch_Oy2h30sR8ODMEFMvzPCidW(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            // Same starting point as SetClock with a null clock and a zero time.
            return new_instance.__WITH__(VL.Lib.Animation.Clocks.RealTimeClock, 0, VL.Lib.Animation.Clocks.RealTimeClock.Time.Seconds);
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes the node's context current before the public Dispose runs through the
            // interface.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

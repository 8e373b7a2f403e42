// Stands in for VL.Lib.Animation of the VL core library: time, clocks and the frame clock that the host ticks once a frame.
using System;
using System.Diagnostics;
using System.Globalization;

namespace VL.Lib.Animation
{
    /// <summary>A point in time, in seconds.</summary>
    [Serializable]
    public struct Time : IEquatable<Time>, IComparable<Time>
    {
        public readonly double Seconds;

        public Time(double seconds)
        {
            Seconds = seconds;
        }

        public static implicit operator Time(double seconds) => new Time(seconds);

        public static implicit operator double(Time time) => time.Seconds;

        public static Time operator +(Time time, double seconds) => new Time(time.Seconds + seconds);

        public static double operator -(Time a, Time b) => a.Seconds - b.Seconds;

        public static bool operator ==(Time a, Time b) => a.Seconds == b.Seconds;

        public static bool operator !=(Time a, Time b) => a.Seconds != b.Seconds;

        public bool Equals(Time other) => Seconds == other.Seconds;

        public override bool Equals(object obj) => obj is Time other && Equals(other);

        public override int GetHashCode() => Seconds.GetHashCode();

        public int CompareTo(Time other) => Seconds.CompareTo(other.Seconds);

        public override string ToString() => Seconds.ToString(CultureInfo.InvariantCulture);
    }

    public interface IClock
    {
        Time Time { get; }
    }

    /// <summary>A clock that moves on once a frame; its time stays the same during a frame.</summary>
    public interface IFrameClock : IClock
    {
        /// <summary>The seconds between the last frame and this one.</summary>
        double TimeDifference { get; }
    }

    /// <summary>The time since the clock was made, read anew on each request.</summary>
    public sealed class RealTimeClock : IClock
    {
        private readonly Stopwatch stopwatch = Stopwatch.StartNew();

        public Time Time => new Time(stopwatch.Elapsed.TotalSeconds);
    }

    /// <summary>
    /// The frame clock. Advance (called by the host once per frame) moves it to the real time elapsed since it
    /// started, or, when incremental, on by a fixed TimeIncrement.
    /// </summary>
    public sealed class FrameClock : IFrameClock
    {
        private readonly Stopwatch stopwatch = Stopwatch.StartNew();
        private Time time;
        private double timeDifference;

        /// <summary>The seconds a frame should take at most; the host waits out what is left of it.</summary>
        public double DesiredTimeDifference { get; set; } = 1.0 / 60.0;

        /// <summary>Whether each frame moves the time on by TimeIncrement rather than by the real time elapsed.</summary>
        public bool IsIncremental { get; set; }

        public double TimeIncrement { get; set; } = 1.0 / 60.0;

        /// <summary>The seconds before a frame's end that the host stops sleeping and starts spinning.</summary>
        public double WaitAccuracy { get; set; } = 0.002;

        public Time Time => time;

        public double TimeDifference => timeDifference;

        /// <summary>Moves the clock to the next frame.</summary>
        public void Advance()
        {
            var next = IsIncremental ? time.Seconds + TimeIncrement : stopwatch.Elapsed.TotalSeconds;
            timeDifference = next - time.Seconds;
            time = new Time(next);
        }
    }

    public static class Clocks
    {
        private static readonly FrameClock frameClock = new FrameClock();
        private static readonly RealTimeClock realTimeClock = new RealTimeClock();

        /// <summary>The application's frame clock; the host advances it once per frame ((FrameClock)Clocks.FrameClock).Advance()).</summary>
        public static IFrameClock FrameClock => frameClock;

        public static IClock RealTimeClock => realTimeClock;

        public static IClock DefaultClock => frameClock;

        public static Time CurrentFrameTime => frameClock.Time;

        public static Time CurrentTime => realTimeClock.Time;

        public static double Seconds(IClock clock) => (clock ?? frameClock).Time.Seconds;
    }
}

// Stand-in for the runtime's TimeSpanExtensions (in System.Collections.Generic, where the runtime puts it): a time
// span as seconds text.
using System.Globalization;

namespace System.Collections.Generic
{
    public static class TimeSpanExtensions
    {
        /// <summary>The span in seconds with one decimal, e.g. "2.5s".</summary>
        public static string ToSecondsString(TimeSpan span) => span.TotalSeconds.ToString("0.0", CultureInfo.InvariantCulture) + "s";
    }
}

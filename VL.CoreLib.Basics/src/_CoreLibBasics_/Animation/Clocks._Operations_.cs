/*
 * Gives nodes the application's frame clock under five different node paths and static types, each
 * through a CreateDefault that returns Clocks.FrameClock. One further operation turns a frame
 * clock's time difference into a float.
 */
using VL.Core;
using VL.Lib.Animation;

namespace _CoreLibBasics_.Animation.IClock
{
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>The application's frame clock.</summary>
        public static VL.Lib.Animation.IClock CreateDefault() => Clocks.FrameClock;
    }
}

namespace _CoreLibBasics_.Animation.IClock.Advanced
{
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>The application's frame clock.</summary>
        public static VL.Lib.Animation.IClock CreateDefault() => Clocks.FrameClock;
    }
}

namespace _CoreLibBasics_.Animation.IFrameClock
{
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>The application's frame clock.</summary>
        public static VL.Lib.Animation.IFrameClock CreateDefault() => Clocks.FrameClock;
    }
}

namespace _CoreLibBasics_.Animation.IFrameClock.Advanced
{
    /// <summary>
    /// TimeDifference_Float32 casts the clock's time difference to float, so the output carries
    /// only float precision.
    /// </summary>
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>The application's frame clock.</summary>
        public static VL.Lib.Animation.IFrameClock CreateDefault() => Clocks.FrameClock;

        /// <summary>The seconds between the last frame and this one.</summary>
        public static void TimeDifference_Float32(VL.Lib.Animation.IFrameClock Input_In, out float Time_Difference_Out) => Time_Difference_Out = (float)Input_In.TimeDifference;
    }
}

namespace _CoreLibBasics_.Animation.FrameClock.Advanced
{
    /// <summary>
    /// The cast to the FrameClock class throws InvalidCastException if Clocks.FrameClock is of
    /// another type. The other CreateDefault methods return it through an interface and need no
    /// cast.
    /// </summary>
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>The application's frame clock.</summary>
        public static VL.Lib.Animation.FrameClock CreateDefault() => (VL.Lib.Animation.FrameClock)Clocks.FrameClock;
    }
}

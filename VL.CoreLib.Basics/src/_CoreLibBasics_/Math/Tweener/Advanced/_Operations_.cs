/*
 * Exposes a set of single-precision easing curves, each as a static method that takes an input
 * value and reports the eased result through an out parameter. Every method forwards its input
 * unchanged to the identically named TweenerFloat32 member and stores that member's return value
 * in Output_Out. The same pattern repeats for ten curve families: Back, Bounce, Circular, Cubic,
 * Elastic, Exponential, Quad, Quartic, Quintic and Sinusoidal. Each family has four variants, In,
 * InOut, Out and OutIn. No state is shared between the methods, so they can be called
 * independently and in any order.
 */
using VL.Lib.Mathematics;
namespace _CoreLibBasics_.Math.Tweener.Advanced
{
    /// <summary>
    /// The class carries the same TracingId and DocumentId as the ranges operations class, so both
    /// are tied to one source document; changing these values changes how the elements are matched
    /// to that document.
    /// </summary>
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Every method here follows this shape: the out parameter is assigned on the only path, so
        /// callers always receive a value. No clamping or validation happens at this level, so any
        /// behaviour at or beyond the ends of the input range, such as overshoot or bounce, comes
        /// entirely from TweenerFloat32.
        /// </summary>
        public static void BackEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BackEaseIn(X_In);
        }

        /// <summary>
        /// The InOut variant and the OutIn variant further down call different TweenerFloat32
        /// members, so swapping one name for the other changes the curve the caller gets.
        /// </summary>
        public static void BackEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BackEaseInOut(X_In);
        }

        public static void BackEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BackEaseOut(X_In);
        }

        public static void BackEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BackEaseOutIn(X_In);
        }

        /// <summary>
        /// The Bounce variants repeat the Back forwarding pattern one-to-one; only the
        /// TweenerFloat32 member being called differs.
        /// </summary>
        public static void BounceEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BounceEaseIn(X_In);
        }

        public static void BounceEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BounceEaseInOut(X_In);
        }

        public static void BounceEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BounceEaseOut(X_In);
        }

        public static void BounceEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.BounceEaseOutIn(X_In);
        }

        /// <summary>
        /// Both input and output are Single, so no numeric conversion happens around the library
        /// call and the wrapper adds no rounding of its own.
        /// </summary>
        public static void CircularEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CircularEaseIn(X_In);
        }

        public static void CircularEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CircularEaseInOut(X_In);
        }

        public static void CircularEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CircularEaseOut(X_In);
        }

        public static void CircularEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CircularEaseOutIn(X_In);
        }

        public static void CubicEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CubicEaseIn(X_In);
        }

        public static void CubicEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CubicEaseInOut(X_In);
        }

        public static void CubicEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CubicEaseOut(X_In);
        }

        public static void CubicEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.CubicEaseOutIn(X_In);
        }

        /// <summary>
        /// The Elastic variants, like the rest, pass the input through untouched; any oscillation
        /// or overshoot in the output comes from the library call.
        /// </summary>
        public static void ElasticEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ElasticEaseIn(X_In);
        }

        public static void ElasticEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ElasticEaseInOut(X_In);
        }

        public static void ElasticEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ElasticEaseOut(X_In);
        }

        public static void ElasticEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ElasticEaseOutIn(X_In);
        }

        /// <summary>
        /// A wrapper name that no longer matches a member on TweenerFloat32 fails to compile, so
        /// each method here and its library member have to be renamed together.
        /// </summary>
        public static void ExponentialEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ExponentialEaseIn(X_In);
        }

        public static void ExponentialEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ExponentialEaseInOut(X_In);
        }

        public static void ExponentialEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ExponentialEaseOut(X_In);
        }

        public static void ExponentialEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.ExponentialEaseOutIn(X_In);
        }

        /// <summary>
        /// Quad, Quartic and Quintic are separate families, each with its own four TweenerFloat32
        /// members; they are not one method taking an exponent parameter.
        /// </summary>
        public static void QuadEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuadEaseIn(X_In);
        }

        public static void QuadEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuadEaseInOut(X_In);
        }

        public static void QuadEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuadEaseOut(X_In);
        }

        public static void QuadEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuadEaseOutIn(X_In);
        }

        public static void QuarticEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuarticEaseIn(X_In);
        }

        public static void QuarticEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuarticEaseInOut(X_In);
        }

        public static void QuarticEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuarticEaseOut(X_In);
        }

        public static void QuarticEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuarticEaseOutIn(X_In);
        }

        public static void QuinticEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuinticEaseIn(X_In);
        }

        public static void QuinticEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuinticEaseInOut(X_In);
        }

        public static void QuinticEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuinticEaseOut(X_In);
        }

        public static void QuinticEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.QuinticEaseOutIn(X_In);
        }

        /// <summary>
        /// The Sinusoidal family closes the list; adding a new curve means adding a method with the
        /// same signature that forwards to the matching TweenerFloat32 member.
        /// </summary>
        public static void SinusoidalEaseIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.SinusoidalEaseIn(X_In);
        }

        public static void SinusoidalEaseInOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.SinusoidalEaseInOut(X_In);
        }

        public static void SinusoidalEaseOut(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.SinusoidalEaseOut(X_In);
        }

        public static void SinusoidalEaseOutIn(global::System.Single X_In, out global::System.Single Output_Out)
        {
            Output_Out = global::VL.Lib.Mathematics.TweenerFloat32.SinusoidalEaseOutIn(X_In);
        }
    }
}

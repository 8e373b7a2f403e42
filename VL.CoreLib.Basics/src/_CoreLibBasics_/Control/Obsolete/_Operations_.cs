/*
 * Runs an action on a value purely for its side effect and then passes that same value on, so the
 * step can sit inline in a chain of data.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Basics.Timing;
using VL.Lib.Animation;
using _VL_Collections_.Collections.Spread;
using _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0.Advanced;
using _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced;


namespace _CoreLibBasics_.Control.Obsolete
{
    #pragma warning disable 1591
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void Do<T>(Action<T> Input_In, T Arg_In, out T Output_Out)
        {
            _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0.Advanced._Operations_.Invoke<T>(Input_In, Arg_In);
            // The output is Arg_In itself, not anything the action produces. It is set only after
            // Invoke returns, so if the action throws, the exception propagates and no output is
            // assigned.
            Output_Out = Arg_In;
        }
    }
    #pragma warning restore 1591
}

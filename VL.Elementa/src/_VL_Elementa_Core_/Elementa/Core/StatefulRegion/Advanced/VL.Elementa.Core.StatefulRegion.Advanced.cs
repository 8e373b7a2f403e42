/*
 * Exposes each operation of an Elementa.StatefulRegion as a static node with out parameters.
 * Create builds a fresh region, and every other method calls the matching instance method. Each
 * method then passes the same region instance back out, so later nodes keep working on one shared
 * object. The five type parameters are always read in the order used by Update: state, init input,
 * update result, notify input and notify result.
 */
using System;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Model;

#pragma warning disable 1591 // ignore missing comments

namespace _VL_Elementa_Core_.Elementa.Core.StatefulRegion.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 197112u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
    public static class _Operations_
    {
        /// <summary>
        /// Builds a new region each time it is called; the node context is accepted but not passed
        /// on.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<TState, T, T2, T3, T4>(NodeContext Node_Context, out global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Output_Out)
          where TState : class
        {
            global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Output_Out1 = new global::Elementa.StatefulRegion<TState, T, T2, T3, T4>();
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Hands the init value straight to the region and returns the same instance, so the
        /// region's own state carries the effect.
        /// </summary>
        public static void InvokeInit<TState, T, T2, T3, T4>(global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Input__this__In, T Input_In, out global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Output_Out)
          where TState : class
        {
            Input__this__In.InvokeInit(Input_In);
            Output_Out = Input__this__In;
        }

        /// <summary>
        /// The generic parameters are named in a different order, but by position the input is the
        /// region's fourth argument (the notify input) and the result is its fifth (the notify
        /// result), matching the Notify delegate in Update.
        /// </summary>
        public static void InvokeNotify<TState, T3, T4, T2, T>(global::Elementa.StatefulRegion<TState, T3, T4, T2, T> Input__this__In, T2 Input_In, out global::Elementa.StatefulRegion<TState, T3, T4, T2, T> Output_Out, out T Result_Out)
          where TState : class
        {
            T InvokeNotify_Result = Input__this__In.InvokeNotify(Input_In);
            Output_Out = Input__this__In;
            Result_Out = InvokeNotify_Result;
        }

        /// <summary>
        /// By position the result type is the region's third argument, which matches the second
        /// item of the tuple returned by the Update delegate.
        /// </summary>
        public static void InvokeUpdate<TState, T2, T, T3, T4>(global::Elementa.StatefulRegion<TState, T2, T, T3, T4> Input_In, out global::Elementa.StatefulRegion<TState, T2, T, T3, T4> Output_Out, out T Result_Out)
          where TState : class
        {
            T InvokeUpdate_Result = Input_In.InvokeUpdate();
            Output_Out = Input_In;
            Result_Out = InvokeUpdate_Result;
        }

        public static void Reset<TState, T, T2, T3, T4>(global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Input_In, out global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Output_Out)
          where TState : class
        {
            Input_In.Reset();
            Output_Out = Input_In;
        }

        /// <summary>
        /// Passes the four delegates to the region in one call. Create returns a new state, Init
        /// and Update return the next state, and Update and Notify also return a result paired with
        /// it.
        /// </summary>
        public static void Update<TState, T, T2, T3, T4>(global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Input_In, Func<TState> Create_In, Func<TState, T, TState> Init_In, Func<TState, Tuple<TState, T2>> Update_In, Func<TState, T3, Tuple<TState, T4>> Notify_In, out global::Elementa.StatefulRegion<TState, T, T2, T3, T4> Output_Out)
          where TState : class
        {
            Input_In.Update(Create_In, Init_In, Update_In, Notify_In);
            Output_Out = Input_In;
        }
    }
}

#pragma warning restore 1591 // ignore missing comments

/*
 * Lets a program call delegates of zero to three arguments, with or without a result, and supplies
 * a default delegate for each shape. Each Invoke calls the given delegate once with its arguments
 * in order and passes any result out unchanged. Each CreateDefault reads NodeContext.Current once,
 * when it builds the delegate, and makes that context current again around every later call. The
 * Func defaults ignore their arguments and ask a witness struct for the result. The Action
 * defaults do nothing inside that scope. The result's type parameter sits in different places in
 * Invoke and CreateDefault, so match the two by the delegate type.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// A null delegate throws NullReferenceException here, and any exception the delegate
        /// throws reaches the caller. Result_Out is set only after the delegate returns.
        /// </summary>
        public static void Invoke<T4, T3, T2, T>(
            Func<T4, T3, T2, T> Input_In,
            T4 Arg_1_In,
            T3 Arg_2_In,
            T2 Arg_3_In,
            out T Result_Out)
        {
            var result = Input_In(
                Arg_1_In,
                Arg_2_In,
                Arg_3_In
            );
            Result_Out = result;
        }

        /// <summary>
        /// The witness is a default struct value made once and captured by the lambda, so every
        /// call asks that same copy for a new result. The three arguments are never read, so two
        /// calls with different arguments get whatever the witness yields for T4 both times.
        /// </summary>
        [CreateDefault]
        public static Func<T3, T2, T, T4> CreateDefault<T3, T2, T, T4, TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>
        {
            var witness = default(TWitness);
            // This is read when the delegate is built, not when it is called. The delegate
            // therefore runs in the context of the node that built it, even when another node
            // calls it later.
            var __nodeContext__ = NodeContext.Current;
            return (Input_In__3, Input_2_In__4, Input_3_In__5) =>
            {
                // The using block disposes what MakeCurrent returns as the call leaves, including
                // when the witness throws.
                using (__nodeContext__.MakeCurrent())
                {
                    witness.CreateDefault(out var result);
                    return result;
                }
            };
        }
    }
}

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_0.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// This matches the Func form but has no result, so the delegate's side effects are the
        /// only outcome.
        /// </summary>
        public static void Invoke<T3, T2, T>(
            Action<T3, T2, T> Input_In,
            T3 Arg_1_In,
            T2 Arg_2_In,
            T Arg_3_In)
        {
            Input_In(
                Arg_1_In,
                Arg_2_In,
                Arg_3_In
            );
        }

        /// <summary>
        /// A call of the returned delegate does nothing but enter and leave the captured context.
        /// </summary>
        [CreateDefault]
        public static Action<T3, T2, T> CreateDefault<T3, T2, T>()
        {
            var __nodeContext__ = NodeContext.Current;
            return (Input_In__2, Input_2_In__3, Input_3_In__4) =>
            {
                using (__nodeContext__.MakeCurrent())
                {
                }
            };
        }
    }
}

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Two-argument form of the three-argument Invoke above. The arguments go in order, a null
        /// delegate throws, and the result is copied out after the call.
        /// </summary>
        public static void Invoke<T3, T2, T>(
            Func<T3, T2, T> Input_In,
            T3 Arg_1_In,
            T2 Arg_2_In,
            out T Result_Out)
        {
            var result = Input_In(
                Arg_1_In,
                Arg_2_In
            );
            Result_Out = result;
        }

        /// <summary>
        /// As in the three-argument default, the witness supplies the T3 result and both arguments
        /// are dropped.
        /// </summary>
        [CreateDefault]
        public static Func<T2, T, T3> CreateDefault<T2, T, T3, TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            var witness = default(TWitness);
            var __nodeContext__ = NodeContext.Current;
            return (Input_In__3, Input_2_In__4) =>
            {
                using (__nodeContext__.MakeCurrent())
                {
                    witness.CreateDefault(out var result);
                    return result;
                }
            };
        }
    }
}

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_0.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void Invoke<T2, T>(
            Action<T2, T> Input_In,
            T2 Arg_1_In,
            T Arg_2_In)
        {
            Input_In(
                Arg_1_In,
                Arg_2_In
            );
        }

        [CreateDefault]
        public static Action<T2, T> CreateDefault<T2, T>()
        {
            var __nodeContext__ = NodeContext.Current;
            return (Input_In__2, Input_2_In__3) =>
            {
                using (__nodeContext__.MakeCurrent())
                {
                }
            };
        }
    }
}

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Arg_In goes to the delegate, and its return value becomes Result_Out.
        /// </summary>
        public static void Invoke<T2, T>(
            Func<T2, T> Input_In,
            T2 Arg_In,
            out T Result_Out)
        {
            var result = Input_In(
                Arg_In
            );
            Result_Out = result;
        }

        /// <summary>
        /// Here the result type is T2 and the argument type is T, the reverse of how Invoke above
        /// names them.
        /// </summary>
        [CreateDefault]
        public static Func<T, T2> CreateDefault<T, T2, TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>
        {
            var witness = default(TWitness);
            var __nodeContext__ = NodeContext.Current;
            return (Input_In__3) =>
            {
                using (__nodeContext__.MakeCurrent())
                {
                    witness.CreateDefault(out var result);
                    return result;
                }
            };
        }
    }
}

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void Invoke<T>(
            Action<T> Input_In,
            T Arg_In)
        {
            Input_In(
                Arg_In
            );
        }

        [CreateDefault]
        public static Action<T> CreateDefault<T>()
        {
            var __nodeContext__ = NodeContext.Current;
            return (Input_In__2) =>
            {
                using (__nodeContext__.MakeCurrent())
                {
                }
            };
        }
    }
}

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// The delegate is called once per Invoke, so any work or state change it does repeats on
        /// every call.
        /// </summary>
        public static void Invoke<T>(
            Func<T> Input_In,
            out T Result_Out)
        {
            var result = Input_In(
            );
            Result_Out = result;
        }

        /// <summary>
        /// Each call of the returned delegate asks the witness again for a T inside the captured
        /// context. It keeps no stored result of its own.
        /// </summary>
        [CreateDefault]
        public static Func<T> CreateDefault<T, TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var witness = default(TWitness);
            var __nodeContext__ = NodeContext.Current;
            return () =>
            {
                using (__nodeContext__.MakeCurrent())
                {
                    witness.CreateDefault(out var result);
                    return result;
                }
            };
        }
    }
}

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_0.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// A null Input_In throws NullReferenceException.
        /// </summary>
        public static void Invoke(
            Action Input_In)
        {
            Input_In(
            );
        }

        /// <summary>
        /// When called, the default only enters and leaves the context captured here.
        /// </summary>
        [CreateDefault]
        public static Action CreateDefault()
        {
            var __nodeContext__ = NodeContext.Current;
            return () =>
            {
                using (__nodeContext__.MakeCurrent())
                {
                }
            };
        }
    }
}

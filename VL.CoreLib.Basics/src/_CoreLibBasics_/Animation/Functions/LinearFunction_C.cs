/*
 * Samples a straight line between two points. Given x positions X0 and X1 with values Value0 and
 * Value1, an instance stores both values, a domain built from the two x positions and a constant
 * slope. For any input it returns an interpolated value plus that slope. Callers hold the abstract
 * class, while the private Impl subclass carries the state and is bound to a witness struct that
 * supplies the arithmetic on T and T2. Create or CreateDefault must run first to fill the fields;
 * after that, Sample_ and GetDomain only read them, and the interface Sample methods make the node
 * context current and forward to Sample_.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using VL.Lib.Mathematics;

#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
#pragma warning disable CS1591 // missing XML comment

namespace _CoreLibBasics_.Animation.Functions
{
    /// <summary>
    /// Every operation on this type returns an instance of it, so calls can be chained and a caller
    /// keeps working with whatever object comes back.
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 217380u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RhXjaqkbQUCOK3YZnNGEL2")]
    public abstract class LinearFunction_C<T2, T> : global::VL.Core.VLObject, global :: VL.Lib.Animation.IFunctionAndDerivativeSampler<T, T2>, global :: VL.Lib.Animation.IFunctionSampler<T, T2>, global::System.IDisposable
    {
        /// <summary>
        /// Clears the immutable flag on the context before building, so later __WITH__ calls on
        /// this instance overwrite fields in place instead of copying. The Impl starts with all
        /// default fields and is then filled by __Create__, whose result is returned. The same
        /// TWitness serves both as Impl's witness for sampling and for the creation arithmetic.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static LinearFunction_C<T2, T> Create<TWitness> (global::VL.Core.NodeContext Node_Context, T X0_In, T2 Value0_In, T X1_In, T2 Value1_In)
        	where TWitness:struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T2>, global::_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveUnitRange<T>, global::_CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T2>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T2>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.Ranges.Advanced.Adaptive.IAdaptiveMap_Range<T>
        {
        	Node_Context = Node_Context.WithIsImmutable(false);
        	return new Impl<TWitness>(Node_Context, global::VL.Core.VLObject.NewIdentity(), default, default, default, default).__Create__<TWitness>(Node_Context,X0_In,Value0_In,X1_In,Value1_In);
        }

        /// <summary>
        /// Uses the current node context, also made mutable, and fills the fields from witness
        /// defaults rather than from two points.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static LinearFunction_C<T2, T> CreateDefault<TWitness> ()
        	where TWitness:struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T2>, global::_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveUnitRange<T>, global::_CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<T>, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Math.Ranges.Advanced.Adaptive.IAdaptiveMap_Range<T>
        {
        	return new Impl<TWitness>(global::VL.Core.NodeContext.Current.WithIsImmutable(false), global::VL.Core.VLObject.NewIdentity(), default, default, default, default).__CreateDefault__<TWitness>();
        }
        public LinearFunction_C(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public abstract LinearFunction_C<T2, T> __Create__<TWitness>
        (
            global::VL.Core.NodeContext Node_Context,
            T X0_In,
            T2 Value0_In,
            T X1_In,
            T2 Value1_In
        ) where TWitness : struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T2>, global::_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveUnitRange<T>, global::_CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T2>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T2>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.Ranges.Advanced.Adaptive.IAdaptiveMap_Range<T>
        ;


        public abstract LinearFunction_C<T2, T> Sample_
        (
            T Input_In,
            out T2 Output_Out,
            out T2 Derivative_Out
        )
        ;


        public abstract LinearFunction_C<T2, T> GetDomain
        (
            out global::VL.Lib.Mathematics.Range<T> Output_Out
        )
        ;


        public abstract LinearFunction_C<T2, T> __CreateDefault__<TWitness>() where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T2>, global::_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveUnitRange<T>, global::_CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<T>, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Math.Ranges.Advanced.Adaptive.IAdaptiveMap_Range<T>;

        /// <summary>
        /// Serves samplers that also want the slope. The context is made current before Sample_
        /// runs, so node code executed during sampling sees this instance's context.
        /// </summary>
        void global :: VL.Lib.Animation.IFunctionAndDerivativeSampler<T, T2>.Sample(T input, out T2 output, out T2 derivative)
        {
        	__GetContext__().MakeCurrent();
        	Sample_(input,out output,out derivative);
        }

        public abstract void Dispose();

        /// <summary>
        /// Switches to the instance's context first, then calls the public Dispose, which Impl
        /// leaves empty.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
        	__GetContext__().MakeCurrent();
        	Dispose();
        }

        /// <summary>
        /// Value-only sampler: Sample_ still computes the slope, and it is dropped into a discard
        /// local.
        /// </summary>
        void global :: VL.Lib.Animation.IFunctionSampler<T, T2>.Sample(T input, out T2 output)
        {
        	__GetContext__().MakeCurrent();
        	T2 _;
        	Sample_(input,out output,out _);
        }

        /// <summary>
        /// Holds the state. Its witness only needs the operations Sample_ uses, which are lerp,
        /// unit range, range mapping and float conversion. The subtraction and scaling division
        /// needed at creation are constrained on the separate TWitness of __Create__ instead.
        /// </summary>
        [global::System.Serializable]
        [global::VL.Core.CompilerServices.PrivateImplAttribute()]
        private sealed class Impl<__WITNESS__> : LinearFunction_C<T2, T> where __WITNESS__:struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T2>, global::_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveUnitRange<T>, global::_CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<T>, global::_CoreLibBasics_.Math.Ranges.Advanced.Adaptive.IAdaptiveMap_Range<T>
        {
            /// <summary>
            /// Value0 is the output at the start of the domain and Value1 the output at its end.
            /// Derivative is computed once in __Create__ and returned unchanged by every sample.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 217737u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A994yaPrBOIP8QFxxv9YDs")]
            public T2 Value0;

            [global::VL.Core.ElementAttribute(TracingId = 217751u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "I7QDygKqUr7MlVUOqoZPS0")]
            public T2 Value1;

            [global::VL.Core.ElementAttribute(TracingId = 217926u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QDK9nUgkOm0N5JP543Avrm")]
            public T2 Derivative;

            /// <summary>
            /// Input range that Sample_ maps onto the unit range before interpolating.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 217952u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A5PYXuUsuoHN3nBAxStPny")]
            public global::VL.Lib.Mathematics.Range<T> Domain;
            public Impl
            (
                global::VL.Core.NodeContext __context__,
                uint __identity__,
                T2 Value0 = default(T2),
                T2 Value1 = default(T2),
                T2 Derivative = default(T2),
                global::VL.Lib.Mathematics.Range<T> Domain = default(global::VL.Lib.Mathematics.Range<T>)
            ) : base(__context__, __identity__)
            {
                this.Value0 = Value0;
                this.Value1 = Value1;
                this.Derivative = Derivative;
                this.Domain = Domain;
            }

            /// <summary>
            /// Builds the argument list for __WITH__ from a name-keyed dictionary. For each of the
            /// four field names, a value present in the dictionary replaces the current one;
            /// otherwise the existing field is kept.
            /// </summary>
            protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<T2>(values, "Value0", ref this.Value0), global::VL.Core.CompilationHelper.GetValueOrExisting<T2>(values, "Value1", ref this.Value1), global::VL.Core.CompilationHelper.GetValueOrExisting<T2>(values, "Derivative", ref this.Derivative), global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Mathematics.Range<T>>(values, "Domain", ref this.Domain));
            }

            internal LinearFunction_C<T2, T>.Impl<__WITNESS__> __WITH__
            (
                T2 Value0,
                T2 Value1,
                T2 Derivative,
                global::VL.Lib.Mathematics.Range<T> Domain
            )
            {
                // In an immutable context the instance is never changed. If all four values equal
                // the current ones by the default equality comparer, the same object comes back;
                // otherwise a new Impl with the same context and identity is made. Instances from
                // Create and CreateDefault have mutable contexts and take the in-place branch
                // below.
                if (this.__GetContext__().IsImmutable)
                {
                    if ((global::System.Collections.Generic.EqualityComparer<T2>.Default.Equals(Value0, this.Value0))
                        && (global::System.Collections.Generic.EqualityComparer<T2>.Default.Equals(Value1, this.Value1))
                        && (global::System.Collections.Generic.EqualityComparer<T2>.Default.Equals(Derivative, this.Derivative))
                        && (global::System.Collections.Generic.EqualityComparer<global::VL.Lib.Mathematics.Range<T>>.Default.Equals(Domain, this.Domain)))
                        return this;
                    else
                        return new LinearFunction_C<T2, T>.Impl<__WITNESS__>(this.__GetContext__(), this.__GetIdentity__(), Value0, Value1, Derivative, Domain);
                }

                this.Value0 = Value0;
                this.Value1 = Value1;
                this.Derivative = Derivative;
                this.Domain = Domain;
                return this;
            }

            public override LinearFunction_C<T2, T> __Create__<TWitness>
            (
                global::VL.Core.NodeContext Node_Context,
                T X0_In,
                T2 Value0_In,
                T X1_In,
                T2 Value1_In
            )
            {
                // Throws InsufficientExecutionStackException instead of overflowing the stack when
                // creation is nested too deeply.
                RuntimeHelpers.EnsureSufficientExecutionStack();
                TWitness __witness__ = default;
            
                // All fields are reset before the new values are computed and assigned, so nothing
                // from an earlier state survives a second __Create__ call.
                this.Value0 = default(T2);
                this.Value1 = default(T2);
                this.Derivative = default(T2);
                this.Domain = default(global::VL.Lib.Mathematics.Range<T>);
                global::VL.Lib.Mathematics.Range<T> _;
                // The domain comes from Range_Join of the two x positions, while the slope below
                // uses X1 minus X0 in the order given.
                _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join<T>(X0_In,X1_In,out _);
                T _dup_0;
                // The slope is (Value1 - Value0) divided by the x distance converted to float. For
                // X0 = 0, X1 = 2, Value0 = 1 and Value1 = 5 this gives 5 - 1 = 4, then 4 / 2.0 =
                // 2. When X1 equals X0 the divisor is zero and the result depends on the witness
                // for T2.
                __witness__.OperatorMinus(X1_In, X0_In, out _dup_0);
                float _dup_1;
                __witness__.ToFloat32(_dup_0, out _dup_1);
                T2 _dup_2;
                __witness__.OperatorMinus(Value1_In, Value0_In, out _dup_2);
                T2 _dup_3;
                __witness__.OperatorDivide_Scale(_dup_2, _dup_1, out _dup_3);
                this.Value1 = Value1_In;
                this.Value0 = Value0_In;
                this.Derivative = _dup_3;
                this.Domain = _;
                return this;
            }

            public override LinearFunction_C<T2, T> Sample_
            (
                T Input_In,
                out T2 Output_Out,
                out T2 Derivative_Out
            )
            {
                // The witness is a default struct value that carries no state, only the
                // operations.
                __WITNESS__ __witness__ = default;
            
                VL.Lib.Mathematics.Range<T> _dup_0 = this.Domain;
                T2 _dup_1 = this.Value0;
                T2 _dup_2 = this.Value1;
                T2 _dup_3 = this.Derivative;
                VL.Lib.Mathematics.Range<T> _dup_4;
                // The input is mapped from Domain onto the witness's unit range, and the mapped
                // value, as float, is the lerp factor. With Domain 0..2, a unit range of 0..1,
                // Value0 = 1 and Value1 = 5, an input of 1 maps to 0.5 and yields 3.
                __witness__.UnitRange(out _dup_4);
                T _dup_5;
                __witness__.Map_Range(Input_In, _dup_0, _dup_4, out _dup_5);
                float _dup_6;
                __witness__.ToFloat32(_dup_5, out _dup_6);
                T2 _;
                __witness__.Lerp(_dup_1,_dup_2,_dup_6, out _);
                Output_Out = _;
                // The slope output is the stored one, the same for every input.
                Derivative_Out = _dup_3;
                return this;
            }

            public override LinearFunction_C<T2, T> GetDomain
            (
                out global::VL.Lib.Mathematics.Range<T> Output_Out
            )
            {
                // Reads the stored domain and returns the instance for chaining.
                global::VL.Lib.Mathematics.Range<T> _ = this.Domain;
                Output_Out = _;
                return this;
            }

            public override LinearFunction_C<T2, T> __CreateDefault__<TWitness>()
            {
                TWitness __witness__ = default;
            
                // Every field, including Domain through CreateDefault_H, takes its witness-defined
                // default. Derivative is not derived from Value0 and Value1 here.
                this.Value0 = default(T2);
                this.Value1 = default(T2);
                this.Derivative = default(T2);
                this.Domain = default(global::VL.Lib.Mathematics.Range<T>);
                T2 _;
                __witness__.CreateDefault(out _);
                this.Value0 = _;
                T2 _1;
                __witness__.CreateDefault(out _1);
                this.Value1 = _1;
                T2 _2;
                __witness__.CreateDefault(out _2);
                this.Derivative = _2;
                VL.Lib.Mathematics.Range<T> _3 = global :: _CoreLibBasics_.Math.Ranges.Range._Operations_.CreateDefault_H<T, TWitness>();
                this.Domain = _3;
                return this;
            }

            /// <summary>
            /// Impl holds nothing that needs releasing, so this is empty.
            /// </summary>
            public override void Dispose()
            {
            }
        }
    }
}

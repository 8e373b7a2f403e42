/*
 * Exposes System.ValueTuple with zero, one, and four to eight items as nodes. Each arity has its
 * own static operations class with a default constructor, a constructor from items, one getter per
 * item and a Split that returns every item at once. The CreateDefault methods take no values. They
 * get each item's default from a struct witness type argument that implements the adaptive default
 * interface for every item type. Create and Split undo each other: splitting a tuple built by
 * Create returns the inputs on the matching outputs. Type parameter names are permuted from method
 * to method, but only their positions decide which item they describe.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VL.Core;
using VL.Core.CompilerServices;

namespace _CoreLibBasics_
{
    namespace Primitive.ValueTuple__0_Items.Advanced
    {
        /// <summary>
        /// Empty-tuple operations. A tuple with no items has a single possible value, so both
        /// constructors below return the same thing.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            /// <summary>
            /// Needs no witness type argument because there are no items to give defaults to.
            /// </summary>
            [CreateDefault]
            public static ValueTuple CreateDefault() => ValueTuple.Create();

            [CreateNew]
            public static void Create(
                           NodeContext Node_Context,
                           out ValueTuple Output_Out)
            {
                // Create has no item inputs, so its output is the empty tuple, just as
                // CreateDefault returns.
                Output_Out = ValueTuple.Create();
            }
        }
    }

    namespace Primitive.ValueTuple__1_Items.Advanced
    {
        /// <summary>
        /// Single-item tuple operations. Item1 and Split do the same single read and differ only in
        /// name.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            /// <summary>
            /// Asks the witness for the item's default instead of using default(T). The item
            /// therefore holds whatever the witness's CreateDefault yields for T, which need not be
            /// the language default.
            /// </summary>
            [CreateDefault]
            public static ValueTuple<T> CreateDefault<T, TWitness>()
                where TWitness : struct, Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
            {
                // default(TWitness) is always a usable value because TWitness is constrained to
                // struct. The caller supplies only the witness type, never an instance.
                var witness = default(TWitness);
                // With a single interface in the constraint list, out var is enough to bind the
                // one CreateDefault overload.
                witness.CreateDefault(out var _0);
                return new ValueTuple<T>(_0);
            }

            /// <summary>
            /// Wraps the input as Item1 unchanged; a null reference input stays null inside the
            /// tuple.
            /// </summary>
            [CreateNew]
            public static void Create<T>(
                           NodeContext Node_Context,
                           T Item_1_In,
                           out ValueTuple<T> Output_Out)
            {
                Output_Out = ValueTuple.Create(Item_1_In);
            }

            /// <summary>
            /// Returns the value the tuple was built with, so Item1 after Create gives back
            /// Item_1_In.
            /// </summary>
            public static void Item1<T>(ValueTuple<T> Input_In,
                                        out T Item_1_Out)
            {
                Item_1_Out = Input_In.Item1;
            }

            public static void Split<T>(ValueTuple<T> Input_In,
                                        out T Item_1_Out)
            {
                Item_1_Out = Input_In.Item1;
            }
        }
    }

    namespace Primitive.ValueTuple__8_Items.Advanced
    {
        /// <summary>
        /// Eight-item tuple operations. System.ValueTuple names its eighth slot Rest and constrains
        /// it to a struct, so every method here carries a struct constraint on the type argument in
        /// eighth position, whatever that parameter is called.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            /// <summary>
            /// Type parameters are listed T1 to T8 in tuple order, so the struct constraint lands
            /// on T8, the type of Rest.
            /// </summary>
            [CreateDefault]
            public static
                ValueTuple<T1, T2, T3, T4, T5, T6, T7, T8>
                CreateDefault<T1, T2, T3, T4, T5, T6, T7, T8, TWitness>()
                where T8 : struct
                where TWitness
                    : struct
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T8>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T1>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6>
            {
                var witness = default(TWitness);

                // Defaults are requested in tuple order. The declared type of each out variable
                // decides which of the eight interface implementations on the witness is called,
                // so the shuffled order of the constraint list has no effect.
                witness.CreateDefault(out T1 _0);
                witness.CreateDefault(out T2 _1);
                witness.CreateDefault(out T3 _2);
                witness.CreateDefault(out T4 _3);
                witness.CreateDefault(out T5 _4);
                witness.CreateDefault(out T6 _5);
                witness.CreateDefault(out T7 _6);
                // Rest also takes its default from the witness rather than from default(T8).
                witness.CreateDefault(out T8 _7);
                // Calls the eight-argument constructor directly. That library constructor throws
                // ArgumentException when Rest is not itself a value tuple, so T8 must be a
                // ValueTuple type; for example ValueTuple<int> makes a nine-item tuple.
                return new ValueTuple<T1, T2, T3, T4, T5, T6, T7, T8>(_0, _1, _2, _3, _4, _5, _6, _7);
            }

            /// <summary>
            /// Type parameters are declared in reverse. T8 is Item1's type and T1 is Rest's type,
            /// which is why the struct constraint sits on T1 here.
            /// </summary>
            [CreateNew]
            public static void Create<T8, T7, T6, T5, T4, T3, T2, T1>(
                           NodeContext Node_Context,
                           T8 Item_1_In,
                           T7 Item_2_In,
                           T6 Item_3_In,
                           T5 Item_4_In,
                           T4 Item_5_In,
                           T3 Item_6_In,
                           T2 Item_7_In,
                           T1 Rest_In,
                           out ValueTuple<T8, T7, T6, T5, T4, T3, T2, T1> Output_Out) where T1 : struct
            {
                // Rest_In is the eighth constructor argument, so the same value-tuple requirement
                // for Rest applies as in CreateDefault.
                Output_Out = new ValueTuple<T8, T7, T6, T5, T4, T3, T2, T1>(Item_1_In, Item_2_In, Item_3_In, Item_4_In, Item_5_In, Item_6_In, Item_7_In, Rest_In);
            }

            /// <summary>
            /// T1 sits first here, so for a tuple of (string, int, …) T1 binds to string.
            /// </summary>
            public static void Item1<T1, T2, T3, T4, T5, T6, T7, T8>(
                ValueTuple<T1, T2, T3, T4, T5, T6, T7, T8> Input_In,
                out T1 Item_1_Out) where T8 : struct
            {
                Item_1_Out = Input_In.Item1;
            }

            /// <summary>
            /// In each ItemN getter, the type parameter named T1 is placed at position N. The
            /// output is therefore always typed T1, while the tuple's type arguments keep their
            /// positional meaning. Here T1 is second, so for a (string, int, …) tuple T1 binds to
            /// int and Item_2_Out receives the int.
            /// </summary>
            public static void Item2<T2, T1, T3, T4, T5, T6, T7, T8>(
                ValueTuple<T2, T1, T3, T4, T5, T6, T7, T8> Input_In,
                out T1 Item_2_Out) where T8 : struct
            {
                Item_2_Out = Input_In.Item2;
            }

            /// <summary>
            /// T1 is in third position, so it binds to the third item's type.
            /// </summary>
            public static void Item3<T2, T3, T1, T4, T5, T6, T7, T8>(
                ValueTuple<T2, T3, T1, T4, T5, T6, T7, T8> Input_In,
                out T1 Item_3_Out) where T8 : struct
            {
                Item_3_Out = Input_In.Item3;
            }

            public static void Item4<T2, T3, T4, T1, T5, T6, T7, T8>(
                ValueTuple<T2, T3, T4, T1, T5, T6, T7, T8> Input_In,
                out T1 Item_4_Out) where T8 : struct
            {
                Item_4_Out = Input_In.Item4;
            }

            public static void Item5<T2, T3, T4, T5, T1, T6, T7, T8>(
                ValueTuple<T2, T3, T4, T5, T1, T6, T7, T8> Input_In,
                out T1 Item_5_Out) where T8 : struct
            {
                Item_5_Out = Input_In.Item5;
            }

            public static void Item6<T2, T3, T4, T5, T6, T1, T7, T8>(
                ValueTuple<T2, T3, T4, T5, T6, T1, T7, T8> Input_In,
                out T1 Item_6_Out) where T8 : struct
            {
                Item_6_Out = Input_In.Item6;
            }

            /// <summary>
            /// T1 is in seventh position. The parameter named T8 is still eighth and carries the
            /// struct constraint for Rest.
            /// </summary>
            public static void Item7<T2, T3, T4, T5, T6, T7, T1, T8>(
                ValueTuple<T2, T3, T4, T5, T6, T7, T1, T8> Input_In,
                out T1 Item_7_Out) where T8 : struct
            {
                Item_7_Out = Input_In.Item7;
            }

            /// <summary>
            /// Here the eighth type parameter is named T1, so the struct constraint moves to T1.
            /// The whole nested Rest value is returned, and any items beyond the seventh stay
            /// inside it.
            /// </summary>
            public static void Rest<T2, T3, T4, T5, T6, T7, T8, T1>(
                ValueTuple<T2, T3, T4, T5, T6, T7, T8, T1> Input_In,
                out T1 Rest_Out) where T1 : struct
            {
                Rest_Out = Input_In.Rest;
            }

            /// <summary>
            /// Uses the same reversed naming as Create, so item i of the tuple goes to the i-th
            /// output and Split after Create returns every input in order.
            /// </summary>
            public static void Split<T8, T7, T6, T5, T4, T3, T2, T1>(
                ValueTuple<T8, T7, T6, T5, T4, T3, T2, T1> Input_In,
                out T8 Item_1_Out,
                out T7 Item_2_Out,
                out T6 Item_3_Out,
                out T5 Item_4_Out,
                out T4 Item_5_Out,
                out T3 Item_6_Out,
                out T2 Item_7_Out,
                out T1 Rest_Out) where T1 : struct
            {
                // Copies each slot in turn. The tuple is passed by value, so reading it does not
                // affect the caller's tuple.
                Item_1_Out = Input_In.Item1;
                Item_2_Out = Input_In.Item2;
                Item_3_Out = Input_In.Item3;
                Item_4_Out = Input_In.Item4;
                Item_5_Out = Input_In.Item5;
                Item_6_Out = Input_In.Item6;
                Item_7_Out = Input_In.Item7;
                Rest_Out = Input_In.Rest;
            }
        }
    }

    namespace Primitive.ValueTuple__4_Items.Advanced
    {
        /// <summary>
        /// Four-item tuple operations. They follow the eight-item pattern without a Rest slot, so
        /// no struct constraint is needed.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            [CreateDefault]
            public static ValueTuple<T1, T2, T3, T4> CreateDefault<T1, T2, T3, T4, TWitness>()
                where TWitness
                    : struct, Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T1>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
            {
                // default(TWitness) is valid because of the struct constraint; only the witness
                // type chooses the implementations.
                var witness = default(TWitness);

                // Items are created from T1 to T4 in tuple order. Each out variable's type picks
                // the matching interface implementation, so the constraint list's order does not
                // matter.
                witness.CreateDefault(out T1 _0);
                witness.CreateDefault(out T2 _1);
                witness.CreateDefault(out T3 _2);
                witness.CreateDefault(out T4 _3);
                // The tuple literal converts to the declared ValueTuple<T1, T2, T3, T4> and keeps
                // the items in creation order.
                return (_0, _1, _2, _3);
            }

            /// <summary>
            /// Type parameters are named in reverse: T4 is Item1's type and T1 is Item4's type.
            /// </summary>
            [CreateNew]
            public static void Create<T4, T3, T2, T1>(
                           NodeContext Node_Context,
                           T4 Item_1_In,
                           T3 Item_2_In,
                           T2 Item_3_In,
                           T1 Item_4_In,
                           out ValueTuple<T4, T3, T2, T1> Output_Out)
            {
                // ValueTuple.Create infers its type arguments from the inputs in order, which
                // gives ValueTuple<T4, T3, T2, T1>.
                Output_Out = ValueTuple.Create(Item_1_In, Item_2_In, Item_3_In, Item_4_In);
            }

            public static void Item1<T1, T2, T3, T4>(
                ValueTuple<T1, T2, T3, T4> Input_In,
                out T1 Item_1_Out)
            {
                Item_1_Out = Input_In.Item1;
            }

            /// <summary>
            /// As in the larger tuples, T1 is moved to the position being read, here the second.
            /// </summary>
            public static void Item2<T2, T1, T3, T4>(
                ValueTuple<T2, T1, T3, T4> Input_In,
                out T1 Item_2_Out)
            {
                Item_2_Out = Input_In.Item2;
            }

            public static void Item3<T2, T3, T1, T4>(
                ValueTuple<T2, T3, T1, T4> Input_In,
                out T1 Item_3_Out)
            {
                Item_3_Out = Input_In.Item3;
            }

            /// <summary>
            /// T1 is last, so it binds to the fourth item's type.
            /// </summary>
            public static void Item4<T2, T3, T4, T1>(
                ValueTuple<T2, T3, T4, T1> Input_In,
                out T1 Item_4_Out)
            {
                Item_4_Out = Input_In.Item4;
            }

            /// <summary>
            /// Mirrors Create's naming, so item i goes to Item_i_Out and Split undoes Create.
            /// </summary>
            public static void Split<T4, T3, T2, T1>(
                ValueTuple<T4, T3, T2, T1> Input_In,
                out T4 Item_1_Out,
                out T3 Item_2_Out,
                out T2 Item_3_Out,
                out T1 Item_4_Out)
            {
                Item_1_Out = Input_In.Item1;
                Item_2_Out = Input_In.Item2;
                Item_3_Out = Input_In.Item3;
                Item_4_Out = Input_In.Item4;
            }
        }
    }

    namespace Primitive.ValueTuple__5_Items.Advanced
    {
        /// <summary>
        /// Five-item tuple operations, following the same pattern as the four-item class with one
        /// more slot.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            [CreateDefault]
            public static ValueTuple<T1, T2, T3, T4, T5> CreateDefault<T1, T2, T3, T4, T5, TWitness>()
                where TWitness
                    : struct, Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T1>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
            {
                var witness = default(TWitness);

                // Items are created from T1 to T5 in tuple order; the out variable types select
                // the implementations regardless of the constraint order.
                witness.CreateDefault(out T1 _0);
                witness.CreateDefault(out T2 _1);
                witness.CreateDefault(out T3 _2);
                witness.CreateDefault(out T4 _3);
                witness.CreateDefault(out T5 _4);
                // The literal keeps creation order, so _0 becomes Item1 and _4 becomes Item5.
                return (_0, _1, _2, _3, _4);
            }

            /// <summary>
            /// T5 names Item1's type and T1 names Item5's type.
            /// </summary>
            [CreateNew]
            public static void Create<T5, T4, T3, T2, T1>(
                           NodeContext Node_Context,
                           T5 Item_1_In,
                           T4 Item_2_In,
                           T3 Item_3_In,
                           T2 Item_4_In,
                           T1 Item_5_In,
                           out ValueTuple<T5, T4, T3, T2, T1> Output_Out)
            {
                // Type inference from the inputs yields ValueTuple<T5, T4, T3, T2, T1>, which
                // matches the declared output.
                Output_Out = ValueTuple.Create(Item_1_In, Item_2_In, Item_3_In, Item_4_In, Item_5_In);
            }

            public static void Item1<T1, T2, T3, T4, T5>(
                ValueTuple<T1, T2, T3, T4, T5> Input_In,
                out T1 Item_1_Out)
            {
                Item_1_Out = Input_In.Item1;
            }

            public static void Item2<T2, T1, T3, T4, T5>(
                ValueTuple<T2, T1, T3, T4, T5> Input_In,
                out T1 Item_2_Out)
            {
                Item_2_Out = Input_In.Item2;
            }

            public static void Item3<T2, T3, T1, T4, T5>(
                ValueTuple<T2, T3, T1, T4, T5> Input_In,
                out T1 Item_3_Out)
            {
                Item_3_Out = Input_In.Item3;
            }

            public static void Item4<T2, T3, T4, T1, T5>(
                ValueTuple<T2, T3, T4, T1, T5> Input_In,
                out T1 Item_4_Out)
            {
                Item_4_Out = Input_In.Item4;
            }

            /// <summary>
            /// T1 is fifth here, so it binds to the fifth item's type.
            /// </summary>
            public static void Item5<T2, T3, T4, T5, T1>(
                ValueTuple<T2, T3, T4, T5, T1> Input_In,
                out T1 Item_5_Out)
            {
                Item_5_Out = Input_In.Item5;
            }

            /// <summary>
            /// Same reversed naming as Create, so every input of Create comes back on the output
            /// with the same number.
            /// </summary>
            public static void Split<T5, T4, T3, T2, T1>(
                ValueTuple<T5, T4, T3, T2, T1> Input_In,
                out T5 Item_1_Out,
                out T4 Item_2_Out,
                out T3 Item_3_Out,
                out T2 Item_4_Out,
                out T1 Item_5_Out)
            {
                Item_1_Out = Input_In.Item1;
                Item_2_Out = Input_In.Item2;
                Item_3_Out = Input_In.Item3;
                Item_4_Out = Input_In.Item4;
                Item_5_Out = Input_In.Item5;
            }
        }
    }

    namespace Primitive.ValueTuple__6_Items.Advanced
    {
        /// <summary>
        /// Six-item tuple operations, following the same pattern.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            [CreateDefault]
            public static ValueTuple<T1, T2, T3, T4, T5, T6> CreateDefault<T1, T2, T3, T4, T5, T6, TWitness>()
                where TWitness
                    : struct, Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T1>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6>
            {
                var witness = default(TWitness);

                // Items are created from T1 to T6 in tuple order, and each out variable's type
                // selects the matching witness implementation.
                witness.CreateDefault(out T1 _0);
                witness.CreateDefault(out T2 _1);
                witness.CreateDefault(out T3 _2);
                witness.CreateDefault(out T4 _3);
                witness.CreateDefault(out T5 _4);
                witness.CreateDefault(out T6 _5);
                return (_0, _1, _2, _3, _4, _5);
            }

            /// <summary>
            /// Reversed naming again: T6 is Item1's type and T1 is Item6's type.
            /// </summary>
            [CreateNew]
            public static void Create<T6, T5, T4, T3, T2, T1>(
                           NodeContext Node_Context,
                           T6 Item_1_In,
                           T5 Item_2_In,
                           T4 Item_3_In,
                           T3 Item_4_In,
                           T2 Item_5_In,
                           T1 Item_6_In,
                           out ValueTuple<T6, T5, T4, T3, T2, T1> Output_Out)
            {
                Output_Out = ValueTuple.Create(Item_1_In, Item_2_In, Item_3_In, Item_4_In, Item_5_In, Item_6_In);
            }

            public static void Item1<T1, T2, T3, T4, T5, T6>(
                ValueTuple<T1, T2, T3, T4, T5, T6> Input_In,
                out T1 Item_1_Out)
            {
                Item_1_Out = Input_In.Item1;
            }

            public static void Item2<T2, T1, T3, T4, T5, T6>(
                ValueTuple<T2, T1, T3, T4, T5, T6> Input_In,
                out T1 Item_2_Out)
            {
                Item_2_Out = Input_In.Item2;
            }

            public static void Item3<T2, T3, T1, T4, T5, T6>(
                ValueTuple<T2, T3, T1, T4, T5, T6> Input_In,
                out T1 Item_3_Out)
            {
                Item_3_Out = Input_In.Item3;
            }

            public static void Item4<T2, T3, T4, T1, T5, T6>(
                ValueTuple<T2, T3, T4, T1, T5, T6> Input_In,
                out T1 Item_4_Out)
            {
                Item_4_Out = Input_In.Item4;
            }

            public static void Item5<T2, T3, T4, T5, T1, T6>(
                ValueTuple<T2, T3, T4, T5, T1, T6> Input_In,
                out T1 Item_5_Out)
            {
                Item_5_Out = Input_In.Item5;
            }

            /// <summary>
            /// T1 is sixth, the last position, so it binds to the sixth item's type.
            /// </summary>
            public static void Item6<T2, T3, T4, T5, T6, T1>(
                ValueTuple<T2, T3, T4, T5, T6, T1> Input_In,
                out T1 Item_6_Out)
            {
                Item_6_Out = Input_In.Item6;
            }

            /// <summary>
            /// Split reads the six slots in order onto outputs that are named like Create's inputs.
            /// </summary>
            public static void Split<T6, T5, T4, T3, T2, T1>(
                ValueTuple<T6, T5, T4, T3, T2, T1> Input_In,
                out T6 Item_1_Out,
                out T5 Item_2_Out,
                out T4 Item_3_Out,
                out T3 Item_4_Out,
                out T2 Item_5_Out,
                out T1 Item_6_Out)
            {
                Item_1_Out = Input_In.Item1;
                Item_2_Out = Input_In.Item2;
                Item_3_Out = Input_In.Item3;
                Item_4_Out = Input_In.Item4;
                Item_5_Out = Input_In.Item5;
                Item_6_Out = Input_In.Item6;
            }
        }
    }

    namespace Primitive.ValueTuple__7_Items.Advanced
    {
        /// <summary>
        /// Seven-item tuple operations. This is the largest arity without a Rest slot, so no struct
        /// constraint is needed.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            [CreateDefault]
            public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> CreateDefault<T1, T2, T3, T4, T5, T6, T7, TWitness>()
                where TWitness
                    : struct, Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T1>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>
                    , Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6>
            {
                var witness = default(TWitness);

                // Items are created from T1 to T7 in tuple order; the constraint list's order has
                // no effect on which default each item gets.
                witness.CreateDefault(out T1 _0);
                witness.CreateDefault(out T2 _1);
                witness.CreateDefault(out T3 _2);
                witness.CreateDefault(out T4 _3);
                witness.CreateDefault(out T5 _4);
                witness.CreateDefault(out T6 _5);
                witness.CreateDefault(out T7 _6);
                // A seven-element literal maps directly onto ValueTuple<T1, …, T7> without
                // nesting.
                return (_0, _1, _2, _3, _4, _5, _6);
            }

            /// <summary>
            /// T7 is Item1's type and T1 is Item7's type.
            /// </summary>
            [CreateNew]
            public static void Create<T7, T6, T5, T4, T3, T2, T1>(
                           NodeContext Node_Context,
                           T7 Item_1_In,
                           T6 Item_2_In,
                           T5 Item_3_In,
                           T4 Item_4_In,
                           T3 Item_5_In,
                           T2 Item_6_In,
                           T1 Item_7_In,
                           out ValueTuple<T7, T6, T5, T4, T3, T2, T1> Output_Out)
            {
                Output_Out = ValueTuple.Create(Item_1_In, Item_2_In, Item_3_In, Item_4_In, Item_5_In, Item_6_In, Item_7_In);
            }

            public static void Item1<T1, T2, T3, T4, T5, T6, T7>(
                ValueTuple<T1, T2, T3, T4, T5, T6, T7> Input_In,
                out T1 Item_1_Out)
            {
                Item_1_Out = Input_In.Item1;
            }

            public static void Item2<T2, T1, T3, T4, T5, T6, T7>(
                ValueTuple<T2, T1, T3, T4, T5, T6, T7> Input_In,
                out T1 Item_2_Out)
            {
                Item_2_Out = Input_In.Item2;
            }

            public static void Item3<T2, T3, T1, T4, T5, T6, T7>(
                ValueTuple<T2, T3, T1, T4, T5, T6, T7> Input_In,
                out T1 Item_3_Out)
            {
                Item_3_Out = Input_In.Item3;
            }

            public static void Item4<T2, T3, T4, T1, T5, T6, T7>(
                ValueTuple<T2, T3, T4, T1, T5, T6, T7> Input_In,
                out T1 Item_4_Out)
            {
                Item_4_Out = Input_In.Item4;
            }

            public static void Item5<T2, T3, T4, T5, T1, T6, T7>(
                ValueTuple<T2, T3, T4, T5, T1, T6, T7> Input_In,
                out T1 Item_5_Out)
            {
                Item_5_Out = Input_In.Item5;
            }

            public static void Item6<T2, T3, T4, T5, T6, T1, T7>(
                ValueTuple<T2, T3, T4, T5, T6, T1, T7> Input_In,
                out T1 Item_6_Out)
            {
                Item_6_Out = Input_In.Item6;
            }

            /// <summary>
            /// T1 is seventh, so for a tuple whose last item is a float, T1 binds to float.
            /// </summary>
            public static void Item7<T2, T3, T4, T5, T6, T7, T1>(
                ValueTuple<T2, T3, T4, T5, T6, T7, T1> Input_In,
                out T1 Item_7_Out)
            {
                Item_7_Out = Input_In.Item7;
            }

            /// <summary>
            /// Each of the seven items goes to the output with the same number, so Split after
            /// Create returns every input.
            /// </summary>
            public static void Split<T7, T6, T5, T4, T3, T2, T1>(
                ValueTuple<T7, T6, T5, T4, T3, T2, T1> Input_In,
                out T7 Item_1_Out,
                out T6 Item_2_Out,
                out T5 Item_3_Out,
                out T4 Item_4_Out,
                out T3 Item_5_Out,
                out T2 Item_6_Out,
                out T1 Item_7_Out)
            {
                Item_1_Out = Input_In.Item1;
                Item_2_Out = Input_In.Item2;
                Item_3_Out = Input_In.Item3;
                Item_4_Out = Input_In.Item4;
                Item_5_Out = Input_In.Item5;
                Item_6_Out = Input_In.Item6;
                Item_7_Out = Input_In.Item7;
            }
        }
    }
}

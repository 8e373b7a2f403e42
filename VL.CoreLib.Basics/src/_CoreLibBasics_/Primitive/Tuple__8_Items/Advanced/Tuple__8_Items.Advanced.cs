/*
 * Node operations for the eight-item System.Tuple, whose eighth slot is Rest rather than Item8.
 * Join and CreateDefault build a tuple, Item1 to Item7 and Rest read one slot each, and Split
 * returns all eight through TupleHelpers.Split. The System.Tuple constructor requires Rest to be a
 * tuple itself, so every path that builds one depends on the value given for that last slot. In
 * Join and Split, T8 names the first item's type and T the Rest type.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Primitive.Tuple;
using System;
using System.Runtime.CompilerServices;

namespace _CoreLibBasics_.Primitive.Tuple__8_Items.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void Join<T8, T7, T6, T5, T4, T3, T2, T>(
            T8 Item_1_In,
            T7 Item_2_In,
            T6 Item_3_In,
            T5 Item_4_In,
            T4 Item_5_In,
            T3 Item_6_In,
            T2 Item_7_In,
            T Rest_In,
            out global::System.Tuple<T8, T7, T6, T5, T4, T3, T2, T> Output_Out)
        {
            // The constructor throws ArgumentException when Rest_In is not a tuple. For example, a
            // Rest of Tuple.Create(8) works, while a plain 8 or null fails.
            var tuple = new global::System.Tuple<T8, T7, T6, T5, T4, T3, T2, T>(
                Item_1_In,
                Item_2_In,
                Item_3_In,
                Item_4_In,
                Item_5_In,
                Item_6_In,
                Item_7_In,
                Rest_In
            );
            Output_Out = tuple;
        }

        /// <summary>
        /// The witness must give defaults for all eight types, asked for in order with Rest last.
        /// The default for the Rest type must itself be a tuple, or the final construction throws
        /// ArgumentException.
        /// </summary>
        [CreateDefault]
        public static global::System.Tuple<T, T2, T3, T4, T5, T6, T7, T8> CreateDefault<T, T2, T3, T4, T5, T6, T7, T8, TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T8>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6>
        {
            var witness = default(TWitness);
            witness.CreateDefault(out T item1);
            witness.CreateDefault(out T2 item2);
            witness.CreateDefault(out T3 item3);
            witness.CreateDefault(out T4 item4);
            witness.CreateDefault(out T5 item5);
            witness.CreateDefault(out T6 item6);
            witness.CreateDefault(out T7 item7);
            witness.CreateDefault(out T8 rest);
            return new global::System.Tuple<T, T2, T3, T4, T5, T6, T7, T8>(item1, item2, item3, item4, item5, item6, item7, rest);
        }

        public static void Item1<T, T2, T3, T4, T5, T6, T7, T8>(
            global::System.Tuple<T, T2, T3, T4, T5, T6, T7, T8> Input_In,
            out T Item_1_Out)
        {
            // A null tuple throws NullReferenceException on this read, as it does in every reader
            // here.
            var item = Input_In.Item1;
            Item_1_Out = item;
        }

        public static void Item2<T2, T, T3, T4, T5, T6, T7, T8>(
            global::System.Tuple<T2, T, T3, T4, T5, T6, T7, T8> Input_In,
            out T Item_2_Out)
        {
            var item = Input_In.Item2;
            Item_2_Out = item;
        }

        public static void Item3<T2, T3, T, T4, T5, T6, T7, T8>(
            global::System.Tuple<T2, T3, T, T4, T5, T6, T7, T8> Input_In,
            out T Item_3_Out)
        {
            var item = Input_In.Item3;
            Item_3_Out = item;
        }

        public static void Item4<T2, T3, T4, T, T5, T6, T7, T8>(
            global::System.Tuple<T2, T3, T4, T, T5, T6, T7, T8> Input_In,
            out T Item_4_Out)
        {
            var item = Input_In.Item4;
            Item_4_Out = item;
        }

        public static void Item5<T2, T3, T4, T5, T, T6, T7, T8>(
            global::System.Tuple<T2, T3, T4, T5, T, T6, T7, T8> Input_In,
            out T Item_5_Out)
        {
            var item = Input_In.Item5;
            Item_5_Out = item;
        }

        public static void Item6<T2, T3, T4, T5, T6, T, T7, T8>(
            global::System.Tuple<T2, T3, T4, T5, T6, T, T7, T8> Input_In,
            out T Item_6_Out)
        {
            var item = Input_In.Item6;
            Item_6_Out = item;
        }

        public static void Item7<T2, T3, T4, T5, T6, T7, T, T8>(
            global::System.Tuple<T2, T3, T4, T5, T6, T7, T, T8> Input_In,
            out T Item_7_Out)
        {
            // Item7 is the last item stored directly; anything past seven items lives in Rest.
            var item = Input_In.Item7;
            Item_7_Out = item;
        }

        public static void Rest<T2, T3, T4, T5, T6, T7, T8, T>(
            global::System.Tuple<T2, T3, T4, T5, T6, T7, T8, T> Input_In,
            out T Rest_Out)
        {
            // Returns the whole Rest tuple, not its first item. For a tuple joined from 1 to 7 and
            // Tuple.Create(8), the result is that Tuple.Create(8), whose Item1 is 8.
            var rest = Input_In.Rest;
            Rest_Out = rest;
        }

        public static void Split<T8, T7, T6, T5, T4, T3, T2, T>(
            global::System.Tuple<T8, T7, T6, T5, T4, T3, T2, T> Input_In,
            out T8 Item_1_Out,
            out T7 Item_2_Out,
            out T6 Item_3_Out,
            out T5 Item_4_Out,
            out T4 Item_5_Out,
            out T3 Item_6_Out,
            out T2 Item_7_Out,
            out T Rest_Out)
        {
            // Splits through TupleHelpers.Split rather than a Deconstruct call, then copies its
            // eight results out in order, with Rest last.
            TupleHelpers.Split<T8, T7, T6, T5, T4, T3, T2, T>(
                Input_In,
                out var item1,
                out var item2,
                out var item3,
                out var item4,
                out var item5,
                out var item6,
                out var item7,
                out var rest
            );
            Item_1_Out = item1;
            Item_2_Out = item2;
            Item_3_Out = item3;
            Item_4_Out = item4;
            Item_5_Out = item5;
            Item_6_Out = item6;
            Item_7_Out = item7;
            Rest_Out = rest;
        }
    }
}

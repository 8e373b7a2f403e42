/*
 * Node operations for the six-item System.Tuple. Join builds one from six values, Split gives all
 * six back, Item1 to Item6 read one item each, and CreateDefault fills every item from a witness.
 * A System.Tuple cannot change once made, so changing an item means splitting and joining again.
 * In Join and Split the type parameter names run in reverse, with T6 as the first item's type. In
 * each ItemN the type of the item read is named T.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using System;
using System.Runtime.CompilerServices;

namespace _CoreLibBasics_.Primitive.Tuple__6_Items.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void Join<T6, T5, T4, T3, T2, T>(
            T6 Item_1_In,
            T5 Item_2_In,
            T4 Item_3_In,
            T3 Item_4_In,
            T2 Item_5_In,
            T Item_6_In,
            out global::System.Tuple<T6, T5, T4, T3, T2, T> Output_Out)
        {
            // The items keep the order of the inputs: Item_1_In becomes Item1 and Item_6_In
            // becomes Item6.
            var tuple = new global::System.Tuple<T6, T5, T4, T3, T2, T>(
                Item_1_In,
                Item_2_In,
                Item_3_In,
                Item_4_In,
                Item_5_In,
                Item_6_In
            );
            Output_Out = tuple;
        }

        /// <summary>
        /// One witness struct must give a default for each of the six item types, asked for in
        /// order from item 1 to item 6. Where two items share a type, the same witness method
        /// serves both.
        /// </summary>
        [CreateDefault]
        public static global::System.Tuple<T, T2, T3, T4, T5, T6> CreateDefault<T, T2, T3, T4, T5, T6, TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6>
        {
            var witness = default(TWitness);
            witness.CreateDefault(out T item1);
            witness.CreateDefault(out T2 item2);
            witness.CreateDefault(out T3 item3);
            witness.CreateDefault(out T4 item4);
            witness.CreateDefault(out T5 item5);
            witness.CreateDefault(out T6 item6);
            return new global::System.Tuple<T, T2, T3, T4, T5, T6>(item1, item2, item3, item4, item5, item6);
        }

        public static void Item1<T, T2, T3, T4, T5, T6>(
            global::System.Tuple<T, T2, T3, T4, T5, T6> Input_In,
            out T Item_1_Out)
        {
            // A null Input_In throws NullReferenceException at this read.
            var item = Input_In.Item1;
            Item_1_Out = item;
        }

        public static void Item2<T2, T, T3, T4, T5, T6>(
            global::System.Tuple<T2, T, T3, T4, T5, T6> Input_In,
            out T Item_2_Out)
        {
            // Here the first type parameter, T2, is item 1's type, and T is item 2's.
            var item = Input_In.Item2;
            Item_2_Out = item;
        }

        public static void Item3<T2, T3, T, T4, T5, T6>(
            global::System.Tuple<T2, T3, T, T4, T5, T6> Input_In,
            out T Item_3_Out)
        {
            var item = Input_In.Item3;
            Item_3_Out = item;
        }

        public static void Item4<T2, T3, T4, T, T5, T6>(
            global::System.Tuple<T2, T3, T4, T, T5, T6> Input_In,
            out T Item_4_Out)
        {
            var item = Input_In.Item4;
            Item_4_Out = item;
        }

        public static void Item5<T2, T3, T4, T5, T, T6>(
            global::System.Tuple<T2, T3, T4, T5, T, T6> Input_In,
            out T Item_5_Out)
        {
            var item = Input_In.Item5;
            Item_5_Out = item;
        }

        public static void Item6<T2, T3, T4, T5, T6, T>(
            global::System.Tuple<T2, T3, T4, T5, T6, T> Input_In,
            out T Item_6_Out)
        {
            var item = Input_In.Item6;
            Item_6_Out = item;
        }

        public static void Split<T6, T5, T4, T3, T2, T>(
            global::System.Tuple<T6, T5, T4, T3, T2, T> Input_In,
            out T6 Item_1_Out,
            out T5 Item_2_Out,
            out T4 Item_3_Out,
            out T3 Item_4_Out,
            out T2 Item_5_Out,
            out T Item_6_Out)
        {
            // Deconstruct yields the same six values the Item1 to Item6 readers give, and they are
            // copied out in item order.
            Input_In.Deconstruct<T6, T5, T4, T3, T2, T>(
                out var item1,
                out var item2,
                out var item3,
                out var item4,
                out var item5,
                out var item6
            );
            Item_1_Out = item1;
            Item_2_Out = item2;
            Item_3_Out = item3;
            Item_4_Out = item4;
            Item_5_Out = item5;
            Item_6_Out = item6;
        }
    }
}

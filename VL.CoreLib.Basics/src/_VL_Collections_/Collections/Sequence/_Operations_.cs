/*
 * Sequence operations exposed as static methods that hand their results back through out
 * parameters. Most are one-line forwards to EnumerableNodes or to System.Linq.EnumerableEx, so
 * their laziness and their behavior on empty input come from those helpers. The numeric folds
 * (Average, Sum, Min, Max, Contains and their selector forms) are generic over a TWitness struct.
 * Each creates default(TWitness) and calls it for addition, division, comparison, equality and the
 * starting value, so one body serves every type that has such a witness. RecursiveTree builds a
 * Spread breadth first through SpreadBuilder operations, giving each builder a fresh node
 * sub-context.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using System.IO;

namespace _VL_Collections_.Collections.Sequence
{
    [Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static partial class _Operations_
    {
        /// <summary>
        /// Empty marker type that RecursiveTree passes to CreateSubContext through typeof,
        /// alongside the document and element ids.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// All, AND_Spectral, Any and Any_Predicate forward to EnumerableNodes and return only its
        /// result, so any short-circuiting is decided there.
        /// </summary>
        public static void All<T>(IEnumerable<T> Input_In, Func<T, bool> Predicate_In, out bool Result_Out) => Result_Out = EnumerableNodes.All(Input_In, Predicate_In);
        public static void AND_Spectral(IEnumerable<bool> Input_In, out bool Result_Out) => Result_Out = EnumerableNodes.AND(Input_In);
        public static void Any<T>(IEnumerable<T> Input_In, out bool Result_Out) => Result_Out = EnumerableNodes.Any(Input_In);
        public static void Any_Predicate<T>(IEnumerable<T> Input_In, Func<T, bool> Predicate_In, out bool Result_Out) => Result_Out = EnumerableNodes.Any(Input_In, Predicate_In);
        /// <summary>
        /// Computes the mean in one pass: every element is added to a running total and counted,
        /// then the total is scaled by the count. For input 2, 4, 9 the total is 15 and the count
        /// is 3, so OperatorDivide_Scale gets 15 and 3f and yields 5. Input_In is enumerated once,
        /// so single-use sequences work.
        /// </summary>
        public static void Average<T2, T, TWitness>(T2 Input_In, out T Result_Out)
            where T2 : IEnumerable<T>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Witness structs carry no data, so default(TWitness) is enough to reach their
            // operations.
            var iW = default(TWitness);

            var step = 1;
            // The running total starts from the witness default, which is also the total an empty
            // input reaches before the division.
            iW.CreateDefault(out var defaultValue);
            var num = defaultValue;
            var num2 = 0;

            var num3 = 0;
            foreach (var value2 in Input_In)
            {
                // OperatorPlus receives the element first and the running total second; keep that
                // order if a witness's addition is not commutative.
                iW.OperatorPlus(value2, num, out var num4);
                // step is what the count grows by per element, so num2 ends equal to the number of
                // elements read.
                var num5 = num2 + step;
                num = num4;
                num2 = num5;
                num3++;
            }

            var value = num2;
            // The count becomes a float because the divide operation scales by a float. With an
            // empty input the divisor is 0f, and the result is whatever the witness's division
            // gives for that.
            var num6 = (float)value;
            iW.OperatorDivide_Scale(num, num6, out var value3);
            var result = value3;
            Result_Out = result;
        }
        /// <summary>
        /// Same fold as Average, but each element is first mapped by Selector_In, so the mean is
        /// taken over the projected values. For projected values 1, 2, 6 the total 9 is scaled by
        /// 3f, giving 3.
        /// </summary>
        public static void Average_Selector<T3, T2, T, TWitness>(T3 Input_In, Func<T2, T> Selector_In, out T Result_Out)
            where T3 : IEnumerable<T2>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var iW = default(TWitness);

            var step = 1;
            iW.CreateDefault(out var defaultValue);
            var num = defaultValue;
            var num2 = 0;

            var num3 = 0;
            foreach (var value2 in Input_In)
            {
                // The selector runs once per element, in input order, before its result enters the
                // sum.
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Selector_In, value2, out var value3);
                iW.OperatorPlus(value3, num, out var num4);
                var num5 = num2 + step;
                num = num4;
                num2 = num5;
                num3++;
            }

            var value = num2;
            var num6 = (float)value;
            iW.OperatorDivide_Scale(num, num6, out var value4);
            var result = value4;
            Result_Out = result;
        }
        /// <summary>
        /// Scans Input_In with the witness's equality and stops at the first element equal to
        /// Value_In, so later elements are never enumerated. An empty input, or no match, leaves
        /// the result false. For 3, 7, 7, 9 and value 7, the scan reads 3 and then 7, and breaks
        /// with true.
        /// </summary>
        public static void Contains<T2, T, TWitness>(T2 Input_In, T Value_In, out bool Result_Out)
            where T2 : IEnumerable<T>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>
        {
            var iW = default(TWitness);

            var found = false;

            var index = 0;
            foreach (var value2 in Input_In)
            {
                // The element is passed first and Value_In second, which matters only for an
                // asymmetric equality.
                iW.OperatorEquals(value2, Value_In, out var isEqual);
                if (isEqual)
                {
                    found = isEqual;
                    break;
                }
                index++;
            }

            var result = found;
            Result_Out = result;
        }
        /// <summary>
        /// The loop breaks on the first match, which leaves found true. With no match or an empty
        /// input, found stays false.
        /// </summary>
        public static void Contains_Selector<T4, T2, T3, T, TWitness>(T4 Input_In, T3 Value_In, Func<T3, T> Selector_In, out bool Result_Out)
            where T4 : IEnumerable<T2>
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>
        {
            var iW = default(TWitness);
            // Value_In is projected by Selector_In once, before the loop, so the selector's cost
            // does not grow with the input length.
            _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Selector_In, Value_In, out var value);

            var found = false;

            var index = 0;
            foreach (var value2 in Input_In)
            {
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<T2, T, TWitness>(), value2, out var value3);
                iW.OperatorEquals(value3, value, out var isEqual);
                found = isEqual;
                if (isEqual)
                {
                    break;
                }
                index++;
            }

            var result = found;
            Result_Out = result;
        }
        /// <summary>
        /// Supplies an empty sequence as the default instance for IEnumerable&lt;T&gt;, as marked
        /// by CreateDefaultAttribute.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static IEnumerable<T> CreateDefault<T>()
        {
            return EnumerableNodes.Empty<T>();
        }
        /// <summary>
        /// Passes Default_Value_In on for the empty case and splits
        /// EnumerableNodes.FirstOrDefault's two results: the returned T2 goes to Output_Out and the
        /// element goes to Result_Out. Max and Min use this to seed their folds and then iterate
        /// the returned T2.
        /// </summary>
        public static void FirstOrDefault<T2, T>(T2 Input_In, T Default_Value_In, out T2 Output_Out, out T Result_Out)
            where T2 : IEnumerable<T>
        {
            var result = EnumerableNodes.FirstOrDefault<T, T2>(Input_In, Default_Value_In, out var element);
            Output_Out = result;
            Result_Out = element;
        }
        /// <summary>
        /// Same split of results as FirstOrDefault, with Predicate_In handed on to EnumerableNodes.
        /// </summary>
        public static void FirstOrDefault_Predicate<T2, T>(T2 Input_In, T Default_Value_In, Func<T, bool> Predicate_In, out T2 Output_Out, out T Result_Out)
            where T2 : IEnumerable<T>
        {
            var result = EnumerableNodes.FirstOrDefault<T, T2>(Input_In, Default_Value_In, Predicate_In, out var element);
            Output_Out = result;
            Result_Out = element;
        }
        /// <summary>
        /// The first spread from EnumerableNodes.GetPairedSpreadsSwapped goes to Ouput_Out and the
        /// second to Output_2_Out, in that order.
        /// </summary>
        public static void GetPairedSpreadsSwapped<T>(IEnumerable<T> Input_In, out Spread<T> Ouput_Out, out Spread<T> Output_2_Out)
        {
            EnumerableNodes.GetPairedSpreadsSwapped(Input_In, out var first, out var second);
            Ouput_Out = first;
            Output_2_Out = second;
        }
        /// <summary>
        /// Mirror of FirstOrDefault that calls EnumerableNodes.LastOrDefault, with the same
        /// mapping: the returned T2 goes to Output_Out and the element to Result_Out.
        /// </summary>
        public static void LastOrDefault<T2, T>(T2 Input_In, T Default_Value_In, out T2 Output_Out, out T Result_Out)
            where T2 : IEnumerable<T>
        {
            var result = EnumerableNodes.LastOrDefault<T, T2>(Input_In, Default_Value_In, out var element);
            Output_Out = result;
            Result_Out = element;
        }
        public static void LastOrDefault_Predicate<T2, T>(T2 Input_In, T Default_Value_In, Func<T, bool> Predicate_In, out T2 Output_Out, out T Result_Out)
            where T2 : IEnumerable<T>
        {
            var result = EnumerableNodes.LastOrDefault<T, T2>(Input_In, Default_Value_In, Predicate_In, out var element);
            Output_Out = result;
            Result_Out = element;
        }
        /// <summary>
        /// Folds the input with the range Max operation. The seed is the first element, or the
        /// witness default when there is no first element. Seeding with an element keeps the
        /// default out of any non-empty comparison: if the default were 0, input -3, -1 would
        /// otherwise give 0 instead of -1. For 4, 9, 2 the seed is 4 and the result is 9.
        /// </summary>
        public static void Max<T2, T, TWitness>(T2 Input_In, out T Result_Out)
            where T2 : IEnumerable<T>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var iW = default(TWitness);
            // The default is only the fallback handed to FirstOrDefault; it becomes the result
            // only when the input has no first element.
            iW.CreateDefault(out var defaultValue);
            var value = defaultValue;
            FirstOrDefault(Input_In, value, out var value2, out var value3);
            var num = value3;
            var num2 = 0;

            // Iterates the T2 that FirstOrDefault handed back as Output_Out, not Input_In itself.
            foreach (var ix in value2)
            {
                // The element is passed first and the running maximum second; the range Max
                // decides ties between them.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<T, TWitness>(ix, num, out var max);
                num = max;
                num2++;
            }

            Result_Out = num;
        }
        /// <summary>
        /// Projects every element into a Spread first, then runs the same seeded fold as Max over
        /// that Spread. Materializing the values means Selector_In runs once per element, and both
        /// the seed lookup and the fold read the Spread instead of Input_In. An empty input yields
        /// the witness default.
        /// </summary>
        public static void Max_Selector<T3, T2, T, TWitness>(T3 Input_In, Func<T2, T> Selector_In, out T Result_Out)
            where T3 : IEnumerable<T2>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var value = default(Spread<T>);
            var iW = default(TWitness);
            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>(default(Spread<T>), 16);
            try
            {
                var num2 = 0;
                foreach (var value2 in Input_In)
                {
                    _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Selector_In, value2, out var value3);
                    builder.Add(value3);
                    num2++;
                }
            }
            finally
            {
                // Commit sits in finally, so the builder is committed even when the selector or
                // the enumeration throws. The exception still propagates, and the half-built
                // spread is then discarded.
                value = builder.Commit();
            }

            iW.CreateDefault(out var defaultValue);
            var value4 = defaultValue;
            // FirstOrDefault is instantiated with T2 = Spread<T>, so its returned T2 is a Spread
            // that can be read through AsSpan.
            FirstOrDefault(value, value4, out var value5, out var value6);
            var num3 = value6;
            var num4 = 0;
            // The fold walks the span by index, bounded by the span's own length, instead of using
            // an enumerator.
            var span = value5.AsSpan();
            for (var num5 = 0; num5 < span.Length; num5++)
            {
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<T, TWitness>(span[num5], num3, out var max);
                num3 = max;
                num4++;
            }

            Result_Out = num3;
        }
        /// <summary>
        /// Same shape as Max, but with the range Min operation and an IAdaptiveOperatorLess
        /// witness. It is seeded with the first element, or with the witness default for empty
        /// input. For 4, 9, 2 the seed is 4 and the result is 2.
        /// </summary>
        public static void Min<T2, T, TWitness>(T2 Input_In, out T Result_Out)
            where T2 : IEnumerable<T>
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            var iW = default(TWitness);
            iW.CreateDefault(out var defaultValue);
            var value = defaultValue;
            FirstOrDefault(Input_In, value, out var value2, out var value3);
            var num = value3;
            var num2 = 0;

            foreach (var ix in value2)
            {
                // Element first and running minimum second, the same argument order as in Max.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<T, TWitness>(ix, num, out var min);
                num = min;
                num2++;
            }

            Result_Out = num;
        }
        /// <summary>
        /// Same as Max_Selector but with Min: the projected values are gathered into a Spread,
        /// committed in finally and folded from its first element. Selector_In therefore runs once
        /// per element.
        /// </summary>
        public static void Min_Selector<T3, T2, T, TWitness>(T3 Input_In, Func<T2, T> Selector_In, out T Result_Out)
            where T3 : IEnumerable<T2>
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            var value = default(Spread<T>);
            var iW = default(TWitness);
            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>(default(Spread<T>), 16);
            try
            {
                var num2 = 0;
                foreach (var value2 in Input_In)
                {
                    _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Selector_In, value2, out var value3);
                    builder.Add(value3);
                    num2++;
                }
            }
            finally
            {
                value = builder.Commit();
            }

            iW.CreateDefault(out var defaultValue);
            var value4 = defaultValue;
            FirstOrDefault(value, value4, out var value5, out var value6);
            var num3 = value6;
            var num4 = 0;
            var span = value5.AsSpan();
            for (var num5 = 0; num5 < span.Length; num5++)
            {
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<T, TWitness>(span[num5], num3, out var min);
                num3 = min;
                num4++;
            }

            Result_Out = num3;
        }
        /// <summary>
        /// None, None_Predicate and OR_Spectral forward straight to EnumerableNodes.
        /// </summary>
        public static void None<T>(IEnumerable<T> Input_In, out bool Result_Out) => Result_Out = EnumerableNodes.None(Input_In);
        public static void None_Predicate<T>(IEnumerable<T> Input_In, Func<T, bool> Predicate_In, out bool Result_Out) => Result_Out = EnumerableNodes.None(Input_In, Predicate_In);
        public static void OR_Spectral(IEnumerable<bool> Input_In, out bool Result_Out) => Result_Out = EnumerableNodes.OR(Input_In);
        /// <summary>
        /// Builds a tree breadth first into one flat Spread: the initial element, then each level
        /// made by calling Create_Children_In on every element of the previous level together with
        /// that level's depth index. Take Max_Depth_In 2, where root R yields A and B at depth 0,
        /// and A and B yield A1 and B1 at depth 1: the result is R, A, B, A1, B1. A depth of 0 or
        /// less yields just the initial element. A level with no children leaves every later level
        /// empty, while the loop still runs to Max_Depth_In.
        /// </summary>
        public static void RecursiveTree<T, T2>(int Max_Depth_In, T Initial_Element_In, Func<T, int, T2> Create_Children_In, out Spread<T> Result_Out)
            where T2 : IEnumerable<T>
        {
            // The accumulating builder gets its own node sub-context, created from the current
            // NodeContext.
            var nodeContext = VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "MsxH1gVr3EoDPZtL49k7Si", 373020u, typeof(_Operations_.__WITNESS__));
            var num = 0;
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Create<T>(nodeContext, num, out var value);
            // Add hands back the builder to continue with. That same value serves as the
            // accumulator value4 and as the first level, so depth 0 walks a builder that holds
            // only the initial element.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add(value, Initial_Element_In, out var value3);
            var value4 = value3;
            var level = value3;
            for (var index = 0; index < Max_Depth_In; index++)
            {
                var depth = index;
                // Each depth gets a fresh builder and sub-context, so a level holds only the
                // children of the previous level, not the whole tree so far.
                var nodeContext2 = VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "J2C5sH8p17AGkalXwSbEiK", 373039u, typeof(_Operations_.__WITNESS__));
                var num2 = 0;
                _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Create<T>(nodeContext2, num2, out var value5);
                var value6 = value5;

                var num3 = 0;
                foreach (var item in level)
                {
                    // Create_Children_In receives the parent element and the zero-based depth; its
                    // T2 result can be used as IEnumerable<T> because of the constraint.
                    _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke(Create_Children_In, item, depth, out var value7);
                    IEnumerable<T> value8 = value7;
                    // AddRange also hands back the builder to continue with, so value6 is
                    // reassigned after every call rather than assumed unchanged.
                    _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.AddRange(value6, value8, out var value9);
                    value6 = value9;
                    num3++;
                }

                IEnumerable<T> value10 = value6;
                // Children join the accumulator only after the level has been fully walked. On the
                // first pass, level and value4 are the same builder, so adding inside the inner
                // loop would change the builder being enumerated.
                _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.AddRange(value4, value10, out var value11);
                value4 = value11;
                // The new level becomes the input of the next depth; builders of earlier levels
                // are not read again.
                level = value6;
            }

            // ToSpread's first output is discarded, and only the finished Spread is returned.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread(value4, out var _, out var value12);
            var result = value12;
            Result_Out = result;
        }
        public static void SequenceEqual<T>(IEnumerable<T> Input_In, IEnumerable<T> Second_In, out bool Result_Out) => Result_Out = EnumerableNodes.SequenceEqual(Input_In, Second_In);
        /// <summary>
        /// SplitFirst and SplitLast send EnumerableNodes' rest sequence to Output_Out and the
        /// single element to Result_Out, passing Default_Value_In along for the element.
        /// </summary>
        public static void SplitFirst<T>(IEnumerable<T> Input_In, T Default_Value_In, out IEnumerable<T> Output_Out, out T Result_Out)
        {
            EnumerableNodes.SplitFirst(Input_In, Default_Value_In, out var rest, out var element);
            Output_Out = rest;
            Result_Out = element;
        }
        public static void SplitLast<T>(IEnumerable<T> Input_In, T Default_Value_In, out IEnumerable<T> Output_Out, out T Result_Out)
        {
            EnumerableNodes.SplitLast(Input_In, Default_Value_In, out var rest, out var element);
            Output_Out = rest;
            Result_Out = element;
        }
        /// <summary>
        /// Left fold from the witness default: each element is added with OperatorPlus, element
        /// first and running total second. For 1, 2, 3 with a default of 0, the total goes 1, 3, 6.
        /// An empty input returns the default unchanged.
        /// </summary>
        public static void Sum<T2, T, TWitness>(T2 Input_In, out T Result_Out)
            where T2 : IEnumerable<T>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var iW = default(TWitness);
            iW.CreateDefault(out var defaultValue);
            var num = defaultValue;

            var num2 = 0;
            foreach (var value in Input_In)
            {
                iW.OperatorPlus(value, num, out var num3);
                num = num3;
                num2++;
            }

            Result_Out = num;
        }
        /// <summary>
        /// Same fold as Sum, but over the values Selector_In returns, with one selector call per
        /// element in input order.
        /// </summary>
        public static void Sum_Selector<T3, T2, T, TWitness>(T3 Input_In, Func<T2, T> Selector_In, out T Result_Out)
            where T3 : IEnumerable<T2>
            where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var iW = default(TWitness);
            iW.CreateDefault(out var defaultValue);
            var num = defaultValue;

            var num2 = 0;
            foreach (var value2 in Input_In)
            {
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Selector_In, value2, out var value3);
                iW.OperatorPlus(value3, num, out var num3);
                num = num3;
                num2++;
            }

            Result_Out = num;
        }
        /// <summary>
        /// Wraps the bytes through StreamUtils.ToStream, handing Writeable_In over as is and
        /// returning the stream as an IResourceProvider.
        /// </summary>
        public static void ToStream(IEnumerable<byte> Input_In, bool Writeable_In, out IResourceProvider<Stream> Result_Out) => Result_Out = StreamUtils.ToStream(Input_In, Writeable_In);
        public static void ToString(IEnumerable<char> Input_In, out string Result_Out) => Result_Out = EnumerableNodes.ToString(Input_In);
        /// <summary>
        /// Same output mapping as GetPairedSpreadsSwapped, forwarding to
        /// EnumerableNodes.GetPairedSpreads.
        /// </summary>
        public static void GetPairedSpreads<T>(IEnumerable<T> Input_In, out Spread<T> Output_Out, out Spread<T> Output_2_Out)
        {
            EnumerableNodes.GetPairedSpreads(Input_In, out var first, out var second);
            Output_Out = first;
            Output_2_Out = second;
        }
        /// <summary>
        /// Unlike most forwards here, ToList enumerates the input at once and copies it into a new
        /// List&lt;T&gt;.
        /// </summary>
        public static void ToList<T>(IEnumerable<T> Input_In, out List<T> Result_Out) => Result_Out = Input_In.ToList();
        /// <summary>
        /// Aggregate folds from Seed_In through EnumerableNodes; Scan below takes the same
        /// arguments but yields the intermediate accumulations.
        /// </summary>
        public static void Aggregate<T2, T>(IEnumerable<T2> Input_In, T Seed_In, Func<T, T2, T> Accumulator_In, out T Result_Out) => Result_Out = EnumerableNodes.Aggregate(Input_In, Seed_In, Accumulator_In);
        /// <summary>
        /// Cast and OfType accept the non-generic IEnumerable, so sequences without a static
        /// element type can be converted.
        /// </summary>
        public static void Cast<T>(System.Collections.IEnumerable Input_In, out IEnumerable<T> Result_Out) => Result_Out = EnumerableNodes.Cast<T>(Input_In);
        public static void Concat<T>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Concat(Input_In, Input_2_In);
        public static void Count<T>(IEnumerable<T> Input_In, out int Result_Out) => Result_Out = EnumerableNodes.Count(Input_In);
        public static void Count_Predicate<T>(IEnumerable<T> Input_In, Func<T, bool> Predicate_In, out int Result_Out) => Result_Out = EnumerableNodes.Count(Input_In, Predicate_In);
        public static void DefaultIfEmpty<T>(IEnumerable<T> Input_In, T Default_Value_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.DefaultIfEmpty(Input_In, Default_Value_In);
        public static void Distinct<T>(IEnumerable<T> Input_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Distinct(Input_In);
        /// <summary>
        /// Distinct_Selector and both DistinctUntilChanged forms come from
        /// System.Linq.EnumerableEx. DistinctUntilChanged drops only consecutive repeats, so 1, 1,
        /// 2, 1 becomes 1, 2, 1.
        /// </summary>
        public static void Distinct_Selector<T, T2>(IEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.Distinct(Input_In, Key_Selector_In);
        public static void DistinctUntilChanged<T>(IEnumerable<T> Input_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.DistinctUntilChanged(Input_In);
        public static void DistinctUntilChanged_Selector<T, T2>(IEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.DistinctUntilChanged(Input_In, Key_Selector_In);
        /// <summary>
        /// EnumerableEx.Do runs On_Next_In for each element and On_Completed_In at the end only
        /// while the output is being enumerated, and runs them again on every new enumeration.
        /// </summary>
        public static void Do<T>(IEnumerable<T> Input_In, Action<T> On_Next_In, Action On_Completed_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.Do(Input_In, On_Next_In, On_Completed_In);
        public static void Empty<T>(out IEnumerable<T> Result_Out) => Result_Out = EnumerableNodes.Empty<T>();
        public static void Except<T>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Except(Input_In, Input_2_In);
        public static void Except_Selector<T, T2>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, Func<T, T2> Selector_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.ExceptByKey(Input_In, Input_2_In, Selector_In);
        /// <summary>
        /// EnumerableEx.Expand keeps applying Selector_In to the elements it produces with no depth
        /// limit, unlike RecursiveTree, so it ends only once the selector yields empty sequences.
        /// </summary>
        public static void Expand<T>(IEnumerable<T> Input_In, Func<T, IEnumerable<T>> Selector_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.Expand(Input_In, Selector_In);
        public static void GroupBy<T, T2>(IEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out IEnumerable<IGrouping<T2, T>> Output_Out) => Output_Out = EnumerableNodes.GroupBy(Input_In, Key_Selector_In);
        public static void Intersect<T>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Intersect(Input_In, Input_2_In);
        public static void Intersect_Selector<T, T2>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, Func<T, T2> Selector_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.IntersectByKey(Input_In, Input_2_In, Selector_In);
        public static void IsEmpty<T>(IEnumerable<T> Input_In, out bool Result_Out) => Result_Out = System.Linq.EnumerableEx.IsEmpty(Input_In);
        /// <summary>
        /// MaxBy and MinBy return an IList&lt;T&gt; because several elements can share the extreme
        /// key.
        /// </summary>
        public static void MaxBy<T, T2>(IEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out System.Collections.Generic.IList<T> Result_Out) => Result_Out = System.Linq.EnumerableEx.MaxBy(Input_In, Key_Selector_In);
        /// <summary>
        /// Memoize, Publish and Share return an EnumerableEx IBuffer&lt;T&gt;. Memoize caches
        /// elements so every enumerator sees them all, Publish shows each enumerator the elements
        /// from the point it starts, and Share gives all enumerators one common enumerator.
        /// </summary>
        public static void Memoize<T>(IEnumerable<T> Input_In, out System.Linq.IBuffer<T> Result_Out) => Result_Out = System.Linq.EnumerableEx.Memoize(Input_In);
        public static void MinBy<T, T2>(IEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out System.Collections.Generic.IList<T> Result_Out) => Result_Out = System.Linq.EnumerableEx.MinBy(Input_In, Key_Selector_In);
        public static void OfType<T>(System.Collections.IEnumerable Input_In, out IEnumerable<T> Result_Out) => Result_Out = EnumerableNodes.OfType<T>(Input_In);
        /// <summary>
        /// OrderBy and OrderByDescending return IOrderedEnumerable&lt;T&gt;, which is the input
        /// type ThenBy and ThenByDescending require.
        /// </summary>
        public static void OrderBy<T, T2>(IEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out System.Linq.IOrderedEnumerable<T> Result_Out) => Result_Out = EnumerableNodes.OrderBy(Input_In, Key_Selector_In);
        public static void OrderByDescending<T, T2>(IEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out System.Linq.IOrderedEnumerable<T> Result_Out) => Result_Out = EnumerableNodes.OrderByDescending(Input_In, Key_Selector_In);
        /// <summary>
        /// Select and Select_Many both call EnumerableNodes.Project. The overload is picked by
        /// whether the transformer returns one value or a sequence, and the transformer also
        /// receives the element's index.
        /// </summary>
        public static void Select<T, T2>(IEnumerable<T> Input_In, Func<T, int, T2> Transformer_In, out IEnumerable<T2> Output_Out) => Output_Out = EnumerableNodes.Project(Input_In, Transformer_In);
        public static void Select_Many<T, T2>(IEnumerable<T> Input_In, Func<T, int, IEnumerable<T2>> Transformer_In, out IEnumerable<T2> Output_Out) => Output_Out = EnumerableNodes.Project(Input_In, Transformer_In);
        public static void Publish<T>(IEnumerable<T> Input_In, out System.Linq.IBuffer<T> Result_Out) => Result_Out = System.Linq.EnumerableEx.Publish(Input_In);
        public static void Repeat<T>(T Element_In, int Count_In, out IEnumerable<T> Result_Out) => Result_Out = System.Linq.EnumerableEx.Repeat(Element_In, Count_In);
        public static void Reverse<T>(IEnumerable<T> Input_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Reverse(Input_In);
        /// <summary>
        /// Scan yields the accumulator after each element without yielding the seed, so seed 0 with
        /// input 1, 2, 3 gives 1, 3, 6.
        /// </summary>
        public static void Scan<T2, T>(IEnumerable<T2> Input_In, T Seed_In, Func<T, T2, T> Accumulator_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.Scan(Input_In, Seed_In, Accumulator_In);
        public static void Share<T>(IEnumerable<T> Input_In, out System.Linq.IBuffer<T> Result_Out) => Result_Out = System.Linq.EnumerableEx.Share(Input_In);
        public static void Skip<T>(IEnumerable<T> Input_In, int Count_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Skip(Input_In, Count_In);
        /// <summary>
        /// SkipLast and TakeLast come from EnumerableEx and must read to the end of the input
        /// before they know which elements are last.
        /// </summary>
        public static void SkipLast<T>(IEnumerable<T> Input_In, int Count_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.SkipLast(Input_In, Count_In);
        /// <summary>
        /// SkipWhile, TakeWhile and Where pass each element's index to Predicate_In as its second
        /// argument.
        /// </summary>
        public static void SkipWhile<T>(IEnumerable<T> Input_In, Func<T, int, bool> Predicate_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.SkipWhile(Input_In, Predicate_In);
        /// <summary>
        /// The first part from EnumerableNodes.SplitAt goes to Output_Out and the second part to
        /// Output_2_Out.
        /// </summary>
        public static void SplitAt<T>(IEnumerable<T> Input_In, int Index_In, out IEnumerable<T> Output_Out, out IEnumerable<T> Output_2_Out)
        {
            EnumerableNodes.SplitAt(Input_In, Index_In, out var first, out var second);
            Output_Out = first;
            Output_2_Out = second;
        }
        public static void Take<T>(IEnumerable<T> Input_In, int Count_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Take(Input_In, Count_In);
        public static void TakeLast<T>(IEnumerable<T> Input_In, int Count_In, out IEnumerable<T> Output_Out) => Output_Out = System.Linq.EnumerableEx.TakeLast(Input_In, Count_In);
        public static void TakeWhile<T>(IEnumerable<T> Input_In, Func<T, int, bool> Predicate_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.TakeWhile(Input_In, Predicate_In);
        public static void ThenBy<T, T2>(System.Linq.IOrderedEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out System.Linq.IOrderedEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.ThenBy(Input_In, Key_Selector_In);
        public static void ThenByDescending<T, T2>(System.Linq.IOrderedEnumerable<T> Input_In, Func<T, T2> Key_Selector_In, out System.Linq.IOrderedEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.ThenByDescending(Input_In, Key_Selector_In);
        public static void FromValue<T>(T Input_In, out IEnumerable<T> Result_Out) => Result_Out = EnumerableNodes.ToSequence(Input_In);
        public static void Union<T>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Union(Input_In, Input_2_In);
        public static void Union_Selector<T, T2>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, Func<T, T2> Selector_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.UnionByKey(Input_In, Input_2_In, Selector_In);
        /// <summary>
        /// The first sequence from EnumerableNodes.UnZip goes to Output_Out and the second to
        /// Output_2_Out.
        /// </summary>
        public static void UnZip<T>(IEnumerable<T> Input_In, out IEnumerable<T> Output_Out, out IEnumerable<T> Output_2_Out)
        {
            EnumerableNodes.UnZip(Input_In, out var first, out var second);
            Output_Out = first;
            Output_2_Out = second;
        }
        public static void Where<T>(IEnumerable<T> Input_In, Func<T, int, bool> Predicate_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.Where(Input_In, Predicate_In);
        /// <summary>
        /// Use_Min_Count_In defaults to false through SerializedDefaultValueAttribute and is passed
        /// on to EnumerableNodes.ZipIt. Zip_LINQ below instead combines pairs with a selector
        /// through EnumerableNodes.Zip.
        /// </summary>
        public static void Zip<T>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Use_Min_Count_In, out IEnumerable<T> Output_Out) => Output_Out = EnumerableNodes.ZipIt(Input_In, Input_2_In, Use_Min_Count_In);
        public static void Zip_LINQ<T, T2, T3>(IEnumerable<T> Input_In, IEnumerable<T2> Input_2_In, Func<T, T2, T3> Result_Selector_In, out System.Collections.Generic.IEnumerable<T3> Output_Out) => Output_Out = EnumerableNodes.Zip(Input_In, Input_2_In, Result_Selector_In);
    }
}

/*
 * Provides queries over collections and read-only lists: a count combined with an accumulator,
 * binary searches that find the adjacent pair of items bracketing a key, linear searches by
 * equality, and interpolating variants of the binary search. The binary searches first check the
 * ends of the list. They skip the loop when the key is below the first key or above the last, or
 * when fewer than two items exist; otherwise they halve a window for up to 64 probes, each
 * comparing an item with its successor. The Lerp variants run a keyed binary search and, on
 * success, map the key onto 0 to 1 between the bracketing keys and blend the two values by that
 * fraction. Search_KeySelector builds on IndexOf_KeySelector, and the private __WITNESS__ struct
 * serves the generic Max, Min and Map calls.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;
using System.Linq;
using VL.Core.CompilerServices;

namespace _VL_Collections_.Collections
{
    [VL.Core.ElementAttribute(TracingId = 364275U,
    DocumentId = "CsYvmiCXzFgMbCg5YvFjkW"
    )]
    public static class _Operations_
    {
        public static void SpreadMax([SerializedDefaultValueAttribute("-1", false)] int Accumulator_In, 
            System.Collections.ICollection Input_In,
            out int Output_Out)
        {
            // Count comes from the non-generic ICollection, so any collection type can be passed.
            var count = Input_In.Count;
            
            // Max of the accumulator and the count: the serialized default accumulator of -1 with
            // a count of 4 gives 4, and an accumulator of 7 with a count of 4 gives 7.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<Int32, __WITNESS__>(
                Accumulator_In, 
                count, 
                out var __Result_Out__);

            // The second argument is taken when the condition is false and the third when it is
            // true, so a zero accumulator or an empty collection forces 0 whatever Max returned;
            // an accumulator of 0 with a count of 5 yields 0.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<Int32>(
                Accumulator_In == 0 ||
                count == 0, 
                __Result_Out__, 
                0, 
                out var __default_Result_Out__);

            Output_Out = __default_Result_Out__;
        }

        /// <summary>
        /// Finds the two neighbouring items whose keys bracket the search key. Success is true only
        /// when one item's key is less than or equal to the search key and the next item's key is
        /// greater than or equal to it. Otherwise the outputs describe the nearest end of the list or the last pair
        /// probed.
        /// </summary>
        public static void BinarySearch_KeySelector<T3, T, T2, TWitness>(
            T3 Input_In, 
            Func<T, T2> Key_Selector_In, 
            T2 Search_Key_In, 
            out T Lower_Value_Out, 
            out T Upper_value_Out, 
            out T2 Lower_Key_Out, 
            out T2 Upper_Key_Out, 
            out int Lower_Index_Out, 
            out int Upper_Index_Out, 
            out bool Success_Out)
        where T3 : IReadOnlyList<T>
        where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<T2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T2>
        {

            TWitness __Witness__ = new TWitness();

            var list = (IReadOnlyList<T>)Input_In;

            _VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count<T>(
                (IReadOnlyList<T>)Input_In, 
                out var __Out_1_1__, 
                out var count);
            // lastIndex is derived from count with Dec; it is the position of the last probe and,
            // on an empty list, the source of both index outputs.
            var lastIndex = VL.Lib.Primitive.Integer32Extensions.Dec(count);
            var notEmpty = count > 0;

            // The defaults are only used when the list is empty, where no item exists to report.
            __Witness__.CreateDefault(out T2 defaultKey);
            __Witness__.CreateDefault(out T defaultValue);

            bool search;
            T2 startKey;
            T startValue;
            // end is the index the search window closes on: 0 for a key below the range, lastIndex
            // in every other case.
            int end;

            // The two end items are checked first, so a key outside the range of keys skips the
            // loop entirely.
            if (notEmpty)
            {
                T first = list[0];
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<T, T2>(
                    Key_Selector_In, 
                    first, 
                    out var firstKey);
                // belowFirst is a strict comparison, so a key equal to the first key still goes on
                // to the search.
                __Witness__.OperatorLess(Search_Key_In, firstKey, out var belowFirst);

                T last = list[lastIndex];
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<T, T2>(
                    Key_Selector_In, 
                    last, 
                    out var lastKey);
                __Witness__.OperatorGreater(Search_Key_In, lastKey, out var aboveLast);

                // With fewer than two items there is no adjacent pair to bracket the key, so a
                // single-item list never succeeds, even when the key equals that item's key.
                var tooFew = count < 2;

                // Below the first key, every output refers to item 0. Otherwise the start values
                // are the last item; when a search runs, its first probe replaces them.
                if (belowFirst)
                {
                    startKey = firstKey;
                    startValue = first;
                    end = 0;
                }
                else
                {
                    startKey = lastKey;
                    startValue = last;
                    end = lastIndex;
                }

                // The search runs only when the key lies within [firstKey, lastKey] and at least
                // two items exist.
                search = !(belowFirst | aboveLast | tooFew);
            }
            else
            {
                search = notEmpty;
                startKey = defaultKey;
                startValue = defaultValue;
                end = lastIndex;
            }

            int iterations;
            int position;
            if (search)
            {
                // Probing starts at the middle pair: with end 3, position 1 checks items 1 and 2.
                position = end / 2;
                // 64 probes exceed the roughly 31 halvings that any int-indexed range needs; the
                // cap ends the loop when keys do not ascend and no bracketing pair turns up.
                iterations = 64;
            }
            else
            {
                // Without a search, position sits on the chosen end, so both index outputs point
                // at item 0 for a key below the range and at the last item for one above it.
                iterations = 0;
                position = end;
            }

            // lower and upper bound the window still able to hold the bracket, and each failed
            // probe moves position to the midpoint of the remaining half.
            int lower = 0;
            int upper = end;
            T lowerValue = startValue;
            T upperValue = startValue;
            T2 lowerKey = startKey;
            T2 upperKey = startKey;
            bool success = false;

            for (int i = 0; i < iterations; i++)
            {
                // Each probe reads the item at position and its successor, so position + 1 must be
                // a valid index.
                T lowerItem = list[position];
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<T, T2>(
                    Key_Selector_In, 
                    lowerItem, 
                    out var lowerItemKey);
                // The comparisons are not strict (OperatorLessThan is <=, OperatorGreaterThan is >=),
                // so a search key equal to an item's key is bracketed by that item's pair.
                __Witness__.OperatorLessThan(lowerItemKey, Search_Key_In, out var lowerFits);

                T upperItem = list[VL.Lib.Primitive.Integer32Extensions.Inc(position)];
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<T, T2>(
                    Key_Selector_In, 
                    upperItem, 
                    out var upperItemKey);
                __Witness__.OperatorGreaterThan(upperItemKey, Search_Key_In, out var upperFits);

                var found = lowerFits & upperFits;

                if (!found)
                {
                    // Here the lower item is at or below the key, but the upper item is still
                    // below it, so the bracket lies to the right: lower moves up and position
                    // jumps halfway toward upper. For example, with keys 0, 10, 20, 30 and key 25,
                    // position 1 fails this way, lower becomes 1 and position becomes (1+3)/2 = 2,
                    // where 20 <= 25 <= 30 succeeds.
                    if (lowerFits)
                    {
                        lower = position;
                        position = (position + upper) / 2;
                    }
                    else
                    {
                        upper = position;
                        position = (lower + position) / 2;
                    }
                }

                // The outputs record the pair just probed, read before position moved, so a run
                // that ends without success reports that last pair's values and keys.
                lowerValue = lowerItem;
                upperValue = upperItem;
                lowerKey = lowerItemKey;
                upperKey = upperItemKey;

                // Success exits at once, leaving position on the found pair's lower item.
                if (found)
                {
                    success = true;
                    break;
                }
            }

            // The upper index is position + 1 capped at upper. After a successful probe at
            // position 1 in a four-item list it is 2; when no search ran, position already equals
            // upper, so both indices are the same.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<Int32, __WITNESS__>(
                VL.Lib.Primitive.Integer32Extensions.Inc(position), 
                upper, 
                out var upperIndex);
            
            Lower_Value_Out = lowerValue;
            Upper_value_Out = upperValue;
            Lower_Key_Out = lowerKey;
            Upper_Key_Out = upperKey;
            Lower_Index_Out = position;
            Upper_Index_Out = upperIndex;
            Success_Out = success;

        }

        public static void BinarySearch<T2, T, TWitness>(
            T2 Input_In, 
            T Search_Key_In, 
            out T Lower_Value_Out, 
            out T Upper_value_Out, 
            out int Lower_Index_Out, 
            out int Upper_Index_Out, 
            out bool Success_Out)
        where T2 : IReadOnlyList<T>
        where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {

            TWitness __Witness__ = new TWitness();

            var list = (IReadOnlyList<T>)Input_In;
            
            _VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count<T>(
                (IReadOnlyList<T>)Input_In, 
                out var __Out_1_1__, 
                out var count);
            var lastIndex = VL.Lib.Primitive.Integer32Extensions.Dec(count);
            var notEmpty = count > 0;

            __Witness__.CreateDefault(out T defaultValue);

            bool search;
            T startValue;
            int end;

            // Uses the same end checks and halving as BinarySearch_KeySelector, with each item
            // acting as its own key, so the comparisons run on the items and there are no key
            // outputs.
            if (notEmpty)
            {
                T first = list[0];
                __Witness__.OperatorLess(Search_Key_In, first, out var belowFirst);

                T last = list[lastIndex];
                __Witness__.OperatorGreater(Search_Key_In, last, out var aboveLast);

                var tooFew = count < 2;

                if (belowFirst)
                {
                    startValue = first;
                    end = 0;
                }
                else
                {
                    startValue = last;
                    end = lastIndex;
                }

                // The loop runs only for two or more items with Search_Key_In between the first
                // and last item.
                search = !(belowFirst | aboveLast | tooFew);
            }
            else
            {
                search = notEmpty;
                startValue = defaultValue;
                end = lastIndex;
            }

            int iterations;
            int position;
            if (search)
            {
                position = end / 2;
                iterations = 64;
            }
            else
            {
                // With no search, both value outputs stay at the chosen end item and success stays
                // false; for an empty list they are the witness default.
                iterations = 0;
                position = end;
            }

            int lower = 0;
            int upper = end;
            T lowerValue = startValue;
            T upperValue = startValue;
            bool success = false;

            for (int i = 0; i < iterations; i++)
            {
                T lowerItem = list[position];
                __Witness__.OperatorLessThan(lowerItem, Search_Key_In, out var lowerFits);

                T upperItem = list[VL.Lib.Primitive.Integer32Extensions.Inc(position)];
                __Witness__.OperatorGreaterThan(upperItem, Search_Key_In, out var upperFits);

                var found = lowerFits & upperFits;

                if (!found)
                {
                    if (lowerFits)
                    {
                        lower = position;
                        position = (position + upper) / 2;
                    }
                    else
                    {
                        upper = position;
                        position = (lower + position) / 2;
                    }
                }

                lowerValue = lowerItem;
                upperValue = upperItem;

                if (found)
                {
                    success = true;
                    break;
                }
            }

            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<Int32, __WITNESS__>(
                VL.Lib.Primitive.Integer32Extensions.Inc(position), 
                upper, 
                out var upperIndex);
            
            Lower_Value_Out = lowerValue;
            Upper_value_Out = upperValue;
            Lower_Index_Out = position;
            Upper_Index_Out = upperIndex;
            Success_Out = success;
        }

        public static void BinarySearch_KeyValuePair_Lerp<T2, T, TWitness>(
            T2 Input_In,
            float Search_Key_In, 
            out T Value_Out, 
            out float Position_Out,
            out T Lower_Value_Out,
            out T Upper_value_Out,
            out float Lower_Key_Out,
            out float Upper_Key_Out,
            out int Lower_Index_Out,
            out int Upper_Index_Out,
            out bool Success_Out)
        where T2 : IReadOnlyList<System.Collections.Generic.KeyValuePair<float,T>>
        where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>
        {

            TWitness __Witness__ = new TWitness();

            // Out_1 is the upper end, 1, of the range the key is mapped onto.
            float Out_1 = 1f;

            // Runs the keyed binary search on float keys: out_1 and out_2 are the bracketing
            // values, out_3 and out_4 their keys, out_8 and out_9 their indices, and out_10 is
            // success.
            BinarySearch_KeyValuePair<T2, Single, T, TWitness>(
                Input_In, 
                Search_Key_In, 
                out var out_1, 
                out var out_2, 
                out var out_3, 
                out var out_4, 
                out var out_8, 
                out var out_9, 
                out var out_10);

            T value;
            float position;

            if (out_10)
            {
                float Out_14 = 0f;

                // Maps the search key from [lowerKey, upperKey] onto [0, 1]. Success guarantees
                // lowerKey <= key <= upperKey, so the result lies between 0 and 1.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<Single, __WITNESS__>(
                    Search_Key_In, 
                    out_3, 
                    out_4, 
                    Out_14, 
                    Out_1, 
                    out var __Out_1____6__);

                // Blends the two bracketing values by the mapped fraction: keys 0 and 10 with
                // search key 2.5 give 0.25, and Lerp is applied to the lower and upper values at
                // 0.25.
                __Witness__.Lerp(
                    out_1, 
                    out_2, 
                    __Out_1____6__, 
                    out var __Out__);

                value = __Out__;
                position = __Out_1____6__;
            }
            else
            {
                // On failure there is no pair to blend, so the value falls back to the lower
                // value, which for a key outside the range is the nearest end item's value, and
                // position is 0.
                value = out_1;
                position = 0f;
            }
            
            Value_Out = value;
            Position_Out = position;
            Lower_Value_Out = out_1;
            Upper_value_Out = out_2;
            Lower_Key_Out = out_3;
            Upper_Key_Out = out_4;
            Lower_Index_Out = out_8;
            Upper_Index_Out = out_9;
            Success_Out = out_10;
        }

        public static void BinarySearch_KeySelector_Lerp<T2, T, TWitness>(
            T2 Input_In,
            Func<T, float> Key_Selector_In, 
            float Search_Key_In, 
            out T Value_Out, 
            out float Position_Out,
            out T Lower_Value_Out,
            out T Upper_value_Out,
            out float Lower_Key_Out,
            out float Upper_Key_Out,
            out int Lower_Index_Out,
            out int Upper_Index_Out,
            out bool Success_Out)
        where T2 : IReadOnlyList<T>
        where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>
        {

            TWitness __Witness__ = new TWitness();

            float Out_1 = 1f;

            // Works like the KeyValuePair variant, except that keys are computed from each item
            // with Key_Selector_In instead of read from pairs.
            BinarySearch_KeySelector<T2, T, float, TWitness>(
                Input_In, 
                Key_Selector_In, 
                Search_Key_In, 
                out var out_1, 
                out var out_2, 
                out var out_3, 
                out var out_4, 
                out var out_8, 
                out var out_9, 
                out var out_10);

            T value;
            float position;

            if (out_10)
            {
                float Out_14 = 0f;

                // Map rescales the search key from between out_3 and out_4 onto 0 to 1: keys 4 and
                // 8 with search key 7 give 0.75, which becomes both the blend weight and
                // Position_Out.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<Single, __WITNESS__>(
                    Search_Key_In, 
                    out_3, 
                    out_4, 
                    Out_14, 
                    Out_1, 
                    out var __Out_1____7__);
                
                __Witness__.Lerp(
                    out_1, 
                    out_2, 
                    __Out_1____7__, 
                    out var __Out__);

                value = __Out__;
                position = __Out_1____7__;
            }
            else
            {
                // A failed search reports the lower value unblended, with position 0.
                value = out_1;
                position = 0f;
            }
            
            Value_Out = value;
            Position_Out = position;
            Lower_Value_Out = out_1;
            Upper_value_Out = out_2;
            Lower_Key_Out = out_3;
            Upper_Key_Out = out_4;
            Lower_Index_Out = out_8;
            Upper_Index_Out = out_9;
            Success_Out = out_10;
        }

        public static void BinarySearch_KeyValuePair<T3, T2, T, TWitness>(
            T3 Input_In, 
            T2 Search_Key_In, 
            out T Lower_Value_Out, 
            out T Upper_value_Out, 
            out T2 Lower_Key_Out, 
            out T2 Upper_Key_Out, 
            out int Lower_Index_Out, 
            out int Upper_Index_Out, 
            out bool Success_Out)
        where T3 : IReadOnlyList<System.Collections.Generic.KeyValuePair<T2, T>>
        where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<T2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T2>
        {

            TWitness __Witness__ = new TWitness();

            var list = (IReadOnlyList<KeyValuePair<T2, T>>)Input_In;
            
            _VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count<KeyValuePair<T2, T>>(
                (IReadOnlyList<KeyValuePair<T2, T>>)Input_In, 
                out var __Out_2_1__, 
                out var count);
            var lastIndex = VL.Lib.Primitive.Integer32Extensions.Dec(count);
            var notEmpty = count > 0;

            __Witness__.CreateDefault(out T2 defaultKey);
            // The default pair comes from the shared KeyValuePair helper and fills the value
            // outputs when the list is empty.
            var defaultPair = _VL_Collections_.
                Collections.Common.KeyValuePair._Operations_.CreateDefault<T2, T, TWitness>();

            bool search;
            T2 startKey;
            KeyValuePair<T2, T> startPair;
            int end;

            // Keys are read straight from each pair's Key, so no selector runs; otherwise the
            // search matches BinarySearch_KeySelector step for step.
            if (notEmpty)
            {
                KeyValuePair<T2, T> first = list[0];
                T2 firstKey = first.Key;
                __Witness__.OperatorLess(Search_Key_In, firstKey, out var belowFirst);

                KeyValuePair<T2, T> last = list[lastIndex];
                T2 lastKey = last.Key;
                __Witness__.OperatorGreater(Search_Key_In, lastKey, out var aboveLast);

                var tooFew = count < 2;

                if (belowFirst)
                {
                    startKey = firstKey;
                    startPair = first;
                    end = 0;
                }
                else
                {
                    startKey = lastKey;
                    startPair = last;
                    end = lastIndex;
                }

                search = !(belowFirst | aboveLast | tooFew);
            }
            else
            {
                search = notEmpty;
                startKey = defaultKey;
                startPair = defaultPair;
                end = lastIndex;
            }

            int iterations;
            int position;
            if (search)
            {
                position = end / 2;
                iterations = 64;
            }
            else
            {
                iterations = 0;
                position = end;
            }

            int lower = 0;
            int upper = end;
            KeyValuePair<T2, T> lowerPair = startPair;
            KeyValuePair<T2, T> upperPair = startPair;
            T2 lowerKey = startKey;
            T2 upperKey = startKey;
            bool success = false;

            for (int i = 0; i < iterations; i++)
            {
                KeyValuePair<T2, T> lowerItem = list[position];
                T2 lowerItemKey = lowerItem.Key;
                __Witness__.OperatorLessThan(lowerItemKey, Search_Key_In, out var lowerFits);

                KeyValuePair<T2, T> upperItem = list[VL.Lib.Primitive.Integer32Extensions.Inc(position)];
                T2 upperItemKey = upperItem.Key;
                __Witness__.OperatorGreaterThan(upperItemKey, Search_Key_In, out var upperFits);

                var found = lowerFits & upperFits;

                if (!found)
                {
                    if (lowerFits)
                    {
                        lower = position;
                        position = (position + upper) / 2;
                    }
                    else
                    {
                        upper = position;
                        position = (lower + position) / 2;
                    }
                }

                lowerPair = lowerItem;
                upperPair = upperItem;
                lowerKey = lowerItemKey;
                upperKey = upperItemKey;

                if (found)
                {
                    success = true;
                    break;
                }
            }

            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<Int32, __WITNESS__>(
                VL.Lib.Primitive.Integer32Extensions.Inc(position), 
                upper, 
                out var upperIndex);
            
            // Only the Value parts of the bracketing pairs are returned; their keys come out
            // separately.
            Lower_Value_Out = lowerPair.Value;
            Upper_value_Out = upperPair.Value;
            Lower_Key_Out = lowerKey;
            Upper_Key_Out = upperKey;
            Lower_Index_Out = position;
            Upper_Index_Out = upperIndex;
            Success_Out = success;
        }

        /// <summary>
        /// Scans any IEnumerable in order and returns the position of the first item whose selected
        /// key equals Key_In by the witness's equality; if none matches, it returns -1 with success
        /// false. Duplicates resolve to the earliest match, and an empty sequence gives -1.
        /// </summary>
        public static void IndexOf_KeySelector<T3, T2, T, TWitness>(
            T3 Input_In, 
            Func<T2, T> Key_Selector_In, 
            T Key_In,
            out int Index_Out, 
            out bool Success_Out)
        where T3 : IEnumerable<T2>
        where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>
        {

            TWitness __Witness__ = new TWitness();

            int index = 0;
            bool found = false;
            int position = 0;

            foreach (T2 item in Input_In)
            {
                int current = position;

                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<T2, T>(
                    Key_Selector_In, 
                    item, 
                    out var __Out__);

                __Witness__.OperatorEquals(
                    __Out__, 
                    Key_In, 
                    out var __Success__);

                // index is overwritten for every item, so after a full scan without a match it
                // holds the last position; the switch below replaces that with -1.
                index = current;

                if (__Success__)
                {
                    found = true;
                    break;
                }

                position++;
            }
            
            // Picks index when found and -1 otherwise: searching for key b among keys a, b, c
            // gives 1.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<Int32>(
                found, 
                -1,
                index, 
                out var __Success_Out__);
            
            Index_Out = __Success_Out__;
            Success_Out = found;
        }

        /// <summary>
        /// Finds the first item whose selected key equals Key_In through IndexOf_KeySelector and
        /// returns it. When none matches, it returns Default_Value_In, with index -1 and success
        /// false.
        /// </summary>
        public static void Search_KeySelector<T3, T, T2, TWitness>(
            T3 Input_In, 
            T Default_Value_In, 
            Func<T, T2> Key_Selector_In, 
            T2 Key_In,
            out T Result_Out, 
            out int Index_Out, 
            out bool Success_Out)
        where T3 : IReadOnlyList<T>
        where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T2>
        {

            IndexOf_KeySelector<T3, T, T2, TWitness>(
                Input_In, 
                Key_Selector_In, 
                Key_In, 
                out var out_1, 
                out var out_2);

            var list = (IReadOnlyList<T>)Input_In;

            T result;
            // The list is indexed only on success, so the -1 index of a miss is never used to
            // read.
            if (out_2)
                result = list[out_1];
            else
                result = Default_Value_In;
            
            Result_Out = result;
            Index_Out = out_1;
            Success_Out = out_2;
        }

        /// <summary>
        /// Works like Search_KeySelector, but compares the items themselves with Item_In and scans
        /// inline instead of calling IndexOf_KeySelector.
        /// </summary>
        public static void Search<T2, T, TWitness>(
            T2 Input_In, 
            T Default_Value_In, 
            T Item_In, 
            out T Result_Out, 
            out int Index_Out, 
            out bool Success_Out)
        where T2 : IReadOnlyList<T>
        where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>
        {

            TWitness __Witness__ = new TWitness();

            var list = (IReadOnlyList<T>)Input_In;

            int index = 0;
            bool found = false;
            int position = 0;

            // The scan stops at the first equal item, so with duplicates the earliest index wins;
            // an empty list leaves found false.
            foreach (T item in Input_In)
            {
                int current = position;

                __Witness__.OperatorEquals(
                    item, 
                    Item_In, 
                    out var __Success__);

                index = current;

                if (__Success__)
                {
                    found = true;
                    break;
                }

                position++;
            }
            
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<Int32>(
                found, 
                -1, 
                index, 
                out var __Success_Out__);

            T result;
            // The index from the switch is the matched position here, not -1, because found is
            // true.
            if (found)
                result = list[__Success_Out__];
            else
                result = Default_Value_In;

            Result_Out = result;
            Index_Out = __Success_Out__;
            Success_Out = found;
        }
        
        /// <summary>
        /// Serves as the witness for the generic Max, Min and Map calls in this class, supplying
        /// integer greater-than and less-than comparisons and float addition, multiplication,
        /// division and subtraction.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Single>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Single>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Single>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Single>
        {
            public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out) {
                var Out_1_ = Input_In > Input_2_In;
                
                Result_Out = Out_1_;
            }

            public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out) {
                var Out_1_ = Input_In < Input_2_In;
                
                Result_Out = Out_1_;
            }

            public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out) {
                var Out_1__ = Input_In + Input_2_In;
                
                Output_Out = Out_1__;
            }

            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out) {
                var Out_1__ = Input_In * Input_2_In;
                
                Output_Out = Out_1__;
            }

            /// <summary>
            /// Float division follows IEEE rules, so a zero divisor gives infinity or NaN instead
            /// of throwing.
            /// </summary>
            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out) {
                var Out_1__ = Input_In / Input_2_In;
                
                Output_Out = Out_1__;
            }

            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out) {
                var Out_1__ = Input_In - Input_2_In;
                
                Output_Out = Out_1__;
            }
        }
    }
}

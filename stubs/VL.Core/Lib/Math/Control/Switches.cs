// Stands in for VL.Lib.Control of the VL core library: switch nodes, type switches, synchronizers and a shared unspecified exception.
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace VL.Lib.Control
{
    public static class SwitchNodes
    {
        /// <summary>The second input when the condition holds, else the first.</summary>
        public static T Switch<T>(bool condition, T input, T input2) => condition ? input2 : input;

        /// <summary>The input goes to the output the condition picks; the other output gets the default.</summary>
        public static void SwitchOutput<T>(bool condition, T input, T @default, out T trueOutput, out T falseOutput)
        {
            trueOutput = condition ? input : @default;
            falseOutput = condition ? @default : input;
        }

        /// <summary>The inputs change places when the condition holds.</summary>
        public static void Swap<T>(bool condition, T input, T input2, out T output, out T output2)
        {
            output = condition ? input2 : input;
            output2 = condition ? input : input2;
        }
    }

    public static class ExceptionUtils
    {
        /// <summary>One shared exception for failures that come without one of their own.</summary>
        public static readonly Exception UnspecifiedException = new Exception("Unspecified exception");
    }

    /// <summary>Keeps one state per input item, found by the item's key; states of keys that are gone are dropped (and disposed).</summary>
    public abstract class SynchronizerBase<TKey, TState, TItem, TOutput>
    {
        private Dictionary<TKey, TState> states = new Dictionary<TKey, TState>();

        protected Spread<TOutput> Run(IEnumerable<TItem> input, Func<TItem, TKey> key, Func<TItem, TState> create, Func<TState, TItem, Tuple<TState, TOutput>> updator)
        {
            var next = new Dictionary<TKey, TState>();
            var outputs = new SpreadBuilder<TOutput>();
            foreach (var item in input ?? Array.Empty<TItem>())
            {
                var k = key(item);
                if (!next.TryGetValue(k, out var state) && !states.TryGetValue(k, out state))
                    state = create(item);
                var result = updator(state, item);
                next[k] = result.Item1;
                outputs.Add(result.Item2);
            }
            foreach (var old in states)
                if (!next.ContainsKey(old.Key))
                    (old.Value as IDisposable)?.Dispose();
            states = next;
            return outputs.ToSpread();
        }
    }

    public sealed class Synchronizer<TState, T, T2> : SynchronizerBase<object, TState, T, T2>
    {
        public Synchronizer<TState, T, T2> Update(IEnumerable<T> input, Func<T, object> keySelector, Func<T, TState> create, Func<TState, T, Tuple<TState, T2>> updator, out Spread<T2> outputs)
        {
            outputs = Run(input, keySelector, create, updator);
            return this;
        }
    }

    /// <summary>Each item is its own key.</summary>
    public sealed class SynchronizerInputIsKey<TState, T, T2> : SynchronizerBase<T, TState, T, T2>
    {
        public SynchronizerInputIsKey<TState, T, T2> Update(IEnumerable<T> input, Func<T, TState> create, Func<TState, T, Tuple<TState, T2>> updator, out Spread<T2> outputs)
        {
            outputs = Run(input, item => item, create, updator);
            return this;
        }
    }

    /// <summary>Items are found by their identity.</summary>
    public sealed class SynchronizerVLObjectInput<TState, T2, T> : SynchronizerBase<uint, TState, T2, T> where T2 : IVLObject
    {
        public SynchronizerVLObjectInput<TState, T2, T> Update(IEnumerable<T2> input, Func<T2, TState> create, Func<TState, T2, Tuple<TState, T>> updator, out Spread<T> outputs)
        {
            outputs = Run(input, item => item.Identity, create, updator);
            return this;
        }
    }
}

namespace VL.Lib.Control.Delegation
{
    /// <summary>Calls the first function whose parameter type the input has; the default when none has.</summary>
    public static class TypeSwitches
    {
        public static TResult TypeSwitch<T1, TResult>(object input, Func<T1, TResult> match1, TResult @default)
            => input is T1 v1 ? match1(v1) : @default;

        public static TResult TypeSwitch2<T1, T2, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            return @default;
        }

        public static TResult TypeSwitch3<T1, T2, T3, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            return @default;
        }

        public static TResult TypeSwitch4<T1, T2, T3, T4, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            return @default;
        }

        public static TResult TypeSwitch5<T1, T2, T3, T4, T5, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            return @default;
        }

        public static TResult TypeSwitch6<T1, T2, T3, T4, T5, T6, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            return @default;
        }

        public static TResult TypeSwitch7<T1, T2, T3, T4, T5, T6, T7, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, Func<T7, TResult> match7, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            if (input is T7 v7) return match7(v7);
            return @default;
        }

        public static TResult TypeSwitch8<T1, T2, T3, T4, T5, T6, T7, T8, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, Func<T7, TResult> match7, Func<T8, TResult> match8, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            if (input is T7 v7) return match7(v7);
            if (input is T8 v8) return match8(v8);
            return @default;
        }

        public static TResult TypeSwitch9<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, Func<T7, TResult> match7, Func<T8, TResult> match8, Func<T9, TResult> match9, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            if (input is T7 v7) return match7(v7);
            if (input is T8 v8) return match8(v8);
            if (input is T9 v9) return match9(v9);
            return @default;
        }

        public static TResult TypeSwitch10<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, Func<T7, TResult> match7, Func<T8, TResult> match8, Func<T9, TResult> match9, Func<T10, TResult> match10, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            if (input is T7 v7) return match7(v7);
            if (input is T8 v8) return match8(v8);
            if (input is T9 v9) return match9(v9);
            if (input is T10 v10) return match10(v10);
            return @default;
        }

        public static TResult TypeSwitch11<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, Func<T7, TResult> match7, Func<T8, TResult> match8, Func<T9, TResult> match9, Func<T10, TResult> match10, Func<T11, TResult> match11, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            if (input is T7 v7) return match7(v7);
            if (input is T8 v8) return match8(v8);
            if (input is T9 v9) return match9(v9);
            if (input is T10 v10) return match10(v10);
            if (input is T11 v11) return match11(v11);
            return @default;
        }

        public static TResult TypeSwitch12<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, Func<T7, TResult> match7, Func<T8, TResult> match8, Func<T9, TResult> match9, Func<T10, TResult> match10, Func<T11, TResult> match11, Func<T12, TResult> match12, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            if (input is T7 v7) return match7(v7);
            if (input is T8 v8) return match8(v8);
            if (input is T9 v9) return match9(v9);
            if (input is T10 v10) return match10(v10);
            if (input is T11 v11) return match11(v11);
            if (input is T12 v12) return match12(v12);
            return @default;
        }

        public static TResult TypeSwitch13<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TResult>(object input, Func<T1, TResult> match1, Func<T2, TResult> match2, Func<T3, TResult> match3, Func<T4, TResult> match4, Func<T5, TResult> match5, Func<T6, TResult> match6, Func<T7, TResult> match7, Func<T8, TResult> match8, Func<T9, TResult> match9, Func<T10, TResult> match10, Func<T11, TResult> match11, Func<T12, TResult> match12, Func<T13, TResult> match13, TResult @default)
        {
            if (input is T1 v1) return match1(v1);
            if (input is T2 v2) return match2(v2);
            if (input is T3 v3) return match3(v3);
            if (input is T4 v4) return match4(v4);
            if (input is T5 v5) return match5(v5);
            if (input is T6 v6) return match6(v6);
            if (input is T7 v7) return match7(v7);
            if (input is T8 v8) return match8(v8);
            if (input is T9 v9) return match9(v9);
            if (input is T10 v10) return match10(v10);
            if (input is T11 v11) return match11(v11);
            if (input is T12 v12) return match12(v12);
            if (input is T13 v13) return match13(v13);
            return @default;
        }
    }
}

/*
 * Keeps a generic counter that steps a value by an increment between a minimum and a maximum. When
 * a step lands outside that range, the value is folded back with the witness's Mirror operation
 * and the Reverse direction flips. Arithmetic, comparison, mirroring and default creation all come
 * through a struct witness type parameter, so T needs no operators of its own. Create or
 * CreateDefault builds the instance, Update sets range, increment and default, Up, Down and Reset
 * move the value, and GetValue reads it with the flags. Every change goes through __WITH__, which
 * mutates this instance or, in an immutable context, returns a copy, so callers must keep the
 * returned object.
 */
namespace _CoreLibBasics_.Animation.FrameBased.Advanced
{
    /// <summary>
    /// Provides a stateful up/down counter.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 195184U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "O9Fk9eM8x6dPJdHWfqU8yv")]
    public class CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> : VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// Step size: Up and Down read it as the increment, and Update writes Increment_In here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 195391U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SUMZWD28H13PucJG0YpXt9")]
        public T __slot_SUMZWD28H13PucJG0YpXt9;
        /// <summary>
        /// Start value: Update writes Default_In here, and Reset mirrors it into the range to
        /// restore Value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 195396U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Q3u2D1xoC21LntMCPlBdLY")]
        public T __slot_Q3u2D1xoC21LntMCPlBdLY;
        /// <summary>
        /// The static constructor sets it to "Reset"; like the other static slots it exists once
        /// per closed type T, not once per instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 195414U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A3DKuzDnHAYN6BNKjaIORt")]
        public static string __slot_A3DKuzDnHAYN6BNKjaIORt;
        /// <summary>
        /// Overflow flag: Up sets it to whether its step left the range on either side, Down and
        /// Reset clear it, and GetValue reports it as Overflow_Out.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196169U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "OAXOSsoWdhFMiUyauZeAYE")]
        public bool __slot_OAXOSsoWdhFMiUyauZeAYE;
        /// <summary>
        /// Underflow flag: Down sets it to whether its step left the range on either side, Up and
        /// Reset clear it, and GetValue reports it as Underflow_Out.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196177U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GxHcsSJp3OBOK8AXLReN3b")]
        public bool __slot_GxHcsSJp3OBOK8AXLReN3b;
        /// <summary>
        /// Set false by the static constructor; Reset uses it for both flags and for Reverse.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196701U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "T7CAfLskxCCP7zYjiVPCMp")]
        public static bool __slot_T7CAfLskxCCP7zYjiVPCMp;
        /// <summary>
        /// Set false by the static constructor; Down stores it into the overflow flag.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196818U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JKkZgAFoDbgP9qQ2O4UOEo")]
        public static bool __slot_JKkZgAFoDbgP9qQ2O4UOEo;
        /// <summary>
        /// Set false by the static constructor; Up stores it into the underflow flag.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196854U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JkBIcT4SZ7RPbwthGIQZFq")]
        public static bool __slot_JkBIcT4SZ7RPbwthGIQZFq;
        
        /// <summary>
        /// Current count; it is only brought into range when a step leaves the range or on Reset,
        /// and Update changes the bounds without moving it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 195209U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MBRx0qER5ONMU1PxZfb2w3")]

        public T Value;
        
        /// <summary>
        /// Lower bound, tested with OperatorLess, so a step landing exactly on Minimum stays in
        /// range and is not mirrored.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 195782U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RDclCRsLB50Py54f36TwfT")]

        public T Minimum;
        
        /// <summary>
        /// Upper bound, tested with OperatorGreater, so a step landing exactly on Maximum stays in
        /// range and is not mirrored.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196121U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CS300vaYi0iONp6wKSpQaN")]

        public T Maximum;
        
        /// <summary>
        /// When true, the increment is negated before stepping, so Up counts down and Down counts
        /// up; it flips on every mirrored step.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196187U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "KMdg62DUQ0aM4a3N9vZbzH")]

        public bool Reverse;
        
        
        /// <summary>
        /// Stores every slot as given, with no range check or mirroring; Create and CreateDefault
        /// pass all-default values here and then fill them through the witness.
        /// </summary>
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv(global::VL.Core.NodeContext __context__, uint __identity__, T __slot_SUMZWD28H13PucJG0YpXt9 = default(T), T __slot_Q3u2D1xoC21LntMCPlBdLY = default(T), bool __slot_OAXOSsoWdhFMiUyauZeAYE = default(bool), bool __slot_GxHcsSJp3OBOK8AXLReN3b = default(bool), T Value = default(T), T Minimum = default(T), T Maximum = default(T), bool Reverse = default(bool)) : 
                base(__context__, __identity__)
        {
            this.__slot_SUMZWD28H13PucJG0YpXt9 = __slot_SUMZWD28H13PucJG0YpXt9;
            this.__slot_Q3u2D1xoC21LntMCPlBdLY = __slot_Q3u2D1xoC21LntMCPlBdLY;
            this.__slot_OAXOSsoWdhFMiUyauZeAYE = __slot_OAXOSsoWdhFMiUyauZeAYE;
            this.__slot_GxHcsSJp3OBOK8AXLReN3b = __slot_GxHcsSJp3OBOK8AXLReN3b;
            this.Value = Value;
            this.Minimum = Minimum;
            this.Maximum = Maximum;
            this.Reverse = Reverse;
        }
        
        /// <summary>
        /// Applies named changes from a dictionary: each key absent from values keeps the current
        /// field, and __WITH__ then decides between mutating and copying.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_SUMZWD28H13PucJG0YpXt9", ref __slot_SUMZWD28H13PucJG0YpXt9), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_Q3u2D1xoC21LntMCPlBdLY", ref __slot_Q3u2D1xoC21LntMCPlBdLY), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_OAXOSsoWdhFMiUyauZeAYE", ref __slot_OAXOSsoWdhFMiUyauZeAYE), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_GxHcsSJp3OBOK8AXLReN3b", ref __slot_GxHcsSJp3OBOK8AXLReN3b), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Value", ref Value), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Minimum", ref Minimum), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Maximum", ref Maximum), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Reverse", ref Reverse));
        }
        
        /// <summary>
        /// Single write path for all state; arguments follow the constructor's slot order, so a
        /// swapped argument silently lands in the wrong slot.
        /// </summary>
        internal CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> __WITH__(T __slot_SUMZWD28H13PucJG0YpXt9, T __slot_Q3u2D1xoC21LntMCPlBdLY, bool __slot_OAXOSsoWdhFMiUyauZeAYE, bool __slot_GxHcsSJp3OBOK8AXLReN3b, T Value, T Minimum, T Maximum, bool Reverse)
        {
            // In an immutable context this instance is never changed, so earlier holders of it
            // keep seeing the old state.
            if (this.__GetContext__().IsImmutable)
            {
                // Generic slots compare with EqualityComparer<T>.Default and bools with ==; only
                // if all eight match is this returned, avoiding a needless copy.
                if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(__slot_SUMZWD28H13PucJG0YpXt9, this.__slot_SUMZWD28H13PucJG0YpXt9) && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(__slot_Q3u2D1xoC21LntMCPlBdLY, this.__slot_Q3u2D1xoC21LntMCPlBdLY) && __slot_OAXOSsoWdhFMiUyauZeAYE == this.__slot_OAXOSsoWdhFMiUyauZeAYE && __slot_GxHcsSJp3OBOK8AXLReN3b == this.__slot_GxHcsSJp3OBOK8AXLReN3b && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value) && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Minimum, this.Minimum) && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Maximum, this.Maximum) && Reverse == this.Reverse)
                {
                    return this;
                }
                // The copy keeps the same context and identity, so it stands for the same node in
                // its new state.
                return new CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>(this.__GetContext__(), this.__GetIdentity__(), __slot_SUMZWD28H13PucJG0YpXt9, __slot_Q3u2D1xoC21LntMCPlBdLY, __slot_OAXOSsoWdhFMiUyauZeAYE, __slot_GxHcsSJp3OBOK8AXLReN3b, Value, Minimum, Maximum, Reverse);
            }
            
            // Mutable context: fields are overwritten in place and the same object is returned.
            this.__slot_SUMZWD28H13PucJG0YpXt9 = __slot_SUMZWD28H13PucJG0YpXt9;
            this.__slot_Q3u2D1xoC21LntMCPlBdLY = __slot_Q3u2D1xoC21LntMCPlBdLY;
            this.__slot_OAXOSsoWdhFMiUyauZeAYE = __slot_OAXOSsoWdhFMiUyauZeAYE;
            this.__slot_GxHcsSJp3OBOK8AXLReN3b = __slot_GxHcsSJp3OBOK8AXLReN3b;
            this.Value = Value;
            this.Minimum = Minimum;
            this.Maximum = Maximum;
            this.Reverse = Reverse;
            return this;
        }
        
        /// <summary>
        /// Creates a new instance of Up/Down counter.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> Create<TWitness>(global::VL.Core.NodeContext Node_Context) where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // The placeholder defaults are replaced right away by __Create__, which asks the
            // witness for real defaults.
            CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> @this = new CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>(Node_Context, global::VL.Core.VLObject.NewIdentity(), default(T), default(T), default(bool), default(bool), default(T), default(T), default(T), default(bool));
            return @this.__Create__<TWitness>(Node_Context);
        }
        
        
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> __Create__<TWitness>(global::VL.Core.NodeContext Node_Context) where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when little stack is left, instead of
            // risking an overflow during creation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            TWitness @__w__ = default(TWitness);
            T num0;
            // Five separate witness calls supply increment, default, value, minimum and maximum,
            // matching the order of the __WITH__ arguments below.
            @__w__.CreateDefault(out num0);
            T num1;
            @__w__.CreateDefault(out num1);
            T num2;
            @__w__.CreateDefault(out num2);
            T num3;
            @__w__.CreateDefault(out num3);
            T num4;
            @__w__.CreateDefault(out num4);
            // Both flags and Reverse start false.
            return this.__WITH__(num0, num1, false, false, num2, num3, num4, false);
        }
        
        /// <summary>
        /// Changes the range, the increment and the default value of the counter.
        /// </summary>
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> Update(T Minimum_In, T Maximum_In, T Increment_In, T Default_In)
        {
            // Keeps Value, both flags and Reverse; a Value outside the new range stays there until
            // the next step or Reset.
            return this.__WITH__(Increment_In, Default_In, this.__slot_OAXOSsoWdhFMiUyauZeAYE, this.__slot_GxHcsSJp3OBOK8AXLReN3b, this.Value, Minimum_In, Maximum_In, this.Reverse);
        }
        
        /// <summary>
        /// Increase the value accounting the increment slot. If the value leaves the range, it is mirrored back into it and the direction reverses.
        /// Sets Overflow to true when the value leaves the range and Underflow to false.
        /// </summary>
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> Up<TWitness>() where TWitness: struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>, _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveMirror<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            TWitness @__w__ = default(TWitness);
            T __local_Value = this.Value;
            bool __local_Reverse = this.Reverse;
            T __local_Increment = this.__slot_SUMZWD28H13PucJG0YpXt9;
            T __local_Maximum = this.Maximum;
            T __local_Minimum = this.Minimum;
            // Reverse is read twice: once to choose the sign of the step and once as the base for
            // the flipped direction.
            bool __local_Reverse1 = this.Reverse;
            // Always false here, since the static constructor sets it and nothing shown changes
            // it; Up uses it to clear the underflow flag.
            bool __local_Default_Out = CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>.__slot_JkBIcT4SZ7RPbwthGIQZFq;
            T num0;
            // Negating the increment makes Up move downward while Reverse is set.
            if (__local_Reverse)
            {
                T num1;
                @__w__.OperatorMinus_Negate(__local_Increment, out num1);
                num0 = num1;
            }
            else
            {
                num0 = __local_Increment;
            }
            
            T num2;
            // Example: Minimum 0, Maximum 10, increment 3, Value 9, Reverse false gives a
            // TempValue of 12.
            @__w__.OperatorPlus(__local_Value, num0, out num2);
            T __local_TempValue = num2;
            bool num3;
            @__w__.OperatorGreater(__local_TempValue, __local_Maximum, out num3);
            bool num4;
            @__w__.OperatorLess(__local_TempValue, __local_Minimum, out num4);
            // Leaving the range on either side counts, so with 12 > 10 the flag is true; a
            // TempValue of -2 would count too.
            bool __local_Overflow = num3 || num4;
            T num5;
            bool num6;
            if (__local_Overflow)
            {
                T num7;
                // The out-of-range TempValue is handed to Mirror with both bounds to bring it back
                // inside.
                @__w__.Mirror(__local_TempValue, __local_Minimum, __local_Maximum, out num7);
                num5 = num7;
                // Flipping Reverse makes the next Up in the example add -3, so the counter travels
                // back toward Minimum.
                num6 = !__local_Reverse1;
            }
            else
            {
                num5 = __local_TempValue;
                num6 = __local_Reverse1;
            }
            
            // Writes the crossing into the overflow slot, clears the underflow slot, and leaves
            // increment, default and bounds untouched.
            return this.__WITH__(this.__slot_SUMZWD28H13PucJG0YpXt9, this.__slot_Q3u2D1xoC21LntMCPlBdLY, __local_Overflow, __local_Default_Out, num5, this.Minimum, this.Maximum, num6);
        }
        
        /// <summary>
        /// Decrease the value accounting the increment slot. If the value leaves the range, it is mirrored back into it and the direction reverses.
        /// Sets Underflow to true when the value leaves the range and Overflow to false.
        /// </summary>
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> Down<TWitness>() where TWitness: struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>, _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveMirror<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            TWitness @__w__ = default(TWitness);
            T __local_Value = this.Value;
            bool __local_Reverse = this.Reverse;
            T __local_Increment = this.__slot_SUMZWD28H13PucJG0YpXt9;
            T __local_Minimum = this.Minimum;
            T __local_Maximum = this.Maximum;
            bool __local_Reverse1 = this.Reverse;
            // Always false from the static constructor; Down uses it to clear the overflow flag.
            bool __local_Default_Out = CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>.__slot_JKkZgAFoDbgP9qQ2O4UOEo;
            T num0;
            if (__local_Reverse)
            {
                T num1;
                @__w__.OperatorMinus_Negate(__local_Increment, out num1);
                num0 = num1;
            }
            else
            {
                num0 = __local_Increment;
            }
            
            T num2;
            // Subtracts the signed increment, so with Reverse set Value - (-Inc) steps upward.
            @__w__.OperatorMinus(__local_Value, num0, out num2);
            T __local_TempValue = num2;
            bool num3;
            @__w__.OperatorLess(__local_TempValue, __local_Minimum, out num3);
            bool num4;
            @__w__.OperatorGreater(__local_TempValue, __local_Maximum, out num4);
            // Same range test as Up, but Down stores the result into the underflow slot.
            bool __local_Overflow = num3 || num4;
            T num5;
            bool num6;
            if (__local_Overflow)
            {
                T num7;
                @__w__.Mirror(__local_TempValue, __local_Minimum, __local_Maximum, out num7);
                num5 = num7;
                num6 = !__local_Reverse1;
            }
            else
            {
                num5 = __local_TempValue;
                num6 = __local_Reverse1;
            }
            
            // The third argument, the overflow slot, gets the false constant and the fourth, the
            // underflow slot, gets the crossing.
            return this.__WITH__(this.__slot_SUMZWD28H13PucJG0YpXt9, this.__slot_Q3u2D1xoC21LntMCPlBdLY, __local_Default_Out, __local_Overflow, num5, this.Minimum, this.Maximum, num6);
        }
        
        /// <summary>
        /// Returns the current value with indications of boundary crossings.
        /// </summary>
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> GetValue(out T Value_Out, out bool Underflow_Out, out bool Overflow_Out, out bool Reverse_Out)
        {
            // Reads state only; the instance returned is unchanged.
            T __local_Value = this.Value;
            bool __local_Underflow = this.__slot_GxHcsSJp3OBOK8AXLReN3b;
            bool __local_Overflow = this.__slot_OAXOSsoWdhFMiUyauZeAYE;
            bool __local_Reverse = this.Reverse;
            Value_Out = __local_Value;
            Underflow_Out = __local_Underflow;
            Overflow_Out = __local_Overflow;
            Reverse_Out = __local_Reverse;
            return this;
        }
        
        /// <summary>
        /// Resets the current value to the default, mirrored into the range between Minimum and Maximum, and clears the flags.
        /// </summary>
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> Reset<TWitness>() where TWitness: struct, _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveMirror<T>
        {
            TWitness @__w__ = default(TWitness);
            T __local_Default = this.__slot_Q3u2D1xoC21LntMCPlBdLY;
            T __local_Minimum = this.Minimum;
            T __local_Maximum = this.Maximum;
            bool __local_Default_Out = CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>.__slot_T7CAfLskxCCP7zYjiVPCMp;
            T num0;
            // Default is mirrored into the current bounds rather than used as is, so a default
            // outside the range still yields an in-range start.
            @__w__.Mirror(__local_Default, __local_Minimum, __local_Maximum, out num0);
            // The same false constant clears both flags and Reverse; increment, default and bounds
            // stay as they are.
            return this.__WITH__(this.__slot_SUMZWD28H13PucJG0YpXt9, this.__slot_Q3u2D1xoC21LntMCPlBdLY, __local_Default_Out, __local_Default_Out, num0, this.Minimum, this.Maximum, __local_Default_Out);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> CreateDefault<TWitness>() where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Unlike Create, takes its context from NodeContext.Current rather than a parameter.
            CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> @this = new CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(T), default(T), default(bool), default(bool), default(T), default(T), default(T), default(bool));
            return @this.__CreateDefault__<TWitness>();
        }
        
        public CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T> __CreateDefault__<TWitness>() where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Same filling as __Create__, without the execution stack check.
            TWitness @__w__ = default(TWitness);
            T num0;
            @__w__.CreateDefault(out num0);
            T num1;
            @__w__.CreateDefault(out num1);
            T num2;
            @__w__.CreateDefault(out num2);
            T num3;
            @__w__.CreateDefault(out num3);
            T num4;
            @__w__.CreateDefault(out num4);
            return this.__WITH__(num0, num1, false, false, num2, num3, num4, false);
        }
        
        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Makes the instance's own context current before delegating to the public Dispose.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        static CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv()
        {
            // Runs once for each closed type T, giving every T its own copy of these statics.
            CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>.__slot_A3DKuzDnHAYN6BNKjaIORt = "Reset";
            CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>.__slot_T7CAfLskxCCP7zYjiVPCMp = false;
            CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>.__slot_JKkZgAFoDbgP9qQ2O4UOEo = false;
            CounterMirror_Generic_O9Fk9eM8x6dPJdHWfqU8yv<T>.__slot_JkBIcT4SZ7RPbwthGIQZFq = false;
        }
    }
}

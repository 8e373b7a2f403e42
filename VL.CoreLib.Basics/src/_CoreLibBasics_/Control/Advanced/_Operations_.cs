/*
 * Wraps a few control-flow operations as stateless static methods that hand their result back
 * through an out parameter instead of a return value. These are a conditional apply of a Func, a
 * boolean switch between two inputs, and a family of type switches taking from one up to thirteen
 * match functions plus a default. Each method forwards its inputs to a single helper call and
 * copies that helper's result into the out parameter, so calls have no required order and share
 * nothing.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control.Delegation;
using VL.Lib.Collections;
using VL.Lib.Basics.Timing;
using VL.Lib.Animation;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0.Advanced;
using _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced;


namespace _CoreLibBasics_.Control.Advanced
{
    #pragma warning disable 1591
    /// <summary>
    /// The attribute records a tracing id and a document id for this element; the Obsolete class
    /// further down carries the very same pair of values.
    /// </summary>
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Returns either the delegate's result or the untouched input, depending on Condition_In;
        /// with Input_In 5 and Condition_In false, Output_Out is 5 and Delegate_In is never
        /// touched.
        /// </summary>
        public static void ApplyIf<T>(T Input_In, bool Condition_In, Func<T, T> Delegate_In, out T Output_Out)
        {
            // Because the branch is tested first, a false condition skips the delegate entirely,
            // so any side effects it has do not happen and a null delegate is never reached.
            if (Condition_In)
            {
                // The call goes through the Delegate__1_MG_1 Invoke helper rather than calling
                // Delegate_In directly; its result arrives in Temp0.
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<T, T>(Delegate_In, Input_In, out var Temp0);
                
                Output_Out = Temp0;
            }
            else
            {
                // Pass-through branch: the output is the input value itself, with no copy made
                // beyond normal C# assignment semantics.
                Output_Out = Input_In;
            }
        }
        
        /// <summary>
        /// The wrapper declares T2 first and the result type T second, and passes them to the
        /// helper in that same order. Match_Func_1_In takes a T2 and yields a T, and
        /// Defaultvalue_In has the result type. Input_In is typed object, so any value, including a
        /// boxed struct or null, can be passed in. How a match is detected and when the default is
        /// used is decided inside TypeSwitches.TypeSwitch.
        /// </summary>
        public static void TypeSwitch<T2, T>(object Input_In, Func<T2, T> Match_Func_1_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch<T2, T>(Input_In, Match_Func_1_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        /// <summary>
        /// The wrapper lists its type parameters as T2, T, T3, but the call passes them as T2, T3,
        /// T, moving the result type T to the end. The value arguments keep their positional order:
        /// Input_In, then the match functions, then Defaultvalue_In.
        /// </summary>
        public static void TypeSwitch2<T2, T, T3>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch2<T2, T3, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        /// <summary>
        /// The same reordering applies here: T stays second in the wrapper's declaration and is
        /// passed last to TypeSwitches.TypeSwitch3.
        /// </summary>
        public static void TypeSwitch3<T2, T, T3, T4>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch3<T2, T3, T4, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        /// <summary>
        /// Each higher-numbered variant adds one match function, and Match_Func_n_In always takes
        /// the generic type T(n+1). Here, for example, Match_Func_4_In is a Func&lt;T5, T&gt;.
        /// </summary>
        public static void TypeSwitch4<T2, T, T3, T4, T5>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch4<T2, T3, T4, T5, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        /// <summary>
        /// For this variant, Match_Func_5_In is a Func&lt;T6, T&gt;, and the call passes the result
        /// type T after T6.
        /// </summary>
        public static void TypeSwitch5<T2, T, T3, T4, T5, T6>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch5<T2, T3, T4, T5, T6, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }

        /// <summary>
        /// Sits between TypeSwitch5 and TypeSwitch6 in the source, but it follows the same pattern.
        /// Match_Func_10_In is a Func&lt;T11, T&gt;, and the helper receives T as its eleventh,
        /// last type argument.
        /// </summary>
        public static void TypeSwitch10<T2, T, T3, T4, T5, T6, T7, T8, T9, T10, T11>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, Func<T8, T> Match_Func_7_In, Func<T9, T> Match_Func_8_In, Func<T10, T> Match_Func_9_In, Func<T11, T> Match_Func_10_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch10<T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Match_Func_7_In, Match_Func_8_In, Match_Func_9_In, Match_Func_10_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        /// <summary>
        /// For this variant, Match_Func_6_In is a Func&lt;T7, T&gt;, and the result type T is
        /// passed to the helper after T7.
        /// </summary>
        public static void TypeSwitch6<T2, T, T3, T4, T5, T6, T7>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch6<T2, T3, T4, T5, T6, T7, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        public static void TypeSwitch7<T2, T, T3, T4, T5, T6, T7, T8>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, Func<T8, T> Match_Func_7_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch7<T2, T3, T4, T5, T6, T7, T8, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Match_Func_7_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        public static void TypeSwitch8<T2, T, T3, T4, T5, T6, T7, T8, T9>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, Func<T8, T> Match_Func_7_In, Func<T9, T> Match_Func_8_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch8<T2, T3, T4, T5, T6, T7, T8, T9, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Match_Func_7_In, Match_Func_8_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        public static void TypeSwitch9<T2, T, T3, T4, T5, T6, T7, T8, T9, T10>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, Func<T8, T> Match_Func_7_In, Func<T9, T> Match_Func_8_In, Func<T10, T> Match_Func_9_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch9<T2, T3, T4, T5, T6, T7, T8, T9, T10, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Match_Func_7_In, Match_Func_8_In, Match_Func_9_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }

        /// <summary>
        /// For this variant, Match_Func_11_In is a Func&lt;T12, T&gt;, and the helper receives
        /// twelve type arguments, ending with T.
        /// </summary>
        public static void TypeSwitch11<T2, T, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, Func<T8, T> Match_Func_7_In, Func<T9, T> Match_Func_8_In, Func<T10, T> Match_Func_9_In, Func<T11, T> Match_Func_10_In, Func<T12, T> Match_Func_11_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch11<T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Match_Func_7_In, Match_Func_8_In, Match_Func_9_In, Match_Func_10_In, Match_Func_11_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }

        public static void TypeSwitch12<T2, T, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, Func<T8, T> Match_Func_7_In, Func<T9, T> Match_Func_8_In, Func<T10, T> Match_Func_9_In, Func<T11, T> Match_Func_10_In, Func<T12, T> Match_Func_11_In, Func<T13, T> Match_Func_12_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch12<T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Match_Func_7_In, Match_Func_8_In, Match_Func_9_In, Match_Func_10_In, Match_Func_11_In, Match_Func_12_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }

        /// <summary>
        /// This is the largest variant, with thirteen match functions. Match_Func_13_In is a
        /// Func&lt;T14, T&gt;, and the call passes fourteen type arguments with T in the last
        /// position.
        /// </summary>
        public static void TypeSwitch13<T2, T, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>(object Input_In, Func<T2, T> Match_Func_1_In, Func<T3, T> Match_Func_2_In, Func<T4, T> Match_Func_3_In, Func<T5, T> Match_Func_4_In, Func<T6, T> Match_Func_5_In, Func<T7, T> Match_Func_6_In, Func<T8, T> Match_Func_7_In, Func<T9, T> Match_Func_8_In, Func<T10, T> Match_Func_9_In, Func<T11, T> Match_Func_10_In, Func<T12, T> Match_Func_11_In, Func<T13, T> Match_Func_12_In, Func<T14, T> Match_Func_13_In, T Defaultvalue_In, out T Result_Out)
        {
            var Temp0 = TypeSwitches.TypeSwitch13<T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T>(Input_In, Match_Func_1_In, Match_Func_2_In, Match_Func_3_In, Match_Func_4_In, Match_Func_5_In, Match_Func_6_In, Match_Func_7_In, Match_Func_8_In, Match_Func_9_In, Match_Func_10_In, Match_Func_11_In, Match_Func_12_In, Match_Func_13_In, Defaultvalue_In);
            
            Result_Out = Temp0;
        }
        
        /// <summary>
        /// Chooses between Input_In and Input_2_In according to Condition_In. Both inputs are
        /// already-evaluated values, so whichever one is not chosen has still been computed by the
        /// caller. Which input goes with true is decided by VL.Lib.Control.SwitchNodes.Switch.
        /// </summary>
        public static void Switch_Boolean<T>(bool Condition_In, T Input_In, T Input_2_In, out T Output_Out)
        {
            var Temp0 = VL.Lib.Control.SwitchNodes.Switch<T>(Condition_In, Input_In, Input_2_In);
            
            Output_Out = Temp0;
        }
        
    }
    #pragma warning restore 1591
}

/*
 * Exposes framework calls as static operations that return their results through out parameters.
 * The groups are resource providers (create, bind, share, pool, use), test assertions,
 * BitConverter conversions, comparison and bitwise operators for DateTimeKind, and a default image
 * format. Most methods make a single call and copy its result into the out parameter. No class
 * here has fields, so calls share no state and can run in any order. Only Publish, Execute,
 * IsNotNull and the two equality assertions do more than one step, such as building a delegate or
 * message first or checking a condition.
 */
using VL.Lib.Basics.Resources;
namespace _CoreLibBasics_.System
{
    using VL.Core;
    namespace Resources.Advanced
    {
        /// <summary>
        /// Each method passes its inputs to the matching ResourceProvider member unchanged and
        /// returns the provider or value it gets back. Parameter names ending in _In are inputs and
        /// names ending in _Out are the results.
        /// </summary>
        [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
        public static class _Operations_
        {
            /// <summary>
            /// Forwards to ResourceProvider.Bind with a selector that returns a whole provider per
            /// input value, so the output provider depends on the provider the selector picks.
            /// </summary>
            public static void Bind<
            T,
            T2
            >(
            IResourceProvider<T> Input_In,
            global::System.Func<T, IResourceProvider<T2>> Provider_Selector_In,
            out IResourceProvider<T2> Output_Out)
            {
                // Overload resolution picks the Bind form that takes Func<T,
                // IResourceProvider<T2>>. Select further down reaches a different Bind overload
                // with a plain Func<T, T2>.
                var result = ResourceProvider.Bind<T, T2>(
                    Input_In,
                    Provider_Selector_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Forwards to ResourceProvider.BindNew with a selector that maps the input value
            /// straight to a T2 value rather than to a provider.
            /// </summary>
            public static void BindNew<
            T,
            T2
            >(
            IResourceProvider<T> Input_In,
            global::System.Func<T, T2> Select_In,
            out IResourceProvider<T2> Output_Out)
            {
                var result = ResourceProvider.BindNew<T, T2>(
                    Input_In,
                    Select_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Combines four input providers; the selector receives one value from each, in the
            /// order Input, Second, Third, Fourth, and its return value becomes the T5 output.
            /// </summary>
            public static void BindNew_Four<
            T,
            T2,
            T3,
            T4,
            T5
            >(
            IResourceProvider<T> Input_In,
            IResourceProvider<T2> Second_In,
            IResourceProvider<T3> Third_In,
            IResourceProvider<T4> Fourth_In,
            global::System.Func<T, T2, T3, T4, T5> Result_Selector_In,
            out IResourceProvider<T5> Output_Out)
            {
                var result = ResourceProvider.BindNew<T, T2, T3, T4, T5>(
                    Input_In,
                    Second_In,
                    Third_In,
                    Fourth_In,
                    Result_Selector_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Same as BindNew_Four but with three input providers. The selector's argument order
            /// follows the parameter order Input, Second, Third.
            /// </summary>
            public static void BindNew_Three<
            T,
            T2,
            T3,
            T4
            >(
            IResourceProvider<T> Input_In,
            IResourceProvider<T2> Second_In,
            IResourceProvider<T3> Third_In,
            global::System.Func<T, T2, T3, T4> Result_Selector_In,
            out IResourceProvider<T4> Output_Out)
            {
                var result = ResourceProvider.BindNew<T, T2, T3, T4>(
                    Input_In,
                    Second_In,
                    Third_In,
                    Result_Selector_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Two-provider form of BindNew; the selector gets the value of Input_In first and the
            /// value of Second_In second.
            /// </summary>
            public static void BindNew_Two<
            T,
            T2,
            T3
            >(
            IResourceProvider<T> Input_In,
            IResourceProvider<T2> Second_In,
            global::System.Func<T, T2, T3> Result_Selector_In,
            out IResourceProvider<T3> Output_Out)
            {
                var result = ResourceProvider.BindNew<T, T2, T3>(
                    Input_In,
                    Second_In,
                    Result_Selector_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Forwards to ResourceProvider.Do with an action over T. The output provider keeps the
            /// element type T of the input.
            /// </summary>
            public static void Do<T>(
            IResourceProvider<T> Input_In,
            global::System.Action<T> Action_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.Do<T>(
                    Input_In,
                    Action_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// T2 is constrained to IResourceProvider&lt;T&gt; so a concrete provider type can be
            /// passed in without a cast. When Condition_In is false the method does nothing at all.
            /// </summary>
            public static void Execute<
            T2,
            T
            >(
            T2 Input_In,
            global::System.Boolean Condition_In)
            where T2 : IResourceProvider<T>
            {
                // Assigns the value to the interface type so the non-generic
                // ResourceProvider.Using overload can take it. If T2 is a struct, this assignment
                // boxes it.
                IResourceProvider<
                T
                > provider = Input_In;
                // The condition gates the whole call. Example: with Condition_In false the
                // provider is never handed to Using and this method has no effect.
                if (Condition_In)
                    ResourceProvider.Using(provider);
            }
            
            /// <summary>
            /// Builds a provider from a parameterless factory. Only the factory is passed, so no
            /// action runs before disposal.
            /// </summary>
            public static void New<T>(
            global::System.Func<T> Factory_In,
            out IResourceProvider<T> Result_Out)
            {
                var result = ResourceProvider.New<T>(
                    Factory_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Same as New but also passes Before_Dispose_In, an action over the created T, to
            /// ResourceProvider.New.
            /// </summary>
            public static void New_BeforeDispose<T>(
            global::System.Func<T> Factory_In,
            global::System.Action<T> Before_Dispose_In,
            out IResourceProvider<T> Result_Out)
            {
                var result = ResourceProvider.New<T>(
                    Factory_In,
                    Before_Dispose_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Pooled creation keyed by Key_In through NewPooledSystemWide. The factory maps the
            /// key to the value. Delay_Disposal_In_Milliseconds_In is forwarded unchanged, and its
            /// serialized default is 0.
            /// </summary>
            public static void NewPooled<
            T,
            T2
            >(
            T Key_In,
            global::System.Func<T, T2> Factory_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] int Delay_Disposal_In_Milliseconds_In,
            out IResourceProvider<T2> Result_Out)
            {
                // The system-wide pool is chosen here. The PerApp methods further down choose
                // NewPooledPerApp and need a NodeContext instead.
                var result = ResourceProvider.NewPooledSystemWide<T, T2>(
                    Key_In,
                    Factory_In,
                    Delay_Disposal_In_Milliseconds_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Exposed as Select but calls ResourceProvider.Bind. Because Select_In returns a plain
            /// T2, overload resolution takes the Func&lt;T, T2&gt; form of Bind.
            /// </summary>
            public static void Select<
            T,
            T2
            >(
            IResourceProvider<T> Input_In,
            global::System.Func<T, T2> Select_In,
            out IResourceProvider<T2> Output_Out)
            {
                var result = ResourceProvider.Bind<T, T2>(
                    Input_In,
                    Select_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Four providers combined through Bind (not BindNew). The selector gets one value from
            /// each provider in parameter order and returns the T5 result.
            /// </summary>
            public static void Select_Four<
            T,
            T2,
            T3,
            T4,
            T5
            >(
            IResourceProvider<T> Input_In,
            IResourceProvider<T2> Second_In,
            IResourceProvider<T3> Third_In,
            IResourceProvider<T4> Fourth_In,
            global::System.Func<T, T2, T3, T4, T5> Result_Selector_In,
            out IResourceProvider<T5> Output_Out)
            {
                var result = ResourceProvider.Bind<T, T2, T3, T4, T5>(
                    Input_In,
                    Second_In,
                    Third_In,
                    Fourth_In,
                    Result_Selector_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Three-provider counterpart of Select_Four; the arguments are forwarded to the
            /// Bind&lt;T, T2, T3, T4&gt; overload in parameter order.
            /// </summary>
            public static void Select_Three<
            T,
            T2,
            T3,
            T4
            >(
            IResourceProvider<T> Input_In,
            IResourceProvider<T2> Second_In,
            IResourceProvider<T3> Third_In,
            global::System.Func<T, T2, T3, T4> Result_Selector_In,
            out IResourceProvider<T4> Output_Out)
            {
                var result = ResourceProvider.Bind<T, T2, T3, T4>(
                    Input_In,
                    Second_In,
                    Third_In,
                    Result_Selector_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Two-provider counterpart. The selector's first argument comes from Input_In and its
            /// second from Second_In.
            /// </summary>
            public static void Select_Two<
            T,
            T2,
            T3
            >(
            IResourceProvider<T> Input_In,
            IResourceProvider<T2> Second_In,
            global::System.Func<T, T2, T3> Result_Selector_In,
            out IResourceProvider<T3> Output_Out)
            {
                var result = ResourceProvider.Bind<T, T2, T3>(
                    Input_In,
                    Second_In,
                    Result_Selector_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Turns a provider into an IConnectableResourceProvider. Publish takes a second
            /// argument, which this method fills with a default delegate rather than one supplied
            /// by the caller.
            /// </summary>
            public static void Publish<T>(
            IResourceProvider<T> Input_In,
            out IConnectableResourceProvider<T> Result_Out)
            {
                // Obtains the default delegate for T from the delegate operations class. It is
                // created before the Publish call because that call needs it as an argument.
                var action = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0.Advanced._Operations_.CreateDefault<T>();
                var result = ResourceProvider.Publish<T>(
                    Input_In,
                    action);
                Result_Out = result;
            }
            
            /// <summary>
            /// Wraps one existing value in a provider through ResourceProvider.Return; no factory
            /// is involved.
            /// </summary>
            public static void Return<T>(
            T Single_Item_In,
            out IResourceProvider<T> Result_Out)
            {
                var result = ResourceProvider.Return<T>(
                    Single_Item_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// ShareInParallel overload driven by an observable. T2 is only the element type of
            /// Disposal_Trigger_Source_In; the output still provides T.
            /// </summary>
            public static void ShareInParallel<
            T,
            T2
            >(
            IResourceProvider<T> Input_In,
            global::System.IObservable<T2> Disposal_Trigger_Source_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.ShareInParallel<T, T2>(
                    Input_In,
                    Disposal_Trigger_Source_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Time-based ShareInParallel overload. The delay defaults to 0 milliseconds when the
            /// input is left at its serialized default.
            /// </summary>
            public static void ShareInParallel<T>(
            IResourceProvider<T> Input_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] int Delay_Disposal_In_Milliseconds_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.ShareInParallel<T>(
                    Input_In,
                    Delay_Disposal_In_Milliseconds_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Pooled sharing with an explicit delay and a Reset_Resource_In action over T. Unlike
            /// ShareInParallel, the delay parameter here has no serialized default.
            /// </summary>
            public static void SharePooled<T>(
            IResourceProvider<T> Input_In,
            global::System.Int32 Delay_Disposal_In_Milliseconds_In,
            global::System.Action<T> Reset_Resource_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.SharePooled<T>(
                    Input_In,
                    Delay_Disposal_In_Milliseconds_In,
                    Reset_Resource_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Observable-driven counterpart of the SharePooled above. The reset action is
            /// forwarded together with the trigger source.
            /// </summary>
            public static void SharePooled<
            T,
            T2
            >(
            IResourceProvider<T> Input_In,
            global::System.IObservable<T2> Disposal_Trigger_Source_In,
            global::System.Action<T> Reset_Resource_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.SharePooled<T, T2>(
                    Input_In,
                    Disposal_Trigger_Source_In,
                    Reset_Resource_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Single-argument ShareSerially; no delay and no reset action are passed.
            /// </summary>
            public static void ShareSerially<T>(
            IResourceProvider<T> Input_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.ShareSerially<T>(
                    Input_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// ShareSerially with a millisecond delay and a reset action, forwarded in that order
            /// after the input.
            /// </summary>
            public static void ShareSerially<T>(
            IResourceProvider<T> Input_In,
            global::System.Int32 Delay_Disposal_In_Milliseconds_In,
            global::System.Action<T> Reset_Resource_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.ShareSerially<T>(
                    Input_In,
                    Delay_Disposal_In_Milliseconds_In,
                    Reset_Resource_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// ShareSerially driven by an observable instead of a delay. T2 only types the trigger
            /// source.
            /// </summary>
            public static void ShareSerially<
            T,
            T2
            >(
            IResourceProvider<T> Input_In,
            global::System.IObservable<T2> Disposal_Trigger_Source_In,
            global::System.Action<T> Reset_Resource_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.ShareSerially<T, T2>(
                    Input_In,
                    Disposal_Trigger_Source_In,
                    Reset_Resource_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// The action receives the provider itself, not a T value. That is different from Do
            /// and Using, whose actions take T.
            /// </summary>
            public static void SynchronouslyWorkOnSingleResource<T>(
            IResourceProvider<T> Input_In,
            global::System.Action<IResourceProvider<T>> Action_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.SynchronouslyWorkOnSingleResource<T>(
                    Input_In,
                    Action_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Forwards to ResourceProvider.Using with an action over T and returns the provider
            /// that call gives back.
            /// </summary>
            public static void Using<T>(
            IResourceProvider<T> Input_In,
            global::System.Action<T> Action_In,
            out IResourceProvider<T> Output_Out)
            {
                var result = ResourceProvider.Using<T>(
                    Input_In,
                    Action_In);
                Output_Out = result;
            }
            
            /// <summary>
            /// Unlike the other Using wrapper, this one returns a plain T value produced by
            /// Extractor_In, not a provider. Note that the generic parameter order is swapped: T2
            /// is the input type.
            /// </summary>
            public static void Using_Select<
            T2,
            T
            >(
            IResourceProvider<T2> Input_In,
            global::System.Func<T2, T> Extractor_In,
            out T Result_Out)
            {
                var result = ResourceProvider.Using<T2, T>(
                    Input_In,
                    Extractor_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Keyed system-wide pooling where the factory returns a provider, not a value.
            /// Overload resolution selects the provider-returning form of NewPooledSystemWide.
            /// </summary>
            public static void NewPooled_Bind<
            T,
            T2
            >(
            T Key_In,
            global::System.Func<T, IResourceProvider<T2>> Factory_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] int Delay_Disposal_In_Milliseconds_In,
            out IResourceProvider<T2> Result_Out)
            {
                var result = ResourceProvider.NewPooledSystemWide<T, T2>(
                    Key_In,
                    Factory_In,
                    Delay_Disposal_In_Milliseconds_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Per-app pooling without a key. The NodeContext is passed to NewPooledPerApp as its
            /// first argument.
            /// </summary>
            public static void NewPooled_PerApp_Bind_NoKey<T>(
            VL.Core.NodeContext Node_Context_In,
            global::System.Func<IResourceProvider<T>> Factory_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] int Delay_Disposal_In_Milliseconds_In,
            out IResourceProvider<T> Result_Out)
            {
                // Argument order differs from the parameter order: the node context comes first,
                // then the factory, then the delay.
                var result = ResourceProvider.NewPooledPerApp<T>(
                    Node_Context_In,
                    Factory_In,
                    Delay_Disposal_In_Milliseconds_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Value-factory form of the keyless per-app pool. Here the NodeContext parameter comes
            /// after the delay, but the call still passes it first.
            /// </summary>
            public static void NewPooled_PerApp_NoKey<T>(
            global::System.Func<T> Factory_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] int Delay_Disposal_In_Milliseconds_In,
            VL.Core.NodeContext Node_Context_In,
            out IResourceProvider<T> Result_Out)
            {
                var result = ResourceProvider.NewPooledPerApp<T>(
                    Node_Context_In,
                    Factory_In,
                    Delay_Disposal_In_Milliseconds_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Keyed per-app pooling with a provider-returning factory. The call passes context,
            /// key, factory and delay in that order, whatever order the parameters are declared in.
            /// </summary>
            public static void NewPooled_PerApp_Bind<
            T,
            T2
            >(
            T Key_In,
            global::System.Func<T, IResourceProvider<T2>> Factory_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] int Delay_Disposal_In_Milliseconds_In,
            VL.Core.NodeContext Node_Context_In,
            out IResourceProvider<T2> Result_Out)
            {
                var result = ResourceProvider.NewPooledPerApp<T, T2>(
                    Node_Context_In,
                    Key_In,
                    Factory_In,
                    Delay_Disposal_In_Milliseconds_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Keyed per-app pooling with a value factory Func&lt;T, T2&gt;; otherwise the same
            /// forwarding as NewPooled_PerApp_Bind.
            /// </summary>
            public static void NewPooled_PerApp<
            T,
            T2
            >(
            T Key_In,
            global::System.Func<T, T2> Factory_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] int Delay_Disposal_In_Milliseconds_In,
            VL.Core.NodeContext Node_Context_In,
            out IResourceProvider<T2> Result_Out)
            {
                var result = ResourceProvider.NewPooledPerApp<T, T2>(
                    Node_Context_In,
                    Key_In,
                    Factory_In,
                    Delay_Disposal_In_Milliseconds_In);
                Result_Out = result;
            }
        }
    }
}
namespace _CoreLibBasics_.System.Test
{
    using VL.Core;
    namespace Advanced
    {
        /// <summary>
        /// Assertion operations that report through VL.Lib.Basics.Test.TestNodes.Assert. Each one
        /// passes a condition and a message to that assert.
        /// </summary>
        [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
        public static class _Operations_
        {
            /// <summary>
            /// TWitness is a struct that supplies equality and default creation for T. Because it
            /// is a struct, default(TWitness) gives a usable instance without allocation or
            /// constructor arguments.
            /// </summary>
            public static void AreEqual<
            T,
            TWitness
            >(
            T Expected_In,
            T Actual_In)
            where TWitness : struct,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>
            {
                // The witness carries no data here; it exists only so its interface methods can be
                // called.
                TWitness witness = default;
                var format = "Expected {0}, Actual {1}";
                // The comparison is delegated to the witness's OperatorEquals. Example: with
                // Expected 3 and Actual 4 it yields success false, so Assert below receives false.
                witness.OperatorEquals(Expected_In, Actual_In, out var success);
                // Two default T values are created to fill the third and fourth value slots of
                // Format<T>. The format string itself names only positions 0 and 1.
                witness.CreateDefault(out T default1);
                witness.CreateDefault(out T default2);
                // The message is built before the assertion, whether or not the values match,
                // because Assert takes both inputs in one call.
                _CoreLibBasics_.Primitive.String._Operations_.Format<T>(format, Expected_In, Actual_In, default1, default2, out var message);
                VL.Lib.Basics.Test.TestNodes.Assert(success, message);
            }
            
            /// <summary>
            /// Mirror of AreEqual that uses the witness's NE comparison, so the assertion passes
            /// only when the two values differ.
            /// </summary>
            public static void AreNotEqual<
            T,
            TWitness
            >(
            T Expected_In,
            T Actual_In)
            where TWitness : struct,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<T>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
            {
                TWitness witness = default;
                var format = "Not expected {0}, Actual {1}";
                // Example: with Expected 5 and Actual 5, NE sets success to false and the
                // assertion fails with the "Not expected" message.
                witness.NE(Expected_In, Actual_In, out var success);
                witness.CreateDefault(out T default1);
                witness.CreateDefault(out T default2);
                _CoreLibBasics_.Primitive.String._Operations_.Format<T>(format, Expected_In, Actual_In, default1, default2, out var message);
                VL.Lib.Basics.Test.TestNodes.Assert(success, message);
            }
            
            /// <summary>
            /// Direct pass-through to TestNodes.Assert with a caller-supplied message.
            /// </summary>
            public static void Assert(
            global::System.Boolean Condition_In,
            global::System.String Message_In)
            {
                VL.Lib.Basics.Test.TestNodes.Assert(
                    Condition_In,
                    Message_In);
            }
            
            /// <summary>
            /// Checks only assignment, using ObjectHelpers.IsAssigned. The message is always the
            /// fixed text and does not include the input.
            /// </summary>
            public static void IsNotNull(global::System.Object Input_In)
            {
                var message = "Null not expected";
                // IsAssigned yields two booleans. Only the first is used for the assertion; the
                // second is discarded.
                VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Input_In, out bool isAssigned, out bool _);
                VL.Lib.Basics.Test.TestNodes.Assert(
                    isAssigned,
                    message);
            }
        }
    }
}
namespace _CoreLibBasics_.System
{
    using VL.Core;
    namespace BitsAndBytes.Advanced
    {
        /// <summary>
        /// Thin wrappers over System.BitConverter. Byte order follows the machine's endianness,
        /// which IsLittleEndian reports. The To* readers throw if Start_Index_In is out of range or
        /// too few bytes remain after it.
        /// </summary>
        [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
        public static class _Operations_
        {
            /// <summary>
            /// Reinterprets the bits rather than converting the number. Example: 1.0 gives
            /// 4607182418800017408, that is 0x3FF0000000000000.
            /// </summary>
            public static void Float64ToInt64Bits(
            global::System.Double Value_In,
            out global::System.Int64 Result_Out)
            {
                var result = global::System.BitConverter.DoubleToInt64Bits(
                    Value_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Returns a one-byte array. Example: false gives {0} and true gives {1}.
            /// </summary>
            public static void GetBooleanBytes(
            global::System.Boolean Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// A char is two bytes. Example: 'A' on a little-endian machine gives {65, 0}.
            /// </summary>
            public static void GetCharBytes(
            global::System.Char Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Four-byte IEEE single; Int32, UInt32 and the four-byte readers below follow the same
            /// layout rules. Example: integer 1 on a little-endian machine gives {1, 0, 0, 0}.
            /// </summary>
            public static void GetFloat32Bytes(
            global::System.Single Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            public static void GetFloat64Bytes(
            global::System.Double Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            public static void GetInt16Bytes(
            global::System.Int16 Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Example: 256 on a little-endian machine gives {0, 1, 0, 0}, with the low byte first.
            /// </summary>
            public static void GetInt32Bytes(
            global::System.Int32 Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            public static void GetInt64Bytes(
            global::System.Int64 Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            public static void GetUInt16Bytes(
            global::System.UInt16 Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            public static void GetUInt32Bytes(
            global::System.UInt32 Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            public static void GetUInt64Bytes(
            global::System.UInt64 Value_In,
            out global::System.Byte[] Result_Out)
            {
                var result = global::System.BitConverter.GetBytes(
                    Value_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Inverse of Float64ToInt64Bits. A round trip through both methods returns the
            /// original bit pattern.
            /// </summary>
            public static void Int64BitsToFloat64(
            global::System.Int64 Value_In,
            out global::System.Double Result_Out)
            {
                var result = global::System.BitConverter.Int64BitsToDouble(
                    Value_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// This value is the same for every call in one process; it tells callers how to read
            /// the arrays returned by the Get*Bytes methods.
            /// </summary>
            public static void IsLittleEndian(
            out global::System.Boolean Is_Little_Endian_Out)
            {
                var result = global::System.BitConverter.IsLittleEndian;
                Is_Little_Endian_Out = result;
            }
            
            /// <summary>
            /// Reads one byte at Start_Index_In. Any nonzero byte gives true. The default array
            /// holds a single 0, so the default inputs give false.
            /// </summary>
            public static void ToBoolean(
            [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.Boolean Result_Out)
            {
                var result = global::System.BitConverter.ToBoolean(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Each reader's default array has as many zero bytes as the result type is wide. With
            /// Start_Index_In 0 that is just enough input and decodes to zero.
            /// </summary>
            public static void ToChar(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.Char Result_Out)
            {
                var result = global::System.BitConverter.ToChar(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Needs four bytes from Start_Index_In onward. Example: with an eight-byte array, the
            /// largest valid start index is 4.
            /// </summary>
            public static void ToFloat32(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.Single Result_Out)
            {
                var result = global::System.BitConverter.ToSingle(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            public static void ToFloat64(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0, 0, 0, 0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.Double Result_Out)
            {
                var result = global::System.BitConverter.ToDouble(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            public static void ToInt16(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.Int16 Result_Out)
            {
                var result = global::System.BitConverter.ToInt16(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            public static void ToInt32(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.Int32 Result_Out)
            {
                var result = global::System.BitConverter.ToInt32(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            public static void ToInt64(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0, 0, 0, 0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.Int64 Result_Out)
            {
                var result = global::System.BitConverter.ToInt64(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Formats Length_In bytes from Start_Index_In as hex pairs joined by hyphens. Example:
            /// bytes {1, 171} give "01-AB".
            /// </summary>
            public static void ToString_Hex_Index_Length(
            global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            global::System.Int32 Length_In,
            out global::System.String Result_Out)
            {
                var result = global::System.BitConverter.ToString(
                    Value_In,
                    Start_Index_In,
                    Length_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Formats every byte from Start_Index_In to the end of the array.
            /// </summary>
            public static void ToString_Hex_Index(
            global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.String Result_Out)
            {
                var result = global::System.BitConverter.ToString(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            /// <summary>
            /// Formats the whole array. Example: {255, 0, 16} gives "FF-00-10".
            /// </summary>
            public static void ToString_Hex(
            global::System.Byte[] Value_In,
            out global::System.String Result_Out)
            {
                var result = global::System.BitConverter.ToString(
                    Value_In);
                Result_Out = result;
            }
            
            public static void ToUInt16(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.UInt16 Result_Out)
            {
                var result = global::System.BitConverter.ToUInt16(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            public static void ToUInt32(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.UInt32 Result_Out)
            {
                var result = global::System.BitConverter.ToUInt32(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
            
            public static void ToUInt64(
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0, 0, 0, 0, 0", false)] global::System.Byte[] Value_In,
            global::System.Int32 Start_Index_In,
            out global::System.UInt64 Result_Out)
            {
                var result = global::System.BitConverter.ToUInt64(
                    Value_In,
                    Start_Index_In);
                Result_Out = result;
            }
        }
    }
}
namespace _CoreLibBasics_.System
{
    using VL.Core;
    namespace DateTimeKind.Advanced
    {
        /// <summary>
        /// Operators on System.DateTimeKind. They act on the underlying integers: Unspecified 0,
        /// Utc 1, Local 2.
        /// </summary>
        [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
        public static class _Operations_
        {
            /// <summary>
            /// Compares the underlying values; it is the exact negation of OperatorEquals.
            /// </summary>
            public static void NE(
            global::System.DateTimeKind Input_In,
            global::System.DateTimeKind Input_2_In,
            out global::System.Boolean Result_Out)
            {
                var result = Input_In != Input_2_In;
                Result_Out = result;
            }
            
            /// <summary>
            /// The result can fall outside the named members. Example: Utc (1) &amp; Local (2)
            /// gives 0, which reads as Unspecified.
            /// </summary>
            public static void OperatorBitwiseAnd(
            global::System.DateTimeKind Input_In,
            global::System.DateTimeKind Input_2_In,
            out global::System.DateTimeKind Output_Out)
            {
                var result = Input_In & Input_2_In;
                Output_Out = result;
            }
            
            /// <summary>
            /// Example: Utc (1) ^ Local (2) gives 3, which has no named DateTimeKind member.
            /// </summary>
            public static void OperatorBitwiseExclusiveOr(
            global::System.DateTimeKind Input_In,
            global::System.DateTimeKind Input_2_In,
            out global::System.DateTimeKind Output_Out)
            {
                var result = Input_In ^ Input_2_In;
                Output_Out = result;
            }
            
            /// <summary>
            /// Example: Utc | Local gives 3 as well; the value is returned without validation.
            /// </summary>
            public static void OperatorBitwiseOr(
            global::System.DateTimeKind Input_In,
            global::System.DateTimeKind Input_2_In,
            out global::System.DateTimeKind Output_Out)
            {
                var result = Input_In | Input_2_In;
                Output_Out = result;
            }
            
            public static void OperatorEquals(
            global::System.DateTimeKind Input_In,
            global::System.DateTimeKind Input_2_In,
            out global::System.Boolean Result_Out)
            {
                var result = Input_In == Input_2_In;
                Result_Out = result;
            }
        }
    }
}
namespace _CoreLibBasics_.System
{
    using VL.Core;
    namespace Drawing.ImageFormat.Advanced
    {
        /// <summary>
        /// Supplies a default value for ImageFormat-typed inputs.
        /// </summary>
        [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
        public static class _Operations_
        {
            /// <summary>
            /// The CreateDefault attribute marks this method as the default-value source for
            /// System.Drawing.Imaging.ImageFormat. It takes no arguments and returns the same
            /// format on every call.
            /// </summary>
            [VL.Core.CompilerServices.CreateDefault]
            public static global::System.Drawing.Imaging.ImageFormat CreateDefault()
            {
                // Bitmap is the format chosen as the default.
                return global::System.Drawing.Imaging.ImageFormat.Bmp;
            }
        }
    }
}

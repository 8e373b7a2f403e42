/*
 * Registers a constructor for the scrollable value component processor with an ElementaFactory_C
 * under a fixed name. The registered lambda creates a fresh ScrollableValueComponentProcessor_C on
 * every call, inside a sub-context of the node context captured when registration runs.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental {
    [global::VL.Core.ElementAttribute(TracingId=271577u, DocumentId="USt4s0m2FAKOj8XieugAiP")]
    public static partial class _Operations_ {
        private struct __WITNESS__ { }
        public static void RegisterScrollableValueComponentProcessor(global::_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out global::_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out) {
            string Processor_Name_0 = "ScrollableValueComponentProcessor";
            // Captured here so that later calls to the lambda, made from outside this operation,
            // still run under the registering context.
            global::VL.Core.NodeContext __nodeContext___1 = global::VL.Core.NodeContext.Current;
            global::System.Func<ScrollableValueComponentProcessor_C> _local__0 = () => {
                using (global::VL.Core.NodeContext.CurrentSubscription activeClosure__2 = __nodeContext___1.MakeCurrent()) {
                    return ScrollableValueComponentProcessor_C.Create(global::VL.Core.NodeContext.Current.CreateSubContext("USt4s0m2FAKOj8XieugAiP", "UkHiCftnsPEQmWj3cjfoed", 279852u, typeof(__WITNESS__)));
                }
            };
            Input_In.AddComponentProcessorConstructor(Processor_Name_0, _local__0);
            
            // The output is the same factory object that was passed in, not a copy.
            Output_Out = Input_In;
        }
    }
}

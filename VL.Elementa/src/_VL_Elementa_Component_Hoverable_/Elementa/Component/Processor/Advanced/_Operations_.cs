/*
 * Registers a constructor for the hoverable component processor on an ElementaFactory_C under the
 * name "HoverableComponentProcessor", then hands the same factory on as the output.
 */
namespace _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced {
    using System;
    using VL.Core;
    using VL.Core.CompilerServices;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using VL.Lib.Collections;
    using _VL_Skia_.Graphics.Skia.Layer.Advanced;
    using VL.Lib.IO.Notifications;
    using Stride.Core.Mathematics;
    using VL.Skia;
    using _VL_Elementa_Core_.Elementa.Core;

    #pragma warning disable 0618
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId=204418U, DocumentId="JXGyX6dyLqrP9OPKsLBRCH")]
    public static partial class _Operations_ {
        private struct __WITNESS__ { }
        
        public static void RegisterHoverableComponentProcessor(ElementaFactory_C Input_In, out ElementaFactory_C Output_Out) {
            string processorName = "HoverableComponentProcessor";
            // The node context is captured at registration, so every later constructor call runs
            // under it, wherever the factory invokes it.
            NodeContext __nodeContext___1 = NodeContext.Current;
            Func<HoverableComponentProcessor_C> constructor = () => {
                // The subscription from MakeCurrent is disposed when the lambda returns.
                using (var __subscription___8 = __nodeContext___1.MakeCurrent()) {
                    // Each invocation creates a separate processor with its own sub-context.
                    return HoverableComponentProcessor_C.Create(NodeContext.Current.CreateSubContext("JXGyX6dyLqrP9OPKsLBRCH", "KO6PAFHbfz1GmeuGHAb1nI", 212570U, typeof(__WITNESS__)));
                }
            }
            ;
            Input_In.AddComponentProcessorConstructor(processorName, constructor);
            // The output is the input factory itself, now holding the added constructor.
            Output_Out = Input_In;
        }
    }
    #pragma warning restore 0618
    #pragma warning restore 1591
}

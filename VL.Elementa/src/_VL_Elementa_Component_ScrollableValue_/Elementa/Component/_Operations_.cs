namespace _VL_Elementa_Component_ScrollableValue_.Elementa.Component
{
    [VL.Core.ElementAttribute(TracingId = 271577u, DocumentId = "USt4s0m2FAKOj8XieugAiP")]
    public static class _Operations_
    {
        /// <summary>
        /// Registers the scrollable value processor with the shared Elementa factory; the
        /// incoming IVLFactory is not read.
        /// </summary>
        public static void RegisterServices_H(VL.Core.IVLFactory Input_In)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out var ElementaFactory_In);
            _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental._Operations_.RegisterScrollableValueComponentProcessor(ElementaFactory_In, out var ElementaFactory_Out);
        }
    }
}

namespace _VL_Elementa_Component_Common_.Elementa.Component
{
    [VL.Core.ElementAttribute(TracingId = 194448u, DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
    public static class _Operations_
    {
        /// <summary>
        /// Registers the mergers of the common components (Attributable, Taggable) with the
        /// shared Elementa factory; the incoming IVLFactory is not read.
        /// </summary>
        public static void RegisterServices_H(VL.Core.IVLFactory Input_In)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out var ElementaFactory_In);
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable.Advanced._Operations_.RegisterAttributableMerger(ElementaFactory_In, out var ElementaFactory_1);
            _VL_Elementa_Component_Common_.Elementa.Component.Taggable.Advanced._Operations_.RegisterTaggableMerger(ElementaFactory_1, out var ElementaFactory_Out);
        }
    }
}

/*
 * Looks up the Cycleable_C component, either in a name-to-component dictionary or on an
 * IElementum_I, by handing the core GetComponent helpers a witness struct that can build a default
 * Cycleable_C. Both lookups copy the helper's two outputs into their own, so what a missing
 * component yields is decided by the core helper together with that witness.
 */
namespace _VL_Elementa_Component_Common_.Elementa.Component.Cycleable.Advanced
{
    [VL.Core.Element(TracingId = 194448u, DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
    public static class _Operations_
    {
        public static void GetCycleableComponent(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, out _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C Result_Out, out bool Found_Out)
        {
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C, _VL_Elementa_Component_Common_.Elementa.Component.Cycleable.Advanced._Operations_.__WITNESS__>(Components_In, out var Component_Out, out var Found_Out1);
            Result_Out = Component_Out;
            Found_Out = Found_Out1;
        }

        public static void GetCycleableComponent_IElementum(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out Cycleable_C Output_Out, out bool Found_Out)
        {
            global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C, _VL_Elementa_Component_Common_.Elementa.Component.Cycleable.Advanced._Operations_.__WITNESS__>(Input_In, out var Component_Out, out var Found_Out1);
            Output_Out = Component_Out;
            Found_Out = Found_Out1;
        }

        /// <summary>
        /// Carries no data and is used only as a type argument, so the generic helper can ask for a
        /// default Cycleable_C through IAdaptiveCreateDefault; each request calls
        /// Cycleable_C.CreateDefault.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Cycleable_C>
        {
            public void CreateDefault(out global::_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C Output_Out)
            {
                var __local_witness_0 = _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C.CreateDefault();
                Output_Out = __local_witness_0;
            }
        }
    }
}

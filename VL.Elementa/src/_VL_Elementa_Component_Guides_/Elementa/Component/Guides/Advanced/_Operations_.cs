/*
 * Fetches the Guides_C component by forwarding to the generic GetComponent operations of the core
 * component library, either from a string-keyed dictionary of components or from an IElementum_I.
 * Both paths pass the private witness type, which gives the generic code a way to create a default
 * Guides_C; Found_Out carries the core call's success flag.
 */
using System.Collections.Immutable;
using VL.Lib;
using VL.Core;
using VL.Core.CompilerServices;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;

namespace _VL_Elementa_Component_Guides_.Elementa.Component.Guides.Advanced
{
    using __VLNodeDescAttribute__ = global::VL.Core.ElementAttribute;

    [__VLNodeDescAttribute__(TracingId = 260487u, DocumentId = "GXUFAAtZM4AOk2CInLEzvy")]
    public static class _Operations_
    {
        public static void GetGuidelinesComponent(global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out Guides_C Output_Out, out bool Found_Out)
        {
            // Fixing the type arguments here gives callers a typed Guides_C instead of the
            // IComponent_I values the dictionary stores.
            global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Guides_C, __WITNESS__>(Input_In, out Output_Out, out Found_Out);
        }

        public static void GetGuidelinesComponent_IElementum(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out Guides_C Output_Out, out bool Found_Out)
        {
            // Same lookup, starting from an element rather than a dictionary.
            global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<Guides_C, __WITNESS__>(Input_In, out Output_Out, out Found_Out);
        }

        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Guides_C>
        {
            public void CreateDefault(out Guides_C Output_Out)
            {
                // The witness's default is Guides_C.CreateDefault().
                var output_Out = Guides_C.CreateDefault();
                Output_Out = output_Out;
            }
        }
    }
}

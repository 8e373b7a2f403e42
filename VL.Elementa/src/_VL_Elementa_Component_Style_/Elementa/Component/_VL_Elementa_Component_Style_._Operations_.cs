/*
 * Registers the style services on the Elementa factory. It fetches the factory, lets
 * RegisterStyleableComponentProcessor return an updated factory, and then adds two entries to its
 * dictionary. Each step works on the factory value returned by the step before it. The first
 * entry, under "StylePropertiesFactory", is the dictionary produced by a StylePropertiesFactory_R
 * built in its own sub-context. The second, under "DefaultStyleSheet", is the style sheet returned
 * by CreateDefaultStyleSheet.
 */
using System.IO;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VL.Lang;
using VL.Core;
using VL.Core.Import;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using ObjectTable = System.Collections.Immutable.ImmutableDictionary<int, object?>;
using State = System.Collections.Immutable.ImmutableDictionary<VL.Core.RegistryEntry, int>;
using RegistryEntries = System.Collections.Immutable.ImmutableStack<VL.Core.RegistryEntry>;
using _VL_Elementa_Component_Style_.Elementa.Component.Utils;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core;
#pragma warning disable 109, 1591

#nullable enable
namespace _VL_Elementa_Component_Style_.Elementa.Component
{
    [VL.Core.ElementAttribute(TracingId = 240902u, DocumentId = "P6lMUGGLKYMNL8awB8aFok")]
    public static partial class _Operations_
    {
        /// <summary>
        /// An empty type passed to CreateSubContext; it exists only to supply a type argument.
        /// </summary>
        private struct __WITNESS__ { }
        public static void RegisterServices_H(
            VL.Core.IVLFactory Input_In)
        {
            var Key_1 = "StylePropertiesFactory";
            var Key_2 = "DefaultStyleSheet";
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out var ElementaFactory_3);
            _VL_Elementa_Component_Style_.Elementa.Component.Processor._Operations_.RegisterStyleableComponentProcessor(ElementaFactory_3, out var ElementaFactory_1);
            // The sub-context is derived from the current node context, and the properties factory
            // is created inside it.
            var InnerContext_1 = VL.Core.NodeContext.Current.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "MlzAsceyncTM7TxHN1wzi1", 240985u, typeof(__WITNESS__));
            var StylePropertiesDictionary_R_1 = _VL_Elementa_Component_Style_.Elementa.Component.Utils.StylePropertiesFactory_R.Create(InnerContext_1);
            StylePropertiesDictionary_R_1.Update(out var Dictionary_1);
            // The properties dictionary is added before the default style sheet, on the factory
            // returned by the processor registration.
            var ElementaFactory_2 = ElementaFactory_1.AddItemToDictionary(Key_1, Dictionary_1);
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.CreateDefaultStyleSheet(out var StyleSheet_R_1);
            ElementaFactory_2.AddItemToDictionary(Key_2, StyleSheet_R_1);
            return;
        }
    }
}

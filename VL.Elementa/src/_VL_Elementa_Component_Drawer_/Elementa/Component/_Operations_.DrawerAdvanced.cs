/*
 * Looks up a drawer component in a component map under a fixed string key and casts it to the
 * drawer interface. GetDrawerComponent_IElementum reads the map from an element and passes it to
 * GetDrawerComponent, so both return the same component and found flag.
 */
using System;
using VL.Core;
using System.Runtime.CompilerServices;
using VL.Core.AsyncUtils;
using VL.Lang;
using VL.Lib.Collections;
using _VL_Elementa_Component_Drawer_.Elementa.Component;
using _CoreLibBasics_.Primitive.Object;
using _CoreLibBasics_.Primitive.Object.Advanced;
using _VL_Elementa_Component_Drawer_.Elementa.Component.IDrawerComponent.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using System.Collections.Immutable;
namespace _VL_Elementa_Component_Drawer_.Elementa.Component
{
    namespace Drawer.Advanced
    {

        [VL.Core.Element(TracingId = 217017u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0")]
        public static class _Operations_
        {
            /// <summary>
            /// Found_Out comes only from the dictionary lookup. The cast's own success flag is not
            /// passed back, so a key that holds a component of another type still reports true.
            /// </summary>
            public static void GetDrawerComponent(ImmutableDictionary<string, IComponent_I> Input_In, out IDrawerComponent_I Output_Out, out bool Found_Out)
            {
                // The key is the literal "IDrawerComponent", so a component stored under any other
                // key is not found.
                string Key_Out = "IDrawerComponent";
                IComponent_I Value_Out;
                bool Found_Out_1;
                Found_Out_1 = Input_In.TryGetValue(Key_Out, out Value_Out);
                // A fresh default drawer component is built on every call, whether or not the key
                // exists. It is handed to CastAs together with the looked-up value, which is null
                // when the key is missing.
                var Output_Out_1 = IDrawerComponent.Advanced._Operations_.CreateDefault();
                IDrawerComponent_I Casted_Out_1;
                bool Cast_Out_1;
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<IDrawerComponent_I>(Value_Out, Output_Out_1, out Casted_Out_1, out Cast_Out_1);
                Output_Out = Casted_Out_1;
                Found_Out = Found_Out_1;
            }

            /// <summary>
            /// Gives the same result as GetDrawerComponent, applied to the components that the
            /// element reports.
            /// </summary>
            public static void GetDrawerComponent_IElementum(IElementum_I Input_In, out IDrawerComponent_I Output_Out, out bool Found_Out)
            {
                ImmutableDictionary<string, IComponent_I> Components_Out;
                Input_In.GetComponents(out Components_Out);
                IDrawerComponent_I Output_Out_1;
                bool Found_Out_1;
                GetDrawerComponent(Components_Out, out Output_Out_1, out Found_Out_1);
                Output_Out = Output_Out_1;
                Found_Out = Found_Out_1;
            }
        }
    }
}

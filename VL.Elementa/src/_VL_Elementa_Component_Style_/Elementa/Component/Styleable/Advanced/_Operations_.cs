/*
 * Static operations for the styleable component. They pick a style sheet by optionally merging a
 * custom sheet onto a parent sheet, and they apply local properties or a style sheet to a
 * Styleable_C. They also fetch the styleable component from a component dictionary or an element.
 * Each setter passes the result of its set call through ComputeStyle_ and then SetChildrenStyle,
 * so the style is recomputed from the new input before children are styled from it. The lookups
 * pass a private witness struct that supplies a default Styleable_C to the generic component
 * getters.
 */
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Elementa_Component_Style_.Elementa.Component.Property;
using _VL_Elementa_Component_Style_.Elementa.Component.Styleable;
using _VL_Elementa_Component_Style_.Elementa.Component.StyleSheet;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Style_.Elementa.Component.Styleable.Advanced
{
    [ElementAttribute(TracingId = 240902, DocumentId = "P6lMUGGLKYMNL8awB8aFok")]
    public static class _Operations_
    {
        /// <summary>
        /// The merge is delegated to the style-sheet MergeStyleSheet with the parent first and the
        /// custom sheet second. When the flag is false, the parent is ignored and the custom sheet
        /// is returned unchanged. The flag defaults to true.
        /// </summary>
        public static void MergeWithBase(StyleSheet_R Parent_StyleSheet_In, StyleSheet_R Custom_StyleSheet_In, [SerializedDefaultValueAttribute("True", false)] bool Merge_With_Parent_In, out StyleSheet_R StyleSheet_Out)
        {
            StyleSheet_R result;
            if (Merge_With_Parent_In)
            {
                StyleSheet_R merged;
                _VL_Elementa_Component_Style_.Elementa.Component.StyleSheet.Advanced._Operations_.MergeStyleSheet(Parent_StyleSheet_In, Custom_StyleSheet_In, out merged);
                result = merged;
            }
            else
            {
                result = Custom_StyleSheet_In;
            }
            StyleSheet_Out = result;
        }
        public static void SetLocalPropertiesAndCompute(Styleable_C Input_In, ImmutableDictionary<string, Property_M_R> Local_Properties_In, out Styleable_C Output_Out)
        {
            // The order matters: computing before setting the properties would produce a style
            // that ignores them, and styling children before computing would hand them the old
            // style.
            Styleable_C result = Input_In.SetLocalProperties(Local_Properties_In).ComputeStyle_().SetChildrenStyle();
            
            Output_Out = result;
        }
        public static void SetStyleSheetAndCompute(Styleable_C Input_In, StyleSheet_R StyleSheet_In, out Styleable_C Output_Out)
        {
            Styleable_C result = Input_In.SetStyleSheet(StyleSheet_In).ComputeStyle_().SetChildrenStyle();
            
            Output_Out = result;
        }
        public static void SetLocalStyleSheetAndCompute(Styleable_C Input_In, StyleSheet_R Custom_StyleSheet_In, out Styleable_C Output_Out)
        {
            Styleable_C result = Input_In.SetLocalStyleSheet(Custom_StyleSheet_In).ComputeStyle_().SetChildrenStyle();
            
            Output_Out = result;
        }
        /// <summary>
        /// Unlike MergeWithBase, an empty custom sheet yields the parent sheet whatever the flag
        /// is. For example, an empty custom sheet with the flag false returns the parent, not the
        /// empty custom sheet. A non-empty custom sheet follows the same rule as MergeWithBase.
        /// </summary>
        public static void MergeWithBaseOld(StyleSheet_R Parent_StyleSheet_In, StyleSheet_R Custom_StyleSheet_In, [SerializedDefaultValueAttribute("True", false)] bool Merge_With_Parent_In, out StyleSheet_R StyleSheet_Out)
        {
            StyleSheet_R result;
            bool Attribute_5;
            Custom_StyleSheet_In.IsEmpty(out Attribute_5);
            
            if (!Attribute_5)
            {
                StyleSheet_R OperationCallExpression_12;
                if (Merge_With_Parent_In)
                {
                    StyleSheet_R Local_MergeStyleSheet_146d5cfcd5b9486194331be6c2e0ed79_2;
                    _VL_Elementa_Component_Style_.Elementa.Component.StyleSheet.Advanced._Operations_.MergeStyleSheet(Parent_StyleSheet_In, Custom_StyleSheet_In, out Local_MergeStyleSheet_146d5cfcd5b9486194331be6c2e0ed79_2);
                    
                    OperationCallExpression_12 = Local_MergeStyleSheet_146d5cfcd5b9486194331be6c2e0ed79_2;
                }
                else
                {
                    OperationCallExpression_12 = Custom_StyleSheet_In;
                }
                
                result = OperationCallExpression_12;
            }
            else
            {
                result = Parent_StyleSheet_In;
            }
            StyleSheet_Out = result;
        }
        public static void GetStyleableComponent(ImmutableDictionary<string, IComponent_I> Input_In, out Styleable_C Output_Out, out bool Found_Out)
        {
            // Found_Out reports whether a Styleable_C was present in the dictionary. The witness
            // type argument tells the generic getter how to create a default Styleable_C.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Styleable_C, __WITNESS__>(Input_In, out Output_Out, out Found_Out);
        }
        public static void GetStyleableComponent_IElementum(IElementum_I Input_In, out Styleable_C Output_Out, out bool Found_Out)
        {
            // Does the same lookup as the dictionary version, but reads the components from an
            // element.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<Styleable_C, __WITNESS__>(Input_In, out Output_Out, out Found_Out);
        }
        /// <summary>
        /// A stateless struct that implements the adaptive create-default contract for Styleable_C.
        /// It forwards to Styleable_C.CreateDefault so the generic getters can build a default
        /// instance.
        /// </summary>
        private readonly struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Styleable_C>
        {
            public void CreateDefault(out _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Output_Out)
            {
                Styleable_C result = Styleable_C.CreateDefault();
                
                Output_Out = result;
            }
        }
    }
}

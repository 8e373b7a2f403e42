/*
 * Builds the default style sheet for the Elementa components from the style values passed to
 * Update. Background, foreground and text setters come from dedicated setter nodes. Every other
 * rule pairs a condition lambda, which tests an IElementum_I for an element name, a tag or a
 * state, with a spread of property setters. The rules are gathered into five groups: base,
 * element, folder, panel and image rules. A cache compares those groups with the previous call and
 * concatenates them only when one of them changed, the concatenated rules feed the style sheet
 * written to Output_Out, and every node, setter and spread made along the way is handed to
 * __WITH__, whose result Update returns.
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Lib.Collections;
using VL.Lib.Text;
using VL.Skia;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Elementa_Component_Style_.Elementa.Component.Property;
using IElementum_I = _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I;
using Validation_R = _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R;
using ValidationOps = _VL_Elementa_Query_.Elementa.Query.Validation._Operations_;
using TagOps = _VL_Elementa_Component_Common_.Elementa.Query.Validation._Operations_;
using SpreadOps = _VL_Collections_.Collections.Spread._Operations_;
using DelegateOps = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_;

namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
{
    public partial class DefaultStyleSheet_R : VLObject, IDisposable
    {

        /// <summary>
        /// Takes one value per style input and yields the sheet through Output_Out; the return
        /// value is the result of __WITH__, not the sheet. Several inputs feed more than one rule:
        /// Buttons_Padding_Value_In sets padding for both the button and menu folder rules, and
        /// Display_Text_Color_In sets text color for both. Background_Color_In and
        /// Foreground_Color_In are reused by the plain button rule. Text_Editing_Color_In reaches
        /// only the focused rule and Hovered_Background_Color_In only the hovered rule.
        /// Foreground_Stroke_Enabled_In and the layout and label flags carry no serialized default.
        /// </summary>
        public DefaultStyleSheet_R Update(
            [SerializedDefaultValue("True", false)] Boolean Background_Enabled_In,
            VaryingSKPaint Background_Paint_In,
            [SerializedDefaultValue("0.2, 0.2, 0.2, 1", false)] Color4 Background_Color_In,
            [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0</Item>\r\n</DefaultValue>", true)] Spread<float> Background_Padding_In,

            [SerializedDefaultValue("False", false)] Boolean Background_Stroke_Enabled_In,
            VaryingSKPaint Background_Stroke_Paint_In,
            [SerializedDefaultValue("0.3, 0.3, 0.3, 1", false)] Color4 Background_Stroke_Color_In,

            // Foreground
            [SerializedDefaultValue("True", false)] Boolean Foreground_Enabled_In,
            VaryingSKPaint Foreground_Paint_In,
            [SerializedDefaultValue("0.1456, 0.52, 0.40768, 1", false)] Color4 Foreground_Color_In,
            [SerializedDefaultValue("0.1456, 0.52, 0.40768, 1", false)] Color4 Foreground_Highlight_Color_In,

            [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0</Item>\r\n</DefaultValue>", true)] Spread<float> Foreground_Padding_In,

            Boolean Foreground_Stroke_Enabled_In,
            VaryingSKPaint Foreground_Stroke_Paint_In,
            [SerializedDefaultValue("0.5, 0.5, 0.5, 1", false)] Color4 Foreground_Stroke_Color_In,

            // Text
            [SerializedDefaultValue("True", false)] Boolean Text_Enabled_In,

            [SerializedDefaultValue("Arial", false)]
            FontList Text_FamilyName_In,
            SKTypefaceStyle Text_Style_In,
            [SerializedDefaultValue("0.1", false)]
            float Text_Size_In,
            [SerializedDefaultValue("0.8, 0.8, 0.8, 1", false)] Color4 Text_Color_In,
            [SerializedDefaultValue("1.5", false)]
            float Text_LineHeight_In,
            [SerializedDefaultValue("Left", false)]
            SKTextAlign Text_Horizontal_Alignment_In,

            [SerializedDefaultValue("Bottom", false)]
            VerticalTextAlignment Text_Vertical_Alignment_In,

            [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0.02</Item>\r\n</DefaultValue>", true)] Spread<float> Text_Padding_In,

            [SerializedDefaultValue("0.05", false)]
            Spread<float> Buttons_Padding_Value_In,

            // Layout
            Boolean Layout_Background_Enabled_In,
            [SerializedDefaultValue("0.1, 0.1, 0.1, 1", false)] Color4 Layout_Background_Color_In,
            [SerializedDefaultValue("0.6299999, 0.6299999, 0.6299999, 1", false)] Color4 Display_Text_Color_In,

            Boolean Layout_Background_Stroke_Enabled_In,
            [SerializedDefaultValue("0.3, 0.3, 0.3, 1", false)] Color4 Hovered_Background_Color_In,

            [SerializedDefaultValue("0.3, 0.3, 0.3, 1", false)] Color4 Layout_Background_Stroke_Color_In,
            [SerializedDefaultValue("0.32, 1, 0.6736, 1", false)]
            Color4 Text_Editing_Color_In,
            // Label
            Boolean Label_Background_Enabled_In,
            Boolean Label_Background_Stroke_Enabled_In,
            [SerializedDefaultValue("Italic", false)]
            SKTypefaceStyle Label_Text_Type_In,
            [SerializedDefaultValue("0.5000001, 0.5000001, 0.5000001, 1", false)]
            Color4 Label_Text_Color_In,
            out StyleSheet_R Output_Out)
        {
            // Property keys for setters whose values come straight from Update inputs; each key is
            // read once into a local so a later rule block can pair it with its input. The two
            // plain button keys go with Background_Color_In and Foreground_Color_In. Two pairs of
            // keys share one input each: button and menu folder padding both take
            // Buttons_Padding_Value_In, and button and menu folder text color both take
            // Display_Text_Color_In.
            var plainButtonBackgroundProperty = __slot_O6CMhjfiTykOLPGRru9zTA;
            var plainButtonForegroundProperty = __slot_RFHLffAcKv5Mrj8TyV8eRc;
            var buttonPaddingProperty = __slot_NFXrGZT7knKNVKlWllvYhP;
            var menuFolderPaddingProperty = __slot_PNGztsgIlC4PzrhTit6I4g;
            var layoutBackgroundEnabledProperty = __slot_Oti9zzs54nWLzI7vfpmFgG;
            var layoutBackgroundColorProperty = __slot_OmcN0uGccbOLR472U70tK5;
            var buttonTextColorProperty = __slot_VusOZIAGEqAOkcoRH1sY9m;
            var menuFolderTextColorProperty = __slot_My7tR6VCdMoMM9L21Ceoix;
            var layoutBackgroundStrokeEnabledProperty = __slot_GpyJQBu3E0TOR04bfVdrFU;
            var hoveredBackgroundColorProperty = __slot_AqGjH8JCWbgNlzP9DUgm3L;
            var layoutBackgroundStrokeColorProperty = __slot_NMgWvCQCnqKNDpTUJ0ETSW;
            var focusedTextColorProperty = __slot_TeVgugZyiVvOvrwgWeErBv;
            var labelBackgroundEnabledProperty = __slot_RFCbILS9T8gQJZpiLNJBVk;
            var labelBackgroundStrokeEnabledProperty = __slot_EVGnrfXaD2hMABP1Ct2itP;
            var labelTextStyleProperty = __slot_CrICuG8NqSuMAH06OKkl4a;
            var labelTextColorProperty = __slot_PJVkQ0WtUCKQDzou8pd9Ot;
            // From here on the stored values come as key and value pairs. The focused text style,
            // path dialog, text field, dropdown, tooltip, radio group, internal layout, selected,
            // menu folder alignment, plain button flag, menu entry label and panel setters
            // therefore take their values from stored state rather than from any Update input.
            // Changing one of them means changing that stored value, since no parameter reaches
            // it.
            var focusedTextStyleProperty = __slot_UXokueRhatyLHalGBNTP8W;
            var focusedTextStyle = __slot_BYCRx3hwuQ9LC8AoRGHqiS;
            var pathDialogSecondStringProperty = __slot_NyaWpFN9y92MPoaVRO0Wkd;
            var pathDialogSecondString = __slot_BH4EhUUchwDNyRaCtmR8pZ;
            var pathDialogTextStyleProperty = __slot_PyJSQ2JEqguPxYVnaE1m9E;
            var pathDialogTextStyle = __slot_BZpPWCkhqn7PeCT5jYZbaj;
            var pathDialogFirstStringProperty = __slot_KBCWfa6Ge1JNo3yMaStqaT;
            var pathDialogFirstString = __slot_IGXU5nTWP6hLRz7UzTUvyk;
            var textFieldVerticalAlignmentProperty = __slot_Ie78TiD9A31NuQeZzUidbF;
            var textFieldVerticalAlignment = __slot_BCyx9GTn3rLLrbU0g6Rzex;
            var textFieldTextStyleProperty = __slot_ScK9tLAc5ktLXT9GDTSszu;
            var textFieldTextStyle = __slot_VFhTCV3iNyxMnmhO3EN2Uz;
            var textFieldPaddingProperty = __slot_CVMN1RWXfvoOdPn7u7V6gC;
            var textFieldPadding = __slot_JIwoWhEqYbHOvW63lXmRJX;
            var dropdownStringProperty = __slot_LpMEMw5sdwFMfySGePwTo2;
            var dropdownString = __slot_Mqwkggg0MLKMXaTk7ly56k;
            var tooltipColorProperty = __slot_KK1DuSHlBNUONAAOHb7JdY;
            var tooltipColor = __slot_FXyhEQqWHTiMxuMqbu7jJl;
            var tooltipVerticalAlignmentProperty = __slot_GbPliRAjy8oOl6CzjxItNh;
            var tooltipVerticalAlignment = __slot_NARg6QOiXjiOXi6JULJa23;
            var tooltipPaddingProperty = __slot_K3fFXpjY45NNqdbFIVQ9bi;
            var tooltipPadding = __slot_EIFPy2Fz3vULdLMyilWNOi;
            var radioGroupFirstStringProperty = __slot_MRRlUpMYnV3PYANTooUV4a;
            var radioGroupFirstString = __slot_QPvd6yqVYyVLd6HnLxygXD;
            var radioGroupVerticalAlignmentProperty = __slot_K3VJ7cDY7RROobenCcAVGl;
            var radioGroupVerticalAlignment = __slot_OuWgHI849jdOjMBZrqrhO4;
            var radioGroupHorizontalAlignmentProperty = __slot_CVVK3qynUfLLR1RTmMSxji;
            var radioGroupHorizontalAlignment = __slot_FqZdE9TvAXcLVT5bTYKxcj;
            var radioGroupSecondStringProperty = __slot_GNkt2xja6RFPt7Jp3VKIR5;
            var radioGroupSecondString = __slot_TreAlbtpnytPeInP0B4jro;
            var internalLayoutFirstFlag = __slot_LhH9A8AIe2COmmRoW5UzD6;
            var internalLayoutFirstFlagProperty = __slot_NdE1fO8vMaCQVpxpA5b74v;
            var internalLayoutSecondFlag = __slot_Bj1Ewln9hLqLdogDRouxGE;
            var internalLayoutSecondFlagProperty = __slot_EvljIyjbmQ7NW5nMbwGQJi;
            var buttonVerticalAlignmentProperty = __slot_V3aZwqgaITiNg6lv3d8Wjy;
            var buttonVerticalAlignment = __slot_KcdYgN0NMUAMo3bbNHQS7Q;
            var buttonHorizontalAlignmentProperty = __slot_AE7AOazd1cfM7yz4Dlff8r;
            var buttonHorizontalAlignment = __slot_K9zkTQjuoRCMLLQyzKnfl6;
            var selectedFlagProperty = __slot_HMKQk0TNiKJMU9sMZFOhi9;
            var selectedFlag = __slot_KhFNRwDLCbWOGo2ZSWXuvB;
            var selectedColorProperty = __slot_KtaOchWajJjLVYq9D2DHkm;
            var selectedColor = __slot_P34DhWjePYBNigUP0nZCa1;
            var menuFolderVerticalAlignmentProperty = __slot_NMWNXZxorfmPr6mOfxqgni;
            var menuFolderVerticalAlignment = __slot_K9nu6dtWXtKPact6vXsiS1;
            var menuFolderHorizontalAlignmentProperty = __slot_T1wb3jt0QtKN0wSa7HQO51;
            var menuFolderHorizontalAlignment = __slot_FkEf7L592H5MRyKUrtbH9f;
            var plainButtonFlag = __slot_MCssqwX34E6N7NMCQUnTkb;
            var plainButtonFlagProperty = __slot_EotdeM29DBGPS3eSUHu0cN;
            var menuEntryLabelHorizontalAlignmentProperty = __slot_UDdvqyfVD2cNg90Sbo6mBl;
            var menuEntryLabelHorizontalAlignment = __slot_DM0kGB3oKStOtwTQE7iPN4;
            var menuEntryLabelVerticalAlignmentProperty = __slot_CChQrzgj8QyNVj1qea45M6;
            var menuEntryLabelVerticalAlignment = __slot_MF3La4bFWm3QWt1spu2pAV;
            var menuEntryLabelStringProperty = __slot_Fubkj322AbmNgtdvPxIwCP;
            var menuEntryLabelString = __slot_Cr8EMTyQHgtOmA9QfvL4aL;
            var menuEntryLabelFlagProperty = __slot_Ae4VYEpLEIOOKNzlgYz5gR;
            var menuEntryLabelFlag = __slot_TPMz0aLAY5sOX5uocmG3Gs;
            var panelColorProperty = __slot_GoqhyKHOHBwPSXQKLUARJ9;
            var panelColor = __slot_RezpqffD7rAMhKIPD8aM07;

            // The background, foreground and text setter nodes receive a default delegate from
            // DelegateOps.CreateDefault in the slot where the later rules receive a condition
            // lambda; each of the three nodes gets its own separately created delegate.
            var backgroundApplicability = DelegateOps.CreateDefault<IElementum_I, Validation_R, __WITNESS__>();
            // The return value is kept only for __WITH__, while the out value backgroundStyleRule
            // becomes the first of the four base rules.
            var backgroundPropertySetters = BackgroundPropertySetters_KeTh0pmzNYbM5WFDr30j8J.Update(
                backgroundApplicability,
                Background_Enabled_In,
                Background_Paint_In,
                Background_Color_In,
                Background_Padding_In,
                Background_Stroke_Enabled_In,
                Background_Stroke_Paint_In,
                Background_Stroke_Color_In,
                out var backgroundStyleRule
                );

            // Built here, long before the plain button rule that uses it, because it needs only a
            // key and Background_Color_In; it becomes the first of that rule's three setters, so
            // the same color reaches both the background rule and plain buttons.
            var plainButtonBackgroundSetter = SetStylePropertyValue__Enum__DMh0XkXslBnMLX77a6Tc9p.Update(
                plainButtonBackgroundProperty,
                Background_Color_In);

            // A second, separate default delegate, this one for the foreground setter node.
            var foregroundApplicability = DelegateOps.CreateDefault<IElementum_I, Validation_R, __WITNESS__>();
            // Foreground_Color_In and Foreground_Highlight_Color_In share the same serialized
            // default, so both colors look alike until one of them is changed; the out value
            // foregroundStyleRule is the second base rule.
            var foregroundPropertySetters = ForegroundPropertySetters_GYvxcks2C6cNbD9zioDY8A.Update(
                foregroundApplicability,
                Foreground_Enabled_In,
                Foreground_Paint_In,
                Foreground_Color_In,
                Foreground_Highlight_Color_In,
                Foreground_Padding_In,
                Foreground_Stroke_Enabled_In,
                Foreground_Stroke_Paint_In,
                Foreground_Stroke_Color_In,
                out var foregroundStyleRule
                );

            // A third default delegate, this one for the text setter node.
            var textApplicability = DelegateOps.CreateDefault<IElementum_I, Validation_R, __WITNESS__>();
            // Takes all ten text inputs; Text_Padding_In defaults to a different single value than
            // the background and foreground paddings, and the out value textStyleRule is the third
            // base rule.
            var textPropertySetters = TextPropertySetters_HiPEPYZGU05Oz1tqvf7b6t.Update(
                textApplicability,
                Text_Enabled_In,
                Text_FamilyName_In,
                Text_Style_In,
                Text_Size_In,
                Text_Color_In,
                Text_LineHeight_In,
                Text_Horizontal_Alignment_In,
                Text_Vertical_Alignment_In,
                Text_Padding_In,
                out var textStyleRule
                );

            // Menu entry labels
            Func<IElementum_I, Validation_R> menuEntryLabelCondition = element =>
            {
                // Conditions run whenever a rule is checked against an element, not during Update,
                // so each one re-enters this object's context: MakeCurrent is called on the
                // context from __GetContext__, and the object it returns is disposed by the using
                // block as soon as the test returns or throws. Every condition lambda in this
                // method follows this pattern.
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches by tag, not by element name, so any element carrying the
                    // MenuEntry_Label tag gets these four setters, whatever its element type.
                    TagOps.HasTag(element, "MenuEntry_Label", out var isMenuEntryLabel);
                    return isMenuEntryLabel;
                }
            };
            // Menu entry labels get horizontal and vertical alignment, a string and a flag, all
            // taken from stored key and value pairs rather than from inputs.
            var menuEntryLabelHorizontalAlignmentSetter = SetStylePropertyValue__Enum__TG7OmEve9JoPUCpfkFhLmd.Update(menuEntryLabelHorizontalAlignmentProperty, menuEntryLabelHorizontalAlignment);
            var menuEntryLabelVerticalAlignmentSetter = SetStylePropertyValue__Enum__Skzpez8hJHSOzBdHSSYZEs.Update(menuEntryLabelVerticalAlignmentProperty, menuEntryLabelVerticalAlignment);
            var menuEntryLabelStringSetter = SetStylePropertyValue__Enum__PTlcOmVkiLtOvf740tKYNs.Update(menuEntryLabelStringProperty, menuEntryLabelString);
            var menuEntryLabelFlagSetter = SetStylePropertyValue__Enum__VlzAtXuJiT0QNWgmxJ7uOW.Update(menuEntryLabelFlagProperty, menuEntryLabelFlag);
            // Collects the four menu entry label setters into a spread. The builder starts from
            // the stored __pin_group_ spread with room for four items, and in every builder in
            // this method the count passed matches the number of Add calls.
            var menuEntryLabelBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_Oim4vzPFDIfPa6CREHedhr, 4);
            menuEntryLabelBuilder.Add(menuEntryLabelHorizontalAlignmentSetter);
            menuEntryLabelBuilder.Add(menuEntryLabelVerticalAlignmentSetter);
            menuEntryLabelBuilder.Add(menuEntryLabelStringSetter);
            menuEntryLabelBuilder.Add(menuEntryLabelFlagSetter);
            // The committed spread is used twice: as the setters of the rule built next and as one
            // of the values handed to __WITH__ at the end.
            var menuEntryLabelSetters = menuEntryLabelBuilder.Commit();
            // The return value, menuEntryLabelRule, is kept only for __WITH__, while the out value
            // menuEntryLabelStyleRule is the rule that joins the base group. Every StyleRule_ call
            // below splits its return value and out value the same way.
            var menuEntryLabelRule = StyleRule_Oim4vzPFDIfPa6CREHedhr.Update(menuEntryLabelCondition, menuEntryLabelSetters, out var menuEntryLabelStyleRule);

            // The base group holds four rules in this order: background, foreground, text and menu
            // entry label. Because the menu entry label rule sits here rather than among the
            // element rules, it comes before all fifteen element rules in the final list.
            var baseRuleBuilder = CollectionBuilders.GetBuilder<StyleRule_Spectral_R>(__pin_group_Input_Hmn0BKDy60sMP31PzatSsu, 4);
            baseRuleBuilder.Add(backgroundStyleRule);
            baseRuleBuilder.Add(foregroundStyleRule);
            baseRuleBuilder.Add(textStyleRule);
            baseRuleBuilder.Add(menuEntryLabelStyleRule);
            var baseRuleList = baseRuleBuilder.Commit();
            // Cons turns the committed list into baseRules, the value placed in the cache tuple
            // and the rule-group builder; the list itself also goes to __WITH__.
            SpreadOps.Cons<StyleRule_Spectral_R>(baseRuleList, out var baseRules);

            // Like the background setter above, it needs only a key and Foreground_Color_In, and
            // it waits for the plain button builder, where it is added last.
            var plainButtonForegroundSetter = SetStylePropertyValue__Enum__FQRX7AecyBIMjENlgaebiC.Update(plainButtonForegroundProperty, Foreground_Color_In);

            // The folder rules come from a node that takes no inputs here, so this group does not
            // react to any Update parameter; its out value joins the cache tuple and the rule
            // groups.
            var folderRules = FolderStyleRules_GXTgWT5vXXgPbey5nWL3en.Update(out var folderStyleRules);
            // The panel rules are built the same way, also with no inputs, and their out value is
            // the third group in the concatenation.
            var panelRules = PanelStyleRules_KJjrgzcLu53P5c31LovTk3.Update(out var panelStyleRules);

            // Buttons
            Func<IElementum_I, Validation_R> buttonCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    ValidationOps.IsElement(element, "Toggle", out var isToggle);
                    ValidationOps.IsElement(element, "Bang", out var isBang);
                    ValidationOps.IsElement(element, "Press", out var isPress);
                    // The three IsElement results are collected and OR-combined, so the rule
                    // applies to a Toggle, a Bang or a Press. For a Bang the tests give false,
                    // true and false, and the OR gives true. The builder starts from a new default
                    // spread on each test instead of from stored state.
                    var anyButton = CollectionBuilders.GetBuilder<Validation_R>(SpreadOps.CreateDefault<Validation_R>(), 3);
                    anyButton.Add(isToggle);
                    anyButton.Add(isBang);
                    anyButton.Add(isPress);
                    ValidationOps.OR(anyButton.Commit(), out var isButton);
                    return isButton;
                }
            };
            // Buttons_Padding_Value_In is a Spread<float> with a serialized default of 0.05, and
            // the same spread also goes to the menu folder padding setter further down.
            var buttonPaddingSetter = SetStylePropertyValue__Enum__SwYV6wnAJTZP3Ori1YldIS.Update(buttonPaddingProperty, Buttons_Padding_Value_In);
            var buttonVerticalAlignmentSetter = SetStylePropertyValue__Enum__R16ztHjGKNSP4fVmtBSBJR.Update(buttonVerticalAlignmentProperty, buttonVerticalAlignment);
            var buttonHorizontalAlignmentSetter = SetStylePropertyValue__Enum__H5aZKaF10AMN0F3iy0XhUj.Update(buttonHorizontalAlignmentProperty, buttonHorizontalAlignment);
            // Button text takes Display_Text_Color_In, the same input as menu folder text, so
            // changing it recolors both.
            var buttonTextColorSetter = SetStylePropertyValue__Enum__IT3jiYFFJIROkdCojysnf3.Update(buttonTextColorProperty, Display_Text_Color_In);
            // The four button setters are added in a fixed order: padding, vertical alignment,
            // horizontal alignment, text color.
            var buttonBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_OTrJYe32w1vP1S2mfaBO77, 4);
            buttonBuilder.Add(buttonPaddingSetter);
            buttonBuilder.Add(buttonVerticalAlignmentSetter);
            buttonBuilder.Add(buttonHorizontalAlignmentSetter);
            buttonBuilder.Add(buttonTextColorSetter);
            var buttonSetters = buttonBuilder.Commit();
            // A button that is also a folder button or a panel folding button still matches this
            // rule; only the plain button rule below excludes those tags.
            var buttonRule = StyleRule_OTrJYe32w1vP1S2mfaBO77.Update(buttonCondition, buttonSetters, out var buttonStyleRule);

            // Layout
            Func<IElementum_I, Validation_R> layoutCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches the Layout element name only. Elements tagged Internal_Layout have
                    // their own rule below, which tests the tag instead, and an element that is a
                    // Layout and also carries that tag matches both rules.
                    ValidationOps.IsElement(element, "Layout", out var isLayout);
                    return isLayout;
                }
            };
            // All four layout setters take inputs directly: an enabled flag and a color for the
            // background, then an enabled flag and a color for its stroke.
            var layoutBackgroundEnabledSetter = SetStylePropertyValue__Enum__Mbon95KfuupMZ7Q1VtWTFz.Update(layoutBackgroundEnabledProperty, Layout_Background_Enabled_In);
            var layoutBackgroundColorSetter = SetStylePropertyValue__Enum__NL2jstjduWYMs5XmqyAgVE.Update(layoutBackgroundColorProperty, Layout_Background_Color_In);
            var layoutBackgroundStrokeEnabledSetter = SetStylePropertyValue__Enum__VkHHOLQqUsGL3OeDXlc50b.Update(layoutBackgroundStrokeEnabledProperty, Layout_Background_Stroke_Enabled_In);
            var layoutBackgroundStrokeColorSetter = SetStylePropertyValue__Enum__JBfPybDSWLEO2wcTnCmn9s.Update(layoutBackgroundStrokeColorProperty, Layout_Background_Stroke_Color_In);
            var layoutBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_TuoG6bHyg9HMGStdBX2Fjt, 4);
            layoutBuilder.Add(layoutBackgroundEnabledSetter);
            layoutBuilder.Add(layoutBackgroundColorSetter);
            layoutBuilder.Add(layoutBackgroundStrokeEnabledSetter);
            layoutBuilder.Add(layoutBackgroundStrokeColorSetter);
            var layoutSetters = layoutBuilder.Commit();
            var layoutRule = StyleRule_TuoG6bHyg9HMGStdBX2Fjt.Update(layoutCondition, layoutSetters, out var layoutStyleRule);

            // Hovered
            Func<IElementum_I, Validation_R> hoveredCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Tests a state instead of an element name or tag, so the hovered rule can
                    // match an element of any type while it is hovered; the Focused and Selected
                    // rules below work the same way.
                    ValidationOps.InState(element, "Hovered", out var isHovered);
                    return isHovered;
                }
            };
            var hoveredBackgroundColorSetter = SetStylePropertyValue__Enum__K7l1BO6NVPUNMjILAwxnBM.Update(hoveredBackgroundColorProperty, Hovered_Background_Color_In);
            // Only one setter, the hovered background color, so the builder is sized for one item.
            var hoveredBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_BoCs8jh6UAQOLbw8U6SfgF, 1);
            hoveredBuilder.Add(hoveredBackgroundColorSetter);
            var hoveredSetters = hoveredBuilder.Commit();
            var hoveredRule = StyleRule_BoCs8jh6UAQOLbw8U6SfgF.Update(hoveredCondition, hoveredSetters, out var hoveredStyleRule);

            // Focused
            Func<IElementum_I, Validation_R> focusedCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    ValidationOps.InState(element, "Focused", out var isFocused);
                    return isFocused;
                }
            };
            // Focused elements get Text_Editing_Color_In as their text color, together with a text
            // style taken from a stored value.
            var focusedTextColorSetter = SetStylePropertyValue__Enum__TxDMD12ihmkQadbgeluQbw.Update(focusedTextColorProperty, Text_Editing_Color_In);
            var focusedTextStyleSetter = SetStylePropertyValue__Enum__QYyVzqkSlQqQBqMK9zNXxt.Update(focusedTextStyleProperty, focusedTextStyle);
            var focusedBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_EpDZ9xegP8CLyDoe5Pfurl, 2);
            focusedBuilder.Add(focusedTextColorSetter);
            focusedBuilder.Add(focusedTextStyleSetter);
            var focusedSetters = focusedBuilder.Commit();
            // The out value focusedStyleRule follows the button, layout and hovered rules in the
            // element group.
            var focusedRule = StyleRule_EpDZ9xegP8CLyDoe5Pfurl.Update(focusedCondition, focusedSetters, out var focusedStyleRule);

            // Label
            Func<IElementum_I, Validation_R> labelCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Either test is enough. An element named Label_Text matches, and so does any
                    // element tagged Label_Container; for example, a tagged container with another
                    // element name gives false OR true, which is true.
                    ValidationOps.IsElement(element, "Label_Text", out var isLabelText);
                    TagOps.HasTag(element, "Label_Container", out var isLabelContainer);
                    var anyLabel = CollectionBuilders.GetBuilder<Validation_R>(SpreadOps.CreateDefault<Validation_R>(), 2);
                    anyLabel.Add(isLabelText);
                    anyLabel.Add(isLabelContainer);
                    ValidationOps.OR(anyLabel.Commit(), out var isLabel);
                    return isLabel;
                }
            };
            // All four label values come from inputs. Label_Text_Type_In, an SKTypefaceStyle with
            // a serialized default of Italic, supplies the text style setter.
            var labelBackgroundEnabledSetter = SetStylePropertyValue__Enum__ISo3FZ4xzkmMNC5s0ViKrW.Update(labelBackgroundEnabledProperty, Label_Background_Enabled_In);
            var labelBackgroundStrokeEnabledSetter = SetStylePropertyValue__Enum__HdLWBtct071MLd11tMjWU7.Update(labelBackgroundStrokeEnabledProperty, Label_Background_Stroke_Enabled_In);
            var labelTextStyleSetter = SetStylePropertyValue__Enum__Id9ZHEsF2hXO3mP5QcDWkP.Update(labelTextStyleProperty, Label_Text_Type_In);
            var labelTextColorSetter = SetStylePropertyValue__Enum__PpYCY3rLzERQALhKfhBQFj.Update(labelTextColorProperty, Label_Text_Color_In);
            var labelBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_SNEJ18EjpA5M3Mbu4D1E1F, 4);
            labelBuilder.Add(labelBackgroundEnabledSetter);
            labelBuilder.Add(labelBackgroundStrokeEnabledSetter);
            labelBuilder.Add(labelTextStyleSetter);
            labelBuilder.Add(labelTextColorSetter);
            var labelSetters = labelBuilder.Commit();
            var labelRule = StyleRule_SNEJ18EjpA5M3Mbu4D1E1F.Update(labelCondition, labelSetters, out var labelStyleRule);

            // Path dialog
            Func<IElementum_I, Validation_R> pathDialogCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // The path dialog, text field, dropdown, tooltip and radio group rules each
                    // match by element name alone and take all their setter values from the stored
                    // pairs read at the top.
                    ValidationOps.IsElement(element, "PathDialog", out var isPathDialog);
                    return isPathDialog;
                }
            };
            // Path dialogs get three setters, added in this order: two stored string values and a
            // stored text style.
            var pathDialogFirstStringSetter = SetStylePropertyValue__Enum__CLLV5oHYhBSMKziYXqwRKP.Update(pathDialogFirstStringProperty, pathDialogFirstString);
            var pathDialogSecondStringSetter = SetStylePropertyValue__Enum__MLEuKZrDARyOpkzxgukAvA.Update(pathDialogSecondStringProperty, pathDialogSecondString);
            var pathDialogTextStyleSetter = SetStylePropertyValue__Enum__SylPGkGx7QoNGgMT9ezvj9.Update(pathDialogTextStyleProperty, pathDialogTextStyle);
            var pathDialogBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_SE2mRDWACEILuHUnFdzTJh, 3);
            pathDialogBuilder.Add(pathDialogFirstStringSetter);
            pathDialogBuilder.Add(pathDialogSecondStringSetter);
            pathDialogBuilder.Add(pathDialogTextStyleSetter);
            var pathDialogSetters = pathDialogBuilder.Commit();
            var pathDialogRule = StyleRule_SE2mRDWACEILuHUnFdzTJh.Update(pathDialogCondition, pathDialogSetters, out var pathDialogStyleRule);

            // Text field
            Func<IElementum_I, Validation_R> textFieldCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches the TextField element name.
                    ValidationOps.IsElement(element, "TextField", out var isTextField);
                    return isTextField;
                }
            };
            // Text fields get padding, vertical alignment and text style, each from a stored key
            // and value pair.
            var textFieldPaddingSetter = SetStylePropertyValue__Enum__ETg2G9h68FAQdxwTvdFzww.Update(textFieldPaddingProperty, textFieldPadding);
            var textFieldVerticalAlignmentSetter = SetStylePropertyValue__Enum__IKrpGKF3qRoNUKGgpQWEni.Update(textFieldVerticalAlignmentProperty, textFieldVerticalAlignment);
            var textFieldTextStyleSetter = SetStylePropertyValue__Enum__HJOqWeAhUypPwoP6vdcdYt.Update(textFieldTextStyleProperty, textFieldTextStyle);
            var textFieldBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_CbeUleItSBoPu7e6cuSR4c, 3);
            textFieldBuilder.Add(textFieldPaddingSetter);
            textFieldBuilder.Add(textFieldVerticalAlignmentSetter);
            textFieldBuilder.Add(textFieldTextStyleSetter);
            var textFieldSetters = textFieldBuilder.Commit();
            var textFieldRule = StyleRule_CbeUleItSBoPu7e6cuSR4c.Update(textFieldCondition, textFieldSetters, out var textFieldStyleRule);

            // Dropdown
            Func<IElementum_I, Validation_R> dropdownCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches the Dropdown element name.
                    ValidationOps.IsElement(element, "Dropdown", out var isDropdown);
                    return isDropdown;
                }
            };
            // The dropdown rule has a single setter holding a stored string value, so its builder
            // is sized for one item.
            var dropdownStringSetter = SetStylePropertyValue__Enum__UxsEUkHkub2PtBO9mhDm7i.Update(dropdownStringProperty, dropdownString);
            var dropdownBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_SxsQUmkvZ9UMO5xFZaUn8c, 1);
            dropdownBuilder.Add(dropdownStringSetter);
            var dropdownSetters = dropdownBuilder.Commit();
            var dropdownRule = StyleRule_SxsQUmkvZ9UMO5xFZaUn8c.Update(dropdownCondition, dropdownSetters, out var dropdownStyleRule);

            // Tooltip
            Func<IElementum_I, Validation_R> tooltipCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches the Tooltip element name.
                    ValidationOps.IsElement(element, "Tooltip", out var isTooltip);
                    return isTooltip;
                }
            };
            // Tooltips get a color, a vertical alignment and a padding, all stored, added in that
            // order.
            var tooltipColorSetter = SetStylePropertyValue__Enum__Pa2HBO3m4hoOhrj7EgdEZR.Update(tooltipColorProperty, tooltipColor);
            var tooltipVerticalAlignmentSetter = SetStylePropertyValue__Enum__JQfWUdrknDEOA7Zuw7Yf43.Update(tooltipVerticalAlignmentProperty, tooltipVerticalAlignment);
            var tooltipPaddingSetter = SetStylePropertyValue__Enum__VzaMmohV2zuOPAwYORZ07O.Update(tooltipPaddingProperty, tooltipPadding);
            var tooltipBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_JukdTUlgEp7PffNdsDt18e, 3);
            tooltipBuilder.Add(tooltipColorSetter);
            tooltipBuilder.Add(tooltipVerticalAlignmentSetter);
            tooltipBuilder.Add(tooltipPaddingSetter);
            var tooltipSetters = tooltipBuilder.Commit();
            var tooltipRule = StyleRule_JukdTUlgEp7PffNdsDt18e.Update(tooltipCondition, tooltipSetters, out var tooltipStyleRule);

            // Radio group
            Func<IElementum_I, Validation_R> radioGroupCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches the RadioGroup element name.
                    ValidationOps.IsElement(element, "RadioGroup", out var isRadioGroup);
                    return isRadioGroup;
                }
            };
            // Radio groups get four stored setters in this order: the first string, vertical
            // alignment, horizontal alignment and the second string.
            var radioGroupFirstStringSetter = SetStylePropertyValue__Enum__IYKP7XYSG1GLM0nWwCgdsZ.Update(radioGroupFirstStringProperty, radioGroupFirstString);
            var radioGroupVerticalAlignmentSetter = SetStylePropertyValue__Enum__Vp9DvaLiJa9ORMQqpVQKFz.Update(radioGroupVerticalAlignmentProperty, radioGroupVerticalAlignment);
            var radioGroupHorizontalAlignmentSetter = SetStylePropertyValue__Enum__Gfq1oGYUGOtOuTFMV2lO2o.Update(radioGroupHorizontalAlignmentProperty, radioGroupHorizontalAlignment);
            var radioGroupSecondStringSetter = SetStylePropertyValue__Enum__Nkl9SO50o3oPqHoK4x5CPl.Update(radioGroupSecondStringProperty, radioGroupSecondString);
            var radioGroupBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_RClbN6LZpd9QZuj5f6gSjk, 4);
            radioGroupBuilder.Add(radioGroupFirstStringSetter);
            radioGroupBuilder.Add(radioGroupVerticalAlignmentSetter);
            radioGroupBuilder.Add(radioGroupHorizontalAlignmentSetter);
            radioGroupBuilder.Add(radioGroupSecondStringSetter);
            var radioGroupSetters = radioGroupBuilder.Commit();
            var radioGroupRule = StyleRule_RClbN6LZpd9QZuj5f6gSjk.Update(radioGroupCondition, radioGroupSetters, out var radioGroupStyleRule);

            // Internal layout
            Func<IElementum_I, Validation_R> internalLayoutCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches by the Internal_Layout tag, so it can reach elements that the
                    // name-based Layout rule does not.
                    TagOps.HasTag(element, "Internal_Layout", out var isInternalLayout);
                    return isInternalLayout;
                }
            };
            // Two stored flags, each paired with its own key, make up the internal layout setters.
            var internalLayoutFirstFlagSetter = SetStylePropertyValue__Enum__PPvArfmAez7LUW7iDs4WF6.Update(internalLayoutFirstFlagProperty, internalLayoutFirstFlag);
            var internalLayoutSecondFlagSetter = SetStylePropertyValue__Enum__F0MqWhtOoo0Lfth34Lns5u.Update(internalLayoutSecondFlagProperty, internalLayoutSecondFlag);
            var internalLayoutBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_Nl2rGgTRvxNMoMwaAIJsKO, 2);
            internalLayoutBuilder.Add(internalLayoutFirstFlagSetter);
            internalLayoutBuilder.Add(internalLayoutSecondFlagSetter);
            var internalLayoutSetters = internalLayoutBuilder.Commit();
            var internalLayoutRule = StyleRule_Nl2rGgTRvxNMoMwaAIJsKO.Update(internalLayoutCondition, internalLayoutSetters, out var internalLayoutStyleRule);

            // Selected
            Func<IElementum_I, Validation_R> selectedCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches any element that is in the Selected state, whatever its name or
                    // tags.
                    ValidationOps.InState(element, "Selected", out var isSelected);
                    return isSelected;
                }
            };
            // Selected elements get a stored flag and a stored color.
            var selectedFlagSetter = SetStylePropertyValue__Enum__CLJNl2VtsbnLvQzLm0K1Gk.Update(selectedFlagProperty, selectedFlag);
            var selectedColorSetter = SetStylePropertyValue__Enum__B5eLLEIdU4QQaNaIGFvtGe.Update(selectedColorProperty, selectedColor);
            var selectedBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_M8DDaUsCgbTNkgc22FFeD6, 2);
            selectedBuilder.Add(selectedFlagSetter);
            selectedBuilder.Add(selectedColorSetter);
            var selectedSetters = selectedBuilder.Commit();
            var selectedRule = StyleRule_M8DDaUsCgbTNkgc22FFeD6.Update(selectedCondition, selectedSetters, out var selectedStyleRule);

            // Menu folder
            Func<IElementum_I, Validation_R> menuFolderCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Menu folders match by the MenuFolder element name. They share the button
                    // padding and text color inputs, while their alignments come from stored
                    // values.
                    ValidationOps.IsElement(element, "MenuFolder", out var isMenuFolder);
                    return isMenuFolder;
                }
            };
            // Passes Buttons_Padding_Value_In, the same spread given to the button padding setter,
            // so buttons and menu folders always share one padding.
            var menuFolderPaddingSetter = SetStylePropertyValue__Enum__SBULLJG4extQNQ7Mg7kfcj.Update(menuFolderPaddingProperty, Buttons_Padding_Value_In);
            var menuFolderVerticalAlignmentSetter = SetStylePropertyValue__Enum__FUZBM4a0aSCL2cb7plSuMI.Update(menuFolderVerticalAlignmentProperty, menuFolderVerticalAlignment);
            var menuFolderHorizontalAlignmentSetter = SetStylePropertyValue__Enum__AKyXTjLzDRlPaFzgDOtZOL.Update(menuFolderHorizontalAlignmentProperty, menuFolderHorizontalAlignment);
            var menuFolderTextColorSetter = SetStylePropertyValue__Enum__KrmX7poNJkwOyEbhX6hvOc.Update(menuFolderTextColorProperty, Display_Text_Color_In);
            var menuFolderBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_Nlg7PDSfZ09Pztsow83lxK, 4);
            menuFolderBuilder.Add(menuFolderPaddingSetter);
            menuFolderBuilder.Add(menuFolderVerticalAlignmentSetter);
            menuFolderBuilder.Add(menuFolderHorizontalAlignmentSetter);
            menuFolderBuilder.Add(menuFolderTextColorSetter);
            var menuFolderSetters = menuFolderBuilder.Commit();
            var menuFolderRule = StyleRule_Nlg7PDSfZ09Pztsow83lxK.Update(menuFolderCondition, menuFolderSetters, out var menuFolderStyleRule);

            // Buttons that are neither folder buttons nor panel folding buttons
            Func<IElementum_I, Validation_R> plainButtonCondition = element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // For a Press tagged Panel_TitleBar_FoldingButton, isButton is true and
                    // isFolding is true, so isNotFolding is false and the AND gives false; the
                    // plain button rule skips it while the button rule above still applies. An
                    // untagged Press gives true AND true, which is true.
                    ValidationOps.IsElement(element, "Toggle", out var isToggle);
                    ValidationOps.IsElement(element, "Bang", out var isBang);
                    ValidationOps.IsElement(element, "Press", out var isPress);
                    var anyButton = CollectionBuilders.GetBuilder<Validation_R>(SpreadOps.CreateDefault<Validation_R>(), 3);
                    anyButton.Add(isToggle);
                    anyButton.Add(isBang);
                    anyButton.Add(isPress);
                    ValidationOps.OR(anyButton.Commit(), out var isButton);
                    // The two tag tests are OR-combined before NOT, so carrying either tag on its
                    // own is enough to exclude the element.
                    TagOps.HasTag(element, "Folder_Button", out var isFolderButton);
                    TagOps.HasTag(element, "Panel_TitleBar_FoldingButton", out var isFoldingButton);
                    var anyFolding = CollectionBuilders.GetBuilder<Validation_R>(SpreadOps.CreateDefault<Validation_R>(), 2);
                    anyFolding.Add(isFolderButton);
                    anyFolding.Add(isFoldingButton);
                    ValidationOps.OR(anyFolding.Commit(), out var isFolding);
                    ValidationOps.NOT(isFolding, out var isNotFolding);
                    var both = CollectionBuilders.GetBuilder<Validation_R>(SpreadOps.CreateDefault<Validation_R>(), 2);
                    both.Add(isButton);
                    both.Add(isNotFolding);
                    // Both parts must hold: the element must be one of the three button types and
                    // must carry neither folding tag.
                    ValidationOps.AND(both.Commit(), out var isPlainButton);
                    return isPlainButton;
                }
            };
            var plainButtonFlagSetter = SetStylePropertyValue__Enum__Bws6NND3uOUMGrM8FekeRg.Update(plainButtonFlagProperty, plainButtonFlag);
            // The plain button setters are added in this order: the background color built near
            // the top, a stored flag, and the foreground color built after the base rules.
            var plainButtonBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_Th5KZjHanuOPYPkR5rO8md, 3);
            plainButtonBuilder.Add(plainButtonBackgroundSetter);
            plainButtonBuilder.Add(plainButtonFlagSetter);
            plainButtonBuilder.Add(plainButtonForegroundSetter);
            var plainButtonSetters = plainButtonBuilder.Commit();
            var plainButtonRule = StyleRule_Th5KZjHanuOPYPkR5rO8md.Update(plainButtonCondition, plainButtonSetters, out var plainButtonStyleRule);

            // Panel
            var panelColorSetter = SetStylePropertyValue__Enum__Rq3HBsS29GvMdYih3HCYRI.Update(panelColorProperty, panelColor);
            // The panel rule has one setter, a stored color.
            var panelBuilder = CollectionBuilders.GetBuilder<IPropertyEditor_I>(__pin_group_Property_Setter_PmsPXA4D4TsLNVD3huwMGo, 1);
            panelBuilder.Add(panelColorSetter);
            var panelSetters = panelBuilder.Commit();
            // Unlike the other rules, the panel condition is written inline in the Update call and
            // is wrapped in an explicit Func.
            var panelRule = StyleRule_PmsPXA4D4TsLNVD3huwMGo.Update(new Func<IElementum_I, Validation_R>(element =>
            {
                using (base.__GetContext__().MakeCurrent())
                {
                    // Matches any element tagged Panel, whatever its element name.
                    TagOps.HasTag(element, "Panel", out var isPanel);
                    return isPanel;
                }
            }), panelSetters, out var panelStyleRule);

            // The element group holds fifteen rules in this order: button, layout, hovered,
            // focused, label, path dialog, text field, dropdown, tooltip, radio group, internal
            // layout, selected, menu folder, plain button and panel. In the final list they come
            // after the base rules and before the folder, panel and image groups.
            var elementRuleBuilder = CollectionBuilders.GetBuilder<StyleRule_Spectral_R>(__pin_group_Input_HA7kn5zSgjJMt1ddkH4H7P, 15);
            elementRuleBuilder.Add(buttonStyleRule);
            elementRuleBuilder.Add(layoutStyleRule);
            elementRuleBuilder.Add(hoveredStyleRule);
            elementRuleBuilder.Add(focusedStyleRule);
            elementRuleBuilder.Add(labelStyleRule);
            elementRuleBuilder.Add(pathDialogStyleRule);
            elementRuleBuilder.Add(textFieldStyleRule);
            elementRuleBuilder.Add(dropdownStyleRule);
            elementRuleBuilder.Add(tooltipStyleRule);
            elementRuleBuilder.Add(radioGroupStyleRule);
            elementRuleBuilder.Add(internalLayoutStyleRule);
            elementRuleBuilder.Add(selectedStyleRule);
            elementRuleBuilder.Add(menuFolderStyleRule);
            elementRuleBuilder.Add(plainButtonStyleRule);
            elementRuleBuilder.Add(panelStyleRule);
            var elementRuleList = elementRuleBuilder.Commit();
            // Cons turns the fifteen-item list into elementRules for the cache tuple and the rule
            // groups; the list itself also goes to __WITH__.
            SpreadOps.Cons<StyleRule_Spectral_R>(elementRuleList, out var elementRules);

            // The image rules, like the folder and panel rules, come from a node that takes no
            // inputs here and form the last group in the concatenation.
            var imageRule = ImageStyleRule_CLzBmquXpLVLh6jUZmZmxq.Update(out var imageStyleRules);

            // Final stylesheet
            var cache = __cache_CUa3zYuVcq0MDqKsEFZKg0;
            // The tuple holds the five groups in the order base, folder, panel, element, image. It
            // only decides whether the concatenation must be redone; the order of the final list
            // comes from the builder inside the changed branch.
            var cacheInputs = (baseRules, folderStyleRules, panelStyleRules, elementRules, imageStyleRules);
            var cacheOutputs = cache.Outputs;
            // When InputsChanged reports no change, the earlier concatenation read from
            // cache.Outputs just above is reused as it is, and no new list is built.
            if (cache.InputsChanged(cacheInputs))
            {
                // Restores the Cache_1 state held in cache.State for this context and the
                // __WITNESS__ type.
                var cacheState = CompilationHelper.Restore<Cache_1>(cache.State, base.__GetContext__(), typeof(__WITNESS__));
                if (cacheState is null)
                {
                    // When nothing could be restored, a new state is made from this context, a new
                    // identity and an empty default spread of rule groups.
                    cacheState = new Cache_1(base.__GetContext__(), VLObject.NewIdentity(), SpreadOps.CreateDefault<IEnumerable<StyleRule_Spectral_R>>());
                }
                // The groups are added in the order base, element, folder, panel, image, which
                // fixes the order of the concatenated rules. This five-item builder starts from
                // the pin group held in the restored or new state.
                var ruleGroupBuilder = CollectionBuilders.GetBuilder<IEnumerable<StyleRule_Spectral_R>>(cacheState.__pin_group_Input_QS5VEKuijn9P9osQ98VoPD, 5);
                ruleGroupBuilder.Add(baseRules);
                ruleGroupBuilder.Add(elementRules);
                ruleGroupBuilder.Add(folderStyleRules);
                ruleGroupBuilder.Add(panelStyleRules);
                ruleGroupBuilder.Add(imageStyleRules);
                var ruleGroups = ruleGroupBuilder.Commit();
                // Concat flattens the five groups into one sequence. The four base rules and the
                // fifteen element rules fill the first nineteen places, followed by however many
                // rules the folder, panel and image nodes give.
                SpreadOps.Concat<StyleRule_Spectral_R>(ruleGroups, out var concatenatedRules);
                // The committed groups spread goes to the state's __WITH__, and the state it
                // returns is the one stored through cache.Update.
                cacheState = cacheState.__WITH__(ruleGroups);
                // The outputs are a one-item tuple whose Item1 is read into allRules below.
                cacheOutputs = ValueTuple.Create(concatenatedRules);
                // Stores the new inputs, state and outputs and keeps the returned cache, which is
                // handed to __WITH__ at the end; the context's IsImmutable flag is passed in both
                // branches.
                cache = cache.Update(cacheInputs, base.__GetContext__().IsImmutable, false, cacheState, cacheOutputs);
            }
            else
            {
                // With unchanged inputs only the inputs and the IsImmutable flag are passed, with
                // no new state or outputs.
                cache.Update(cacheInputs, base.__GetContext__().IsImmutable, false);
            }
            // This is either the fresh concatenation or the one reused from an earlier call.
            var allRules = cacheOutputs.Item1;

            // The style sheet node wraps the concatenated rules; its result is both the out value
            // and one of the values passed to __WITH__.
            var styleSheet = StyleSheet_MpVVDOCsbv3MHqQC5qBXrf.Update(allRules);
            Output_Out = styleSheet;

            // Passes all the setter spreads, the two rule lists, the setter nodes, the rule node
            // results, the style sheet result and the cache to __WITH__, and returns what it gives
            // back. Output_Out is assigned before this call.
            return __WITH__(
              hoveredSetters,
              buttonSetters,
              layoutSetters,
              focusedSetters,
              elementRuleList,
              labelSetters,
              pathDialogSetters,
              textFieldSetters,
              baseRuleList,
              dropdownSetters,
              tooltipSetters,
              radioGroupSetters,
              internalLayoutSetters,
              selectedSetters,
              menuFolderSetters,
              plainButtonSetters,
              menuEntryLabelSetters,
              panelSetters,
              hoveredRule,
              hoveredBackgroundColorSetter,
              buttonRule,
              buttonPaddingSetter,
              layoutRule,
              layoutBackgroundEnabledSetter,
              layoutBackgroundStrokeEnabledSetter,
              foregroundPropertySetters,
              focusedRule,
              focusedTextColorSetter,
              focusedTextStyleSetter,
              textPropertySetters,
              backgroundPropertySetters,
              styleSheet,
              labelRule,
              labelBackgroundEnabledSetter,
              labelBackgroundStrokeEnabledSetter,
              labelTextStyleSetter,
              labelTextColorSetter,
              pathDialogRule,
              pathDialogSecondStringSetter,
              pathDialogTextStyleSetter,
              pathDialogFirstStringSetter,
              textFieldRule,
              textFieldVerticalAlignmentSetter,
              textFieldTextStyleSetter,
              textFieldPaddingSetter,
              folderRules,
              panelRules,
              cache,
              dropdownRule,
              dropdownStringSetter,
              tooltipRule,
              tooltipColorSetter,
              tooltipVerticalAlignmentSetter,
              tooltipPaddingSetter,
              layoutBackgroundColorSetter,
              layoutBackgroundStrokeColorSetter,
              radioGroupRule,
              radioGroupFirstStringSetter,
              radioGroupVerticalAlignmentSetter,
              radioGroupHorizontalAlignmentSetter,
              radioGroupSecondStringSetter,
              internalLayoutRule,
              internalLayoutFirstFlagSetter,
              internalLayoutSecondFlagSetter,
              buttonVerticalAlignmentSetter,
              buttonHorizontalAlignmentSetter,
              buttonTextColorSetter,
              selectedRule,
              selectedFlagSetter,
              selectedColorSetter,
              menuFolderRule,
              menuFolderPaddingSetter,
              menuFolderVerticalAlignmentSetter,
              menuFolderHorizontalAlignmentSetter,
              menuFolderTextColorSetter,
              plainButtonRule,
              plainButtonBackgroundSetter,
              plainButtonFlagSetter,
              plainButtonForegroundSetter,
              menuEntryLabelRule,
              menuEntryLabelHorizontalAlignmentSetter,
              menuEntryLabelVerticalAlignmentSetter,
              menuEntryLabelStringSetter,
              menuEntryLabelFlagSetter,
              imageRule,
              panelRule,
              panelColorSetter);
        }
    }
}

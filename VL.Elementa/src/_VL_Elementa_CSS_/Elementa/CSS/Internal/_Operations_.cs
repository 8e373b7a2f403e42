/*
 * Turns CSS-style selector text into Elementa query validations, and turns CSS property value
 * strings into floats, colors, alignments and font lists. ParseSelectors splits a selector on
 * spaces and, depending on the part count, combines ParsePseudoClasses for the element with a
 * HasAncestor check that either recurses into ParseSelectors or calls SelectorToValidation.
 * ParsePseudoClasses splits on colons and sends each piece through SelectorToValidation, which
 * tests eight prefixes via ToValidation and otherwise falls back to an element-name check. The
 * value parsers flatten nested string sequences and read fixed slices. The seven static alignment
 * slots are filled once by the static constructor and only read afterwards.
 */
#pragma warning disable CS0108 // hides inherited member

namespace _VL_Elementa_CSS_.Elementa.CSS.Internal
{
    [global::VL.Core.ElementAttribute(TracingId = 191506, DocumentId = "PvowaB2LI0tPu4VJ67vWHh")]
    public static class _Operations_
    {
        /// <summary>
        /// Horizontal alignment values that ParseHorizontalTextAlign returns for "left", "center"
        /// and "right", in that order. The static constructor deserializes them from their enum
        /// member names.
        /// </summary>
        static global::SkiaSharp.SKTextAlign ____slot_FLBJOFMLNuuLcPIcp49Uf40;
        static global::SkiaSharp.SKTextAlign ____slot_V2L3eHlywbhMdO39xriWIZ1;
        static global::SkiaSharp.SKTextAlign ____slot_PvvEX7skc5GMVaGKIBAHxK2;
        /// <summary>
        /// Vertical alignment values that ParseVerticalTextAlign returns for "baseline", "top",
        /// "middle" and "bottom", in that order. "middle" reads the slot that holds Center.
        /// </summary>
        static global::VL.Skia.VerticalTextAlignment ____slot_TAF0t3hHlGAMjRWFnbF6k83;
        static global::VL.Skia.VerticalTextAlignment ____slot_BptVqROJnyfPKOX7b3aq3i4;
        static global::VL.Skia.VerticalTextAlignment ____slot_GcUDEQobzqoMIMKhNvaahe5;
        static global::VL.Skia.VerticalTextAlignment ____slot_ULlgGnDlVJjOH4eIQUqZwH6;

        /// <summary>
        /// Applies one prefix rule for SelectorToValidation. When the selector starts with
        /// Filter_In, it invokes Input_In with the element and the selector minus its first
        /// character, and reports true. Otherwise it returns the default Validation and false. Only
        /// one character is cut, whatever the filter's length: "#main" gives "main", but "hover"
        /// gives "over" and "nth-child(0n+3)" gives "th-child(0n+3)". The hover, focus and child
        /// delegates either ignore that text or scan it with a pattern that starts with ".*".
        /// </summary>
        public static void ToValidation(string @Selector_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> @Input_In, string @Filter_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I @IElementum_In, out global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R @Output_Out, out bool @Result_Out)
        {
            // Fixed cut length of one character, independent of Filter_In.
            int Input_Input_1496 = 1;
            // Computed before the prefix test, even when the test fails. An empty selector gives
            // "" here instead of reaching Substring(1), which would throw for a zero-length
            // string.
            string Substring_1498 = @Selector_In.Length >= Input_Input_1496 ? @Selector_In.Substring(Input_Input_1496) : @"";
            global::System.StringComparison CurrentCulture_Output_1484 = global::System.StringComparison.CurrentCulture;
            // Culture-sensitive prefix test. Its result is also returned as Result_Out, so
            // SelectorToValidation can tell whether any rule matched at all.
            bool Result_Result_1482 = @Selector_In.StartsWith(@Filter_In, CurrentCulture_Output_1484);
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R If_Output_1495;
            if (Result_Result_1482)
            {
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_1500;
                // The delegate receives the element and the trimmed text, and its Validation
                // becomes Output_Out unchanged.
                global::_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke(@Input_In, @IElementum_In, Substring_1498, out Output_Output_1500);
                If_Output_1495 = Output_Output_1500;
            }
            else
            {
                // A non-matching rule still yields a value, the default Validation, which
                // SelectorToValidation adds to its AND list like any other entry.
                If_Output_1495 = global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation._Operations_.CreateDefault();
            }
            // Output and match flag are set on both paths, so callers can read both
            // unconditionally.
            @Output_Out = If_Output_1495;
            @Result_Out = Result_Result_1482;
        }
        
        /// <summary>
        /// Reads the first three values of a flattened rgb() argument list as red, green and blue
        /// in the range 0 to 255. Each is mapped linearly onto 0 to 1, and alpha is fixed at 1.
        /// Example: "255", "128", "0" give 1, about 0.502 (128 / 255) and 0.
        /// </summary>
        public static void ParseRGB(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<string>> @Input_In, out global::Stride.Core.Mathematics.Color4 @Result_Out)
        {
            global::VL.Lib.Collections.Spread<string> Flatten_Output_1508;
            // Flattening concatenates the nested argument groups into one list, so the slice
            // indices below count across all groups.
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten(@Input_In, out Flatten_Output_1508);
            string InLine_Input_1509 = @"";
            int InLine_Input_1509_Input_0_1510 = 0;
            string GetSlice_Output_1512;
            // Slice 0 is the red channel.
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1508, InLine_Input_1509, InLine_Input_1509_Input_0_1510, out GetSlice_Output_1512);
            float TryParse_Value_1514;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1512, out TryParse_Value_1514);
            float InLine_Input_1517 = 0f;
            float InLine_Input_1518 = 255f;
            float InLine_Input_1519 = 0f;
            float InLine_Input_1520 = 1f;
            float Map_Output_1516;
            // Maps from the input range 0..255 to the output range 0..1 using the float operators
            // supplied by __WITNESS__. For example, 51 becomes 0.2.
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(TryParse_Value_1514, InLine_Input_1517, InLine_Input_1518, InLine_Input_1519, InLine_Input_1520, out Map_Output_1516);
            string InLine_Input_1521 = @"";
            int InLine_Input_1521_Input_0_1522 = 1;
            string GetSlice_Output_1524;
            // Slice 1 is green, mapped the same way.
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1508, InLine_Input_1521, InLine_Input_1521_Input_0_1522, out GetSlice_Output_1524);
            float TryParse_Value_1526;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1524, out TryParse_Value_1526);
            float InLine_Input_1529 = 0f;
            float InLine_Input_1530 = 255f;
            float InLine_Input_1531 = 0f;
            float InLine_Input_1532 = 1f;
            float Map_Output_1528;
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(TryParse_Value_1526, InLine_Input_1529, InLine_Input_1530, InLine_Input_1531, InLine_Input_1532, out Map_Output_1528);
            string InLine_Input_1533 = @"";
            int InLine_Input_1533_Input_0_1534 = 2;
            string GetSlice_Output_1536;
            // Slice 2 is blue, mapped the same way.
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1508, InLine_Input_1533, InLine_Input_1533_Input_0_1534, out GetSlice_Output_1536);
            float TryParse_Value_1538;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1536, out TryParse_Value_1538);
            float InLine_Input_1541 = 0f;
            float InLine_Input_1542 = 255f;
            float InLine_Input_1543 = 0f;
            float InLine_Input_1544 = 1f;
            float Map_Output_1540;
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(TryParse_Value_1538, InLine_Input_1541, InLine_Input_1542, InLine_Input_1543, InLine_Input_1544, out Map_Output_1540);
            float InLine_Input_1545 = 1f;
            // Alpha is the constant 1 set just above, so any fourth value in the input is not read
            // here; ParseRGBA is the variant that reads it.
            global::Stride.Core.Mathematics.Color4 Join_Output_1546 = global::VL.Lib.Color.ColorNodes.Join(Map_Output_1516, Map_Output_1528, Map_Output_1540, InLine_Input_1545);
            @Result_Out = Join_Output_1546;
        }
        
        /// <summary>
        /// Same steps as ParseRGB for slices 0 to 2, plus slice 3 as alpha. Unlike the color
        /// channels, alpha is used as parsed, with no 0..255 mapping, so it must already be in
        /// 0..1. Example: "255", "0", "0", "0.5" gives (1, 0, 0, 0.5).
        /// </summary>
        public static void ParseRGBA(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<string>> @Input_In, out global::Stride.Core.Mathematics.Color4 @Result_Out)
        {
            global::VL.Lib.Collections.Spread<string> Flatten_Output_1547;
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten(@Input_In, out Flatten_Output_1547);
            string InLine_Input_1548 = @"";
            int InLine_Input_1548_Input_0_1549 = 0;
            string GetSlice_Output_1551;
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1547, InLine_Input_1548, InLine_Input_1548_Input_0_1549, out GetSlice_Output_1551);
            float TryParse_Value_1553;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1551, out TryParse_Value_1553);
            float InLine_Input_1556 = 0f;
            float InLine_Input_1557 = 255f;
            float InLine_Input_1558 = 0f;
            float InLine_Input_1559 = 1f;
            float Map_Output_1555;
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(TryParse_Value_1553, InLine_Input_1556, InLine_Input_1557, InLine_Input_1558, InLine_Input_1559, out Map_Output_1555);
            string InLine_Input_1560 = @"";
            int InLine_Input_1560_Input_0_1561 = 1;
            string GetSlice_Output_1563;
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1547, InLine_Input_1560, InLine_Input_1560_Input_0_1561, out GetSlice_Output_1563);
            float TryParse_Value_1565;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1563, out TryParse_Value_1565);
            float InLine_Input_1568 = 0f;
            float InLine_Input_1569 = 255f;
            float InLine_Input_1570 = 0f;
            float InLine_Input_1571 = 1f;
            float Map_Output_1567;
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(TryParse_Value_1565, InLine_Input_1568, InLine_Input_1569, InLine_Input_1570, InLine_Input_1571, out Map_Output_1567);
            string InLine_Input_1572 = @"";
            int InLine_Input_1572_Input_0_1573 = 2;
            string GetSlice_Output_1575;
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1547, InLine_Input_1572, InLine_Input_1572_Input_0_1573, out GetSlice_Output_1575);
            float TryParse_Value_1577;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1575, out TryParse_Value_1577);
            float InLine_Input_1580 = 0f;
            float InLine_Input_1581 = 255f;
            float InLine_Input_1582 = 0f;
            float InLine_Input_1583 = 1f;
            float Map_Output_1579;
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(TryParse_Value_1577, InLine_Input_1580, InLine_Input_1581, InLine_Input_1582, InLine_Input_1583, out Map_Output_1579);
            string InLine_Input_1584 = @"";
            // Slice 3 is alpha. It is parsed but not passed through Map.
            int InLine_Input_1584_Input_0_1585 = 3;
            string GetSlice_Output_1587;
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1547, InLine_Input_1584, InLine_Input_1584_Input_0_1585, out GetSlice_Output_1587);
            float TryParse_Value_1589;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1587, out TryParse_Value_1589);
            // The fourth argument is the raw parsed alpha, next to the three mapped channels.
            global::Stride.Core.Mathematics.Color4 Join_Output_1590 = global::VL.Lib.Color.ColorNodes.Join(Map_Output_1555, Map_Output_1567, Map_Output_1579, TryParse_Value_1589);
            @Result_Out = Join_Output_1590;
        }
        
        /// <summary>
        /// Parses the first flattened value, multiplies it by 0.75 and divides by 100. Example:
        /// "16" gives 16 * 0.75 = 12, then 12 / 100 = 0.12. That is the same result ParsePointValue
        /// gives for "12".
        /// </summary>
        public static void ParsePixelValue(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<string>> @Input_In, out float @Result_Out)
        {
            float InLine_Input_1591 = 0.75f;
            float InLine_Input_1591_Input_1_1592 = 100f;
            global::VL.Lib.Collections.Spread<string> Flatten_Output_1593;
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten(@Input_In, out Flatten_Output_1593);
            string InLine_Input_1594 = @"";
            int InLine_Input_1594_Input_0_1595 = 0;
            string GetSlice_Output_1597;
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1593, InLine_Input_1594, InLine_Input_1594_Input_0_1595, out GetSlice_Output_1597);
            float TryParse_Value_1599;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_1597, out TryParse_Value_1599);
            // The scale by 0.75 comes first; the division by 100 follows on the product.
            float OperatorMulitply_Output_1601 = ((float)(TryParse_Value_1599 * InLine_Input_1591));
            float OperatorDivide_Output_1603 = ((float)(OperatorMulitply_Output_1601 / InLine_Input_1591_Input_1_1592));
            @Result_Out = OperatorDivide_Output_1603;
        }
        
        /// <summary>
        /// Turns the first flattened value into a typed object chosen by the property name in
        /// Selector_In. "text-align" gives a boxed SKTextAlign, "vertical-align" a boxed
        /// VerticalTextAlignment, and "font-family" a FontList built from the string. Any other
        /// name gives the object from CreateDefault. The tests form a chain in which each later
        /// match replaces the earlier result; Selector_In can equal only one literal, so at most
        /// one branch contributes. Names are compared exactly, so "Text-Align" falls to the
        /// default.
        /// </summary>
        public static void ParseStringValue(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<string>> @Input_In, string @Selector_In, out object @Result_Out)
        {
            string InLine_Input_1610 = @"text-align";
            string InLine_Input_1612 = @"vertical-align";
            string InLine_Input_1614 = @"font-family";
            global::VL.Lib.Collections.Spread<string> Flatten_Output_1616;
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten(@Input_In, out Flatten_Output_1616);
            string InLine_Input_1617 = @"";
            int InLine_Input_1617_Input_0_1618 = 0;
            string GetSlice_Output_1620;
            // Only slice 0 is read; further flattened values are dropped for every property.
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_1616, InLine_Input_1617, InLine_Input_1617_Input_0_1618, out GetSlice_Output_1620);
            // The font-family and vertical-align comparisons are computed up front. The text-align
            // comparison is written inline in the first if.
            bool Equal_Output_1623 = (@Selector_In == InLine_Input_1614);
            bool Equal_Output_1632 = (@Selector_In == InLine_Input_1612);
            object If_Output_1609;
            if ((@Selector_In == InLine_Input_1610))
            {
                object Output_Output_1627;
                global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ParseHorizontalTextAlign(GetSlice_Output_1620, out Output_Output_1627);
                If_Output_1609 = Output_Output_1627;
            }
            else
            {
                // No text-align match: the chain starts from the default object.
                If_Output_1609 = global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
            }
            object If_Output_1631;
            if (Equal_Output_1632)
            {
                object Output_Output_1635;
                // Vertical keywords are resolved by ParseVerticalTextAlign and replace the value
                // from the text-align step.
                global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ParseVerticalTextAlign(GetSlice_Output_1620, out Output_Output_1635);
                If_Output_1631 = Output_Output_1635;
            }
            else
            {
                // No vertical-align match: keep whatever the text-align step produced.
                If_Output_1631 = If_Output_1609;
            }
            object If_Output_1622;
            if (Equal_Output_1623)
            {
                // The whole first value becomes the FontList, without further splitting here.
                global::VL.Lib.Text.FontList Join_Output_1639 = new global::VL.Lib.Text.FontList(GetSlice_Output_1620);
                If_Output_1622 = Join_Output_1639;
            }
            else
            {
                If_Output_1622 = If_Output_1631;
            }
            @Result_Out = If_Output_1622;
        }
        
        /// <summary>
        /// Maps "left", "center" and "right" to the matching SKTextAlign slot. Anything else,
        /// including text with different casing, maps to Left. A later test replaces the earlier
        /// result only when it matches, and the three literals are distinct, so the order of tests
        /// does not change the outcome.
        /// </summary>
        public static void ParseHorizontalTextAlign(string @Input_In, out object @Output_Out)
        {
            string InLine_Input_1641 = @"right";
            string InLine_Input_1643 = @"center";
            string InLine_Input_1645 = @"left";
            bool Equal_Output_1648 = (@Input_In == InLine_Input_1645);
            bool Equal_Output_1657 = (@Input_In == InLine_Input_1643);
            global::SkiaSharp.SKTextAlign If_Output_1656;
            if (Equal_Output_1648)
            {
                global::SkiaSharp.SKTextAlign Reroute_Output_4195_0_1654 = ____slot_FLBJOFMLNuuLcPIcp49Uf40;
                If_Output_1656 = Reroute_Output_4195_0_1654;
            }
            else
            {
                // Fallback for unrecognised input is Left, the same value the "left" slot holds.
                // An unknown keyword is therefore indistinguishable from "left".
                If_Output_1656 = global::SkiaSharp.SKTextAlign.Left;
            }
            global::SkiaSharp.SKTextAlign If_Output_1660;
            if (Equal_Output_1657)
            {
                global::SkiaSharp.SKTextAlign Reroute_Output_4197_0_1658 = ____slot_V2L3eHlywbhMdO39xriWIZ1;
                If_Output_1660 = Reroute_Output_4197_0_1658;
            }
            else
            {
                If_Output_1660 = If_Output_1656;
            }
            global::SkiaSharp.SKTextAlign If_Output_1651;
            // "right" is tested last and wins when it matches.
            if ((@Input_In == InLine_Input_1641))
            {
                global::SkiaSharp.SKTextAlign Reroute_Output_4199_0_1646 = ____slot_PvvEX7skc5GMVaGKIBAHxK2;
                If_Output_1651 = Reroute_Output_4199_0_1646;
            }
            else
            {
                If_Output_1651 = If_Output_1660;
            }
            @Output_Out = If_Output_1651;
        }
        
        /// <summary>
        /// Maps "baseline", "top", "middle" and "bottom" to their slot values; "middle" yields the
        /// Center slot. Any other text yields default(VerticalTextAlignment), the enum's zero
        /// value, rather than one of the slot values. Comparisons are exact and case-sensitive, so
        /// "Middle" also falls to that default.
        /// </summary>
        public static void ParseVerticalTextAlign(string @Input_In, out object @Output_Out)
        {
            string InLine_Input_1665 = @"middle";
            string InLine_Input_1667 = @"top";
            string InLine_Input_1669 = @"bottom";
            string InLine_Input_1671 = @"baseline";
            bool Equal_Output_1675 = (@Input_In == InLine_Input_1671);
            global::VL.Skia.VerticalTextAlignment If_Output_1674;
            if (Equal_Output_1675)
            {
                global::VL.Skia.VerticalTextAlignment Reroute_Output_4202_0_1673 = ____slot_TAF0t3hHlGAMjRWFnbF6k83;
                If_Output_1674 = Reroute_Output_4202_0_1673;
            }
            else
            {
                // Unrecognised text keeps the enum's zero value through the rest of the chain.
                If_Output_1674 = default(global::VL.Skia.VerticalTextAlignment);
            }
            bool Equal_Output_1678 = (@Input_In == InLine_Input_1667);
            global::VL.Skia.VerticalTextAlignment If_Output_1677;
            if (Equal_Output_1678)
            {
                global::VL.Skia.VerticalTextAlignment Reroute_Output_4204_0_1676 = ____slot_BptVqROJnyfPKOX7b3aq3i4;
                If_Output_1677 = Reroute_Output_4204_0_1676;
            }
            else
            {
                If_Output_1677 = If_Output_1674;
            }
            // "middle" is the keyword that selects the Center slot.
            bool Equal_Output_1681 = (@Input_In == InLine_Input_1665);
            global::VL.Skia.VerticalTextAlignment If_Output_1680;
            if (Equal_Output_1681)
            {
                global::VL.Skia.VerticalTextAlignment Reroute_Output_4206_0_1679 = ____slot_GcUDEQobzqoMIMKhNvaahe5;
                If_Output_1680 = Reroute_Output_4206_0_1679;
            }
            else
            {
                If_Output_1680 = If_Output_1677;
            }
            bool Equal_Output_1684 = (@Input_In == InLine_Input_1669);
            global::VL.Skia.VerticalTextAlignment If_Output_1683;
            if (Equal_Output_1684)
            {
                global::VL.Skia.VerticalTextAlignment Reroute_Output_4208_0_1682 = ____slot_ULlgGnDlVJjOH4eIQUqZwH6;
                If_Output_1683 = Reroute_Output_4208_0_1682;
            }
            else
            {
                If_Output_1683 = If_Output_1680;
            }
            @Output_Out = If_Output_1683;
        }
        
        /// <summary>
        /// Turns one simple selector token into a Validation by trying eight prefix rules through
        /// ToValidation. "#" checks HasID and "." checks HasTag, each with the rest of the text.
        /// "hover" and "focus" check InState for "Hovered" and "Focused". "first-child" and
        /// "last-child" check position. "nth-child(" and "nth-last-child(" pass a number from
        /// ExtractChildNumber. If no rule matched, the whole token is checked as an element name
        /// with IsElement. All nine results are combined with AND.
        /// </summary>
        public static void SelectorToValidation([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("", false)] string @Selector_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I @IElementum_In, out global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R @Output_Out)
        {
            // "nth-child(" and "nth-last-child(" differ from the fifth character on, so a token
            // starts with at most one of them.
            string InLine_Input_1720 = @".";
            string InLine_Input_1722 = @"hover";
            string InLine_Input_1724 = @"focus";
            string InLine_Input_1726 = @"first-child";
            string InLine_Input_1728 = @"last-child";
            string InLine_Input_1730 = @"nth-child(";
            string InLine_Input_1732 = @"nth-last-child(";
            string InLine_Input_1734 = @"#";
            // The context that is current at call time is captured once. Each delegate below makes
            // it current again inside a using block, so when HasID, InState and the other checks
            // run from the delegate, they see this context.
            global::VL.Core.NodeContext __nodeContext___8 = global::VL.Core.NodeContext.Current;
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_1711 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_1709 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_10, string Input_2_In_11) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryHasIDToValidation_Output_1710;
                    // Receives the text after "#": for "#main" the ID checked is "main".
                    global::_VL_Elementa_Component_Common_.Elementa.Query.Validation._Operations_.HasID(Input_1_In_10, Input_2_In_11, out TryHasIDToValidation_Output_1710);
                    return TryHasIDToValidation_Output_1710;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_1709;
            bool Result_Result_1709;
            // The "#" rule. Its match flag joins the others in the fallback test further down.
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_1709, InLine_Input_1734, Input_Input_1711, out Output_Output_1709, out Result_Result_1709);
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_1777 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_1775 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_16, string Input_2_In_17) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryHasTagToValidation_Output_1776;
                    // Receives the text after ".": for ".item" the tag checked is "item".
                    global::_VL_Elementa_Component_Common_.Elementa.Query.Validation._Operations_.HasTag(Input_1_In_16, Input_2_In_17, out TryHasTagToValidation_Output_1776);
                    return TryHasTagToValidation_Output_1776;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_1775;
            bool Result_Result_1775;
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_1775, InLine_Input_1720, Input_Input_1777, out Output_Output_1775, out Result_Result_1775);
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_1841 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_1839 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_22, string Input_2_In_23) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryInStateToValidation_Output_1840;
                    string InLine_Input_1842 = @"Hovered";
                    // The trimmed text is ignored; only the fixed state name "Hovered" matters.
                    global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.InState(Input_1_In_22, InLine_Input_1842, out TryInStateToValidation_Output_1840);
                    return TryInStateToValidation_Output_1840;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_1839;
            bool Result_Result_1839;
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_1839, InLine_Input_1722, Input_Input_1841, out Output_Output_1839, out Result_Result_1839);
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_1905 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_1903 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_29, string Input_2_In_30) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryInStateToValidation_Output_1904;
                    string InLine_Input_1906 = @"Focused";
                    // Same as the hover rule, with the state name "Focused".
                    global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.InState(Input_1_In_29, InLine_Input_1906, out TryInStateToValidation_Output_1904);
                    return TryInStateToValidation_Output_1904;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_1903;
            bool Result_Result_1903;
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_1903, InLine_Input_1724, Input_Input_1905, out Output_Output_1903, out Result_Result_1903);
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_1969 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_1967 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_36, string Input_2_In_37) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryIsFirstChildToValidation_Output_1968;
                    // Only the element is used; the text after the prefix is ignored.
                    global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.IsFirstChild(Input_1_In_36, out TryIsFirstChildToValidation_Output_1968);
                    return TryIsFirstChildToValidation_Output_1968;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_1967;
            bool Result_Result_1967;
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_1967, InLine_Input_1726, Input_Input_1969, out Output_Output_1967, out Result_Result_1967);
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_2033 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_2031 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_42, string Input_2_In_43) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryIsLastChildToValidation_Output_2032;
                    // Same as the first-child rule, checked with IsLastChild.
                    global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.IsLastChild(Input_1_In_42, out TryIsLastChildToValidation_Output_2032);
                    return TryIsLastChildToValidation_Output_2032;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2031;
            bool Result_Result_2031;
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_2031, InLine_Input_1728, Input_Input_2033, out Output_Output_2031, out Result_Result_2031);
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_2097 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_2095 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_48, string Input_2_In_49) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryIsNthChildToValidation_Output_2096;
                    int ExtractChildNumber_Value_2098;
                    // The trimmed text, such as "th-child(0n+3)", is scanned for the number.
                    // ExtractChildNumber returns 3 for this example and 0 when nothing matches.
                    global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ExtractChildNumber(Input_2_In_49, out ExtractChildNumber_Value_2098);
                    // IsNthChild's delegate argument is filled with a default delegate built
                    // through __WITNESS__.
                    global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> CreateDefault_Output_2100 = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R, __WITNESS__>();
                    global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.IsNthChild(Input_1_In_48, CreateDefault_Output_2100, ExtractChildNumber_Value_2098, out TryIsNthChildToValidation_Output_2096);
                    return TryIsNthChildToValidation_Output_2096;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2095;
            bool Result_Result_2095;
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_2095, InLine_Input_1730, Input_Input_2097, out Output_Output_2095, out Result_Result_2095);
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_2161 = @IElementum_In;
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_2159 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, string, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_56, string Input_2_In_57) =>
            {
                using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___9 = __nodeContext___8.MakeCurrent())
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R TryIsNthLastChildToValidation_Output_2160;
                    int ExtractChildNumber_Value_2168;
                    global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ExtractChildNumber(Input_2_In_57, out ExtractChildNumber_Value_2168);
                    global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> CreateDefault_Output_2170 = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R, __WITNESS__>();
                    // Same steps as the nth-child rule, counted by IsNthLastChild.
                    global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.IsNthLastChild(Input_1_In_56, CreateDefault_Output_2170, ExtractChildNumber_Value_2168, out TryIsNthLastChildToValidation_Output_2160);
                    return TryIsNthLastChildToValidation_Output_2160;
                }
            });
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2159;
            bool Result_Result_2159;
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ToValidation(@Selector_In, LambdaMethod_Method_2159, InLine_Input_1732, Input_Input_2161, out Output_Output_2159, out Result_Result_2159);
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2185;
            // The fallback runs only when none of the eight prefixes matched. A token like
            // "button" gives IsElement(element, "button"), and an empty token gives
            // IsElement(element, "").
            if (!(((((((Result_Result_1709 | Result_Result_1775) | Result_Result_1839) | Result_Result_1903) | Result_Result_1967) | Result_Result_2031) | Result_Result_2095) | Result_Result_2159))
            {
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R IsElement_Output_2183;
                global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.IsElement(@IElementum_In, @Selector_In, out IsElement_Output_2183);
                Output_Output_2185 = IsElement_Output_2183;
            }
            else
            {
                // When some prefix matched, the element-name entry gets the default Validation
                // instead.
                Output_Output_2185 = global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation._Operations_.CreateDefault();
            }
            // Capacity 9 holds the eight rule results plus the element-name result. Entries for
            // rules that did not match are default Validations.
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> builderFromSpread_Arg2187 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>(), 9);
            builderFromSpread_Arg2187.Add(Output_Output_1709);
            builderFromSpread_Arg2187.Add(Output_Output_1775);
            builderFromSpread_Arg2187.Add(Output_Output_1839);
            builderFromSpread_Arg2187.Add(Output_Output_1903);
            builderFromSpread_Arg2187.Add(Output_Output_1967);
            // The element-name result sits between the first-child and last-child entries in the
            // list.
            builderFromSpread_Arg2187.Add(Output_Output_2185);
            builderFromSpread_Arg2187.Add(Output_Output_2031);
            builderFromSpread_Arg2187.Add(Output_Output_2095);
            builderFromSpread_Arg2187.Add(Output_Output_2159);
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R AND_Output_2182;
            // All nine entries go to AND. A token that matches one rule therefore still carries
            // eight default entries alongside its real check.
            global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.AND(builderFromSpread_Arg2187.Commit(), out AND_Output_2182);
            @Output_Out = AND_Output_2182;
        }
        
        /// <summary>
        /// Handles descendant selectors separated by spaces. A one-part selector is checked against
        /// the element with ParsePseudoClasses. A two-part selector "x y" requires the element to
        /// satisfy ParsePseudoClasses("y") and to have an ancestor satisfying
        /// SelectorToValidation("x"). With more than two parts, the element must satisfy
        /// ParsePseudoClasses on the first part and have an ancestor satisfying ParseSelectors on
        /// the text after the first space. The recursion thus works with one part fewer each time.
        /// </summary>
        public static void ParseSelectors(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I @Elementum_In, string @Selector_In, out global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R @Output_Out)
        {
            string __auto_7;
            global::VL.Lib.Collections.Spread<string> Output_10;
            // Separator for the split below; the next literal is the one searched by IndexOf.
            string InLine_Input_2193 = @" ";
            string InLine_Input_2195 = @" ";
            global::System.StringComparison InLine_Input_2198 = global::System.StringComparison.CurrentCulture;
            // Position of the first space, or -1 when there is none.
            int IndexOf_Output_2196 = @Selector_In.IndexOf(InLine_Input_2195, InLine_Input_2198);
            int Dec_Output_2201 = -1;
            bool Equal_Output_2189 = (IndexOf_Output_2196 == Dec_Output_2201);
            // Start of the remainder, one past the space. It is computed even without a space,
            // where it becomes 0 and is not used.
            int Inc_Output_2204 = global::VL.Lib.Primitive.Integer32Extensions.Inc(IndexOf_Output_2196);
            if (!Equal_Output_2189)
            {
                // Everything after the first space, including any further spaces. For "a b c" this
                // is "b c".
                string Substring_2205 = @Selector_In.Substring(Inc_Output_2204);
                __auto_7 = Substring_2205;
            }
            else
            {
                // No space means the split below yields one part, so the more-than-two branch, the
                // only reader of this remainder, cannot run.
                __auto_7 = @"";
            }
            global::System.StringSplitOptions StringSplitOptions_Output_2209;
            StringSplitOptions_Output_2209 = global::System.StringSplitOptions.None;
            // StringSplitOptions.None keeps empty entries, so two adjacent spaces add an empty
            // part: "a  b" has three parts.
            global::_CoreLibBasics_.Primitive.String._Operations_.Split_String(@Selector_In, InLine_Input_2193, StringSplitOptions_Output_2209, out Output_10);
            int Count_Sequence_Input_2219 = @Output_10.Count;
            int InLine_Input_2220 = 2;
            // Example: "a b c" has three parts. The element must pass "a" and have an ancestor for
            // which ParseSelectors("b c") holds. That call takes the two-part branch, so the
            // ancestor must pass "c" and itself have an ancestor passing "b".
            bool Greater_Output_2215 = (Count_Sequence_Input_2219 > InLine_Input_2220);
            // The helper is declared null on every call, so a new one is created each time this
            // branch runs. Its only use is the empty spread that seeds the two-entry builder
            // below.
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_1 A_0023475_5890_gen2_9_1If_911_9177_2175 = null;
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R If_Output_2239;
            if (Greater_Output_2215)
            {
                if (A_0023475_5890_gen2_9_1If_911_9177_2175 == null)
                {
                    A_0023475_5890_gen2_9_1If_911_9177_2175 = new global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_1(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>());
                }
                global::VL.Core.NodeContext __nodeContext___10 = global::VL.Core.NodeContext.Current;
                global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_2247 = @Elementum_In;
                global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_2245 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_19) =>
                {
                    using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___11 = __nodeContext___10.MakeCurrent())
                    {
                        global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2246;
                        // Recursion on the remainder captured in __auto_7. With each level the
                        // part count drops by one until the two-part branch is reached.
                        global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ParseSelectors(Input_In_19, __auto_7, out Output_Output_2246);
                        return Output_Output_2246;
                    }
                });
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R HasAncestor_Output_2250;
                // The recursive delegate is handed to HasAncestor together with the element.
                // Whenever it is invoked, it re-enters the captured node context.
                global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.HasAncestor(LambdaMethod_Method_2245, Input_Input_2247, out HasAncestor_Output_2250);
                string InLine_Input_2248 = @"";
                int InLine_Input_2248_Input_0_2249 = 0;
                string GetSlice_Output_2251;
                global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Output_10, InLine_Input_2248, InLine_Input_2248_Input_0_2249, out GetSlice_Output_2251);
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2245;
                // The first part describes the element itself, with any colon-separated
                // pseudo-classes.
                global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ParsePseudoClasses(GetSlice_Output_2251, @Elementum_In, out Output_Output_2245);
                // The builder starts from the helper's spread and has room for the two checks
                // combined here.
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> builderFromSpread_Arg2253 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder(A_0023475_5890_gen2_9_1If_911_9177_2175.__pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo, 2);
                builderFromSpread_Arg2253.Add(Output_Output_2245);
                builderFromSpread_Arg2253.Add(HasAncestor_Output_2250);
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R AND_Output_2254;
                global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.AND(builderFromSpread_Arg2253.Commit(), out AND_Output_2254);
                If_Output_2239 = AND_Output_2254;
            }
            else
            {
                // Inactive branch contributes the default Validation to the final AND.
                If_Output_2239 = global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation._Operations_.CreateDefault();
            }
            int InLine_Input_2213 = 2;
            int Count_Sequence_Input_2256 = @Output_10.Count;
            // Same part count as before, read again from the split result.
            bool Equal_Output_2257 = (Count_Sequence_Input_2256 == InLine_Input_2213);
            global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_2 A_0023475_5895_gen2_9_2If_912_9182_2258 = null;
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R If_Output_2296;
            if (Equal_Output_2257)
            {
                if (A_0023475_5895_gen2_9_2If_912_9182_2258 == null)
                {
                    // Fresh helper per call, as in the branch above, seeding this branch's
                    // builder.
                    A_0023475_5895_gen2_9_2If_912_9182_2258 = new global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_2(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>());
                }
                string InLine_Input_2259 = @"";
                int InLine_Input_2259_Input_0_2260 = 1;
                string GetSlice_Output_2262;
                global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Output_10, InLine_Input_2259, InLine_Input_2259_Input_0_2260, out GetSlice_Output_2262);
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2256;
                // In the two-part case the element itself is matched by the second part.
                global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ParsePseudoClasses(GetSlice_Output_2262, @Elementum_In, out Output_Output_2256);
                global::VL.Core.NodeContext __nodeContext___31 = global::VL.Core.NodeContext.Current;
                global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_Input_2304 = @Elementum_In;
                global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> LambdaMethod_Method_2302 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_39) =>
                {
                    using (global::VL.Core.NodeContext.CurrentSubscription __context_subscription___11 = __nodeContext___31.MakeCurrent())
                    {
                        string InLine_Input_2305 = @"";
                        int InLine_Input_2305_Input_0_2306 = 0;
                        string GetSlice_Output_2308;
                        // The first part is read inside the delegate from the captured split
                        // result. It goes to SelectorToValidation directly, so a colon in the
                        // ancestor part is not split into separate pseudo-class checks here.
                        global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Output_10, InLine_Input_2305, InLine_Input_2305_Input_0_2306, out GetSlice_Output_2308);
                        global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R SelectorToValidation_Output_2303;
                        global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.SelectorToValidation(GetSlice_Output_2308, Input_In_39, out SelectorToValidation_Output_2303);
                        return SelectorToValidation_Output_2303;
                    }
                });
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R HasAncestor_Output_2300;
                global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.HasAncestor(LambdaMethod_Method_2302, Input_Input_2304, out HasAncestor_Output_2300);
                // Combines the element's own check with the ancestor check.
                global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> builderFromSpread_Arg2310 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder(A_0023475_5895_gen2_9_2If_912_9182_2258.__pin_group_Validation_EqLJRdkCI9YN476FOcISOX, 2);
                builderFromSpread_Arg2310.Add(Output_Output_2256);
                builderFromSpread_Arg2310.Add(HasAncestor_Output_2300);
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R AND_Output_2311;
                global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.AND(builderFromSpread_Arg2310.Commit(), out AND_Output_2311);
                If_Output_2296 = AND_Output_2311;
            }
            else
            {
                If_Output_2296 = global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation._Operations_.CreateDefault();
            }
            int InLine_Input_2312 = 1;
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R If_Output_2321;
            // Single-part selector: no ancestor check, only ParsePseudoClasses on the whole text.
            if (Count_Sequence_Input_2256 == InLine_Input_2312)
            {
                string InLine_Input_2315 = @"";
                int InLine_Input_2315_Input_0_2316 = 0;
                string GetSlice_Output_2318;
                global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Output_10, InLine_Input_2315, InLine_Input_2315_Input_0_2316, out GetSlice_Output_2318);
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2323;
                global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.ParsePseudoClasses(GetSlice_Output_2318, @Elementum_In, out Output_Output_2323);
                If_Output_2321 = Output_Output_2323;
            }
            else
            {
                If_Output_2321 = global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation._Operations_.CreateDefault();
            }
            // The three branch results are ANDed. For a part count of 1, 2 or more than 2, exactly
            // one branch is active, and the other two contribute default Validations.
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> builderFromSpread_Arg2320 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>(), 3);
            builderFromSpread_Arg2320.Add(If_Output_2321);
            builderFromSpread_Arg2320.Add(If_Output_2296);
            builderFromSpread_Arg2320.Add(If_Output_2239);
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R AND_Output_2317;
            global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.AND(builderFromSpread_Arg2320.Commit(), out AND_Output_2317);
            @Output_Out = AND_Output_2317;
        }
        
        /// <summary>
        /// Splits a part on ":", checks every piece with SelectorToValidation, and combines the
        /// results with AND_Spectral. Example: "button:hover" gives "button" (element-name check)
        /// and "hover" (InState "Hovered"). A leading colon, as in ":focus", yields an empty first
        /// piece, which reaches IsElement with "" because empty entries are kept.
        /// </summary>
        public static void ParsePseudoClasses(string @Input_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I @IElementum_In, out global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R @Output_Out)
        {
            string InLine_Input_2350 = @":";
            global::System.StringSplitOptions StringSplitOptions_Output_2354;
            StringSplitOptions_Output_2354 = global::System.StringSplitOptions.None;
            global::VL.Lib.Collections.Spread<string> Output_2351;
            global::_CoreLibBasics_.Primitive.String._Operations_.Split_String(@Input_In, InLine_Input_2350, StringSplitOptions_Output_2354, out Output_2351);
            // The builder starts from no spread and has initial room for 16 results; more pieces
            // are still added in order.
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> builderFromSpread_Arg2357 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder((global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>)null, 16);
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> Columns_Output_2359;
            try
            {
                // Iterates the split result as a span, visiting pieces in their original order.
                global::System.ReadOnlySpan<string> Span_Output_2358 = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(Output_2351);
                for (int Index_2360 = 0; Index_2360 < Span_Output_2358.Length; Index_2360++)
                {
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R SelectorToValidation_Output_2361;
                    global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.SelectorToValidation(Span_Output_2358[Index_2360], @IElementum_In, out SelectorToValidation_Output_2361);
                    builderFromSpread_Arg2357.Add(SelectorToValidation_Output_2361);
                }
            }
            finally
            {
                // Commit runs in finally, so the builder is completed even when a
                // SelectorToValidation call throws; the exception still propagates.
                Columns_Output_2359 = builderFromSpread_Arg2357.Commit();
            }
            global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R AND_Output_2364;
            // The per-piece Validations are combined with AND_Spectral rather than the AND used
            // elsewhere.
            global::_VL_Elementa_Query_.Elementa.Query.Validation._Operations_.AND_Spectral(Columns_Output_2359, out AND_Output_2364);
            @Output_Out = AND_Output_2364;
        }
        
        /// <summary>
        /// Pulls a number from nth-child style text. The text must contain "0n", optionally
        /// followed by "+", and the digits after that are captured. Example: "th-child(0n+3)"
        /// matches with group 1 = "3", giving 3. Text without "0n", such as "th-child(2)", does not
        /// match; Match.Empty's group 1 then has no captures and the result is 0. "0n" followed by
        /// no digits also gives 0.
        /// </summary>
        public static void ExtractChildNumber(string @Input_In, out int @Value_Out)
        {
            string InLine_Input_2370 = @".*0n\+?(\d+)?";
            // Uses the static Regex.Matches with the pattern string, so no compiled Regex object
            // is kept between calls.
            global::System.Text.RegularExpressions.MatchCollection Matches_Output_2368 = global::System.Text.RegularExpressions.Regex.Matches(@Input_In, InLine_Input_2370);
            int InLine_Input_2371 = 0;
            // Only the first match is used. With no matches, Match.Empty's groups are read
            // instead, so the lookup of group 1 still has something to index.
            global::System.Text.RegularExpressions.GroupCollection Get_Value_2372 = Matches_Output_2368.Count > InLine_Input_2371 ? Matches_Output_2368[InLine_Input_2371].Groups : global::System.Text.RegularExpressions.Match.Empty.Groups;
            int InLine_Input_2373 = 1;
            // Group 1 is the digit run after "0n" and the optional "+".
            global::System.Text.RegularExpressions.CaptureCollection Get_Value_2374 = Get_Value_2372[InLine_Input_2373].Captures;
            int Count_Value_2377 = Get_Value_2374.Count;
            int InLine_Input_2379 = 0;
            bool Greater_Output_2375 = (Count_Value_2377 > InLine_Input_2379);
            int If_Output_2369;
            if (Greater_Output_2375)
            {
                int InLine_Input_2380 = 0;
                int TryParse_Value_2382;
                // Only the first capture is parsed; it holds the digit text, for example "3".
                global::VL.Lib.Primitive.StringExtensions.TryParse(Get_Value_2374[InLine_Input_2380].Value, out TryParse_Value_2382);
                If_Output_2369 = TryParse_Value_2382;
            }
            else
            {
                // No captured digits gives 0.
                If_Output_2369 = 0;
            }
            @Value_Out = If_Output_2369;
        }
        
        /// <summary>
        /// Parses the first flattened value and divides it by 100. Example: "12" gives 0.12, the
        /// same as ParsePixelValue's result for "16".
        /// </summary>
        public static void ParsePointValue(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<string>> @Input_In, out float @Result_Out)
        {
            float InLine_Input_2387 = 100f;
            global::VL.Lib.Collections.Spread<string> Flatten_Output_2389;
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten(@Input_In, out Flatten_Output_2389);
            string InLine_Input_2390 = @"";
            int InLine_Input_2390_Input_0_2391 = 0;
            string GetSlice_Output_2393;
            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice(Flatten_Output_2389, InLine_Input_2390, InLine_Input_2390_Input_0_2391, out GetSlice_Output_2393);
            float TryParse_Value_2395;
            global::VL.Lib.Primitive.StringExtensions.TryParse(GetSlice_Output_2393, out TryParse_Value_2395);
            // Single-precision division by a non-zero constant, so it cannot raise a
            // divide-by-zero error.
            float OperatorDivide_Output_2397 = ((float)(TryParse_Value_2395 / InLine_Input_2387));
            @Result_Out = OperatorDivide_Output_2397;
        }
        
        /// <summary>
        /// Fills the alignment slots from their enum member names through DeserializeString. The
        /// runtime runs a static constructor before the first use of _Operations_, so the parse
        /// methods read values that are already set.
        /// </summary>
        static _Operations_()
        {
            ____slot_FLBJOFMLNuuLcPIcp49Uf40 = global::VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTextAlign>("Left");
            ____slot_V2L3eHlywbhMdO39xriWIZ1 = global::VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTextAlign>("Center");
            ____slot_PvvEX7skc5GMVaGKIBAHxK2 = global::VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTextAlign>("Right");
            ____slot_TAF0t3hHlGAMjRWFnbF6k83 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>("Baseline");
            ____slot_BptVqROJnyfPKOX7b3aq3i4 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>("Top");
            ____slot_GcUDEQobzqoMIMKhNvaahe5 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>("Center");
            // "Center" here is the value ParseVerticalTextAlign returns for "middle".
            ____slot_ULlgGnDlVJjOH4eIQUqZwH6 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>("Bottom");
        }
        
        /// <summary>
        /// Helper object for the more-than-two-parts branch of ParseSelectors. It holds one spread
        /// of Validations that seeds the builder for that branch's AND. Its node context and
        /// identity go to the VLObject base class, and __WITH__ either copies or mutates the object
        /// depending on whether that context is immutable.
        /// </summary>
        [global::System.Serializable]
        [global::VL.Core.ElementAttribute(TracingId = 208961, PersistentId = "Co2ps3brXMMMIHZOKnGm7U", DocumentId = "PvowaB2LI0tPu4VJ67vWHh")]
        public class If_9_1 : global::VL.Core.VLObject, global::System.IDisposable
        {
            /// <summary>
            /// Spread that seeds the two-entry builder. ParseSelectors passes an empty spread when
            /// it constructs the object.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 983004286, PersistentId = "V27jpVSjHpWOtzM2oxuzpoJM6CMoScAhHM1AIBcYiMJZ", IsAutoGenerated = true, DocumentId = "PvowaB2LI0tPu4VJ67vWHh")]
            public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> __pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo;

            /// <summary>
            /// Stores the given spread; when the argument is omitted, the field is null.
            /// </summary>
            public If_9_1(global::VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> __pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo = null) : base(__context__, __identity__)
            {

                this.__pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo = __pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo;
            }
            /// <summary>
            /// Passes the entry named after the field, together with the current field value, to
            /// GetValueOrExisting, then applies the result through __WITH__.
            /// </summary>
            protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>>(values, "__pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo", ref __pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo));
            }

            /// <summary>
            /// In an immutable context the object is never changed: the same instance comes back
            /// when the spread is the same reference, and otherwise a new instance with the same
            /// context and identity. In a mutable context the field is overwritten and this
            /// instance is returned.
            /// </summary>
            internal global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_1 __WITH__(global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> __pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if ((object)__pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo == (object)this.__pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo)
                        return this;
                    return new global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_1(base.__GetContext__(), base.__GetIdentity__(), __pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo);
                }
                else
                {
                    this.__pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo = __pin_group_Validation_V27jpVSjHpWOtzM2oxuzpo;
                    return this;
                }
            }
            /// <summary>
            /// Releases nothing; the object owns no disposable state.
            /// </summary>
            public void Dispose()
            {
            }
            /// <summary>
            /// Makes the object's context current before calling the public Dispose.
            /// </summary>
            void global::System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
        
        /// <summary>
        /// Same shape and rules as If_9_1, serving the two-part branch of ParseSelectors.
        /// </summary>
        [global::System.Serializable]
        [global::VL.Core.ElementAttribute(TracingId = 209926, PersistentId = "V42yFI1LvR9Qcdp6N4IabG", DocumentId = "PvowaB2LI0tPu4VJ67vWHh")]
        public class If_9_2 : global::VL.Core.VLObject, global::System.IDisposable
        {
            /// <summary>
            /// Spread that seeds the two-entry builder in the two-part branch; it is created empty
            /// by ParseSelectors.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 1279954781, PersistentId = "EqLJRdkCI9YN476FOcISOXJM6CMoScAhHM1AIBcYiMJZ", IsAutoGenerated = true, DocumentId = "PvowaB2LI0tPu4VJ67vWHh")]
            public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> __pin_group_Validation_EqLJRdkCI9YN476FOcISOX;

            /// <summary>
            /// Stores the given spread, null when omitted.
            /// </summary>
            public If_9_2(global::VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> __pin_group_Validation_EqLJRdkCI9YN476FOcISOX = null) : base(__context__, __identity__)
            {

                this.__pin_group_Validation_EqLJRdkCI9YN476FOcISOX = __pin_group_Validation_EqLJRdkCI9YN476FOcISOX;
            }
            /// <summary>
            /// Same lookup as If_9_1.__With__, keyed by this field's name.
            /// </summary>
            protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>>(values, "__pin_group_Validation_EqLJRdkCI9YN476FOcISOX", ref __pin_group_Validation_EqLJRdkCI9YN476FOcISOX));
            }

            /// <summary>
            /// Returns this when immutable and the spread reference is unchanged, and a new
            /// instance with the same context and identity when it changed. A mutable context is
            /// updated in place.
            /// </summary>
            internal global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_2 __WITH__(global::VL.Lib.Collections.Spread<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R> __pin_group_Validation_EqLJRdkCI9YN476FOcISOX)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if ((object)__pin_group_Validation_EqLJRdkCI9YN476FOcISOX == (object)this.__pin_group_Validation_EqLJRdkCI9YN476FOcISOX)
                        return this;
                    return new global::_VL_Elementa_CSS_.Elementa.CSS.Internal._Operations_.If_9_2(base.__GetContext__(), base.__GetIdentity__(), __pin_group_Validation_EqLJRdkCI9YN476FOcISOX);
                }
                else
                {
                    this.__pin_group_Validation_EqLJRdkCI9YN476FOcISOX = __pin_group_Validation_EqLJRdkCI9YN476FOcISOX;
                    return this;
                }
            }
            /// <summary>
            /// Releases nothing.
            /// </summary>
            public void Dispose()
            {
            }
            /// <summary>
            /// Makes the context current, then calls the public Dispose.
            /// </summary>
            void global::System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
        
        /// <summary>
        /// Supplies float addition, multiplication, division and subtraction, plus a default
        /// Validation, as interface methods on a struct. It is passed as a type argument to the
        /// generic Map calls and the delegate CreateDefault calls above.
        /// </summary>
        private struct __WITNESS__ : global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>
        {
            /// <summary>
            /// Plain single-precision addition.
            /// </summary>
            public void OperatorPlus(float @Input_In, float @Input_2_In, out float @Output_Out)
            {
                float Output_Output_2408;
                Output_Output_2408 = ((float)(@Input_In + @Input_2_In));
                @Output_Out = Output_Output_2408;
            }
            
            /// <summary>
            /// Plain single-precision multiplication.
            /// </summary>
            public void OperatorMulitply(float @Input_In, float @Input_2_In, out float @Output_Out)
            {
                float Output_Output_2410;
                Output_Output_2410 = ((float)(@Input_In * @Input_2_In));
                @Output_Out = Output_Output_2410;
            }
            
            /// <summary>
            /// Single-precision division. A zero divisor follows float rules and yields infinity or
            /// NaN rather than throwing.
            /// </summary>
            public void OperatorDivide(float @Input_In, float @Input_2_In, out float @Output_Out)
            {
                float Output_Output_2412;
                Output_Output_2412 = ((float)(@Input_In / @Input_2_In));
                @Output_Out = Output_Output_2412;
            }
            
            /// <summary>
            /// Plain single-precision subtraction.
            /// </summary>
            public void OperatorMinus(float @Input_In, float @Input_2_In, out float @Output_Out)
            {
                float Output_Output_2414;
                Output_Output_2414 = ((float)(@Input_In - @Input_2_In));
                @Output_Out = Output_Output_2414;
            }
            
            /// <summary>
            /// Returns the same default Validation that ToValidation and SelectorToValidation use
            /// for inactive entries.
            /// </summary>
            public void CreateDefault(out global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R @Output_Out)
            {
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Output_2416;
                Output_Output_2416 = global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation._Operations_.CreateDefault();
                @Output_Out = Output_Output_2416;
            }
        }
    }
}

// Maps the property names of a CSS style sheet to the Elementa style property keys (used by the CSS parser node).
using System;
using System.Collections.Generic;

namespace Elementa;

public static class CSSUtils
{
    static readonly Dictionary<string, StyleProperties> cssNames = new Dictionary<string, StyleProperties>(StringComparer.OrdinalIgnoreCase)
    {
        ["background"] = StyleProperties.Background_Color,
        ["background-color"] = StyleProperties.Background_Color,
        ["padding"] = StyleProperties.Background_Padding,
        ["border-color"] = StyleProperties.Background_Stroke_Color,
        ["color"] = StyleProperties.Text_Color,
        ["font-family"] = StyleProperties.Text_FamilyName,
        ["font-style"] = StyleProperties.Text_Style,
        ["font-size"] = StyleProperties.Text_Size,
        ["line-height"] = StyleProperties.Text_LineHeight,
        ["text-align"] = StyleProperties.Text_HorizonalAlignment,
        ["vertical-align"] = StyleProperties.Text_VerticalAlignment,
    };

    /// <summary>
    /// The style property a CSS property name stands for: a CSS name from the table above, or the name of a
    /// key itself with '-' for '_' (as in "foreground-color"). Null when the name is none of these.
    /// </summary>
    public static StyleProperties? CSSToElementaProperty(string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;
        if (cssNames.TryGetValue(name, out var known))
            return known;
        if (Enum.TryParse<StyleProperties>(name.Replace('-', '_'), true, out var key) && Enum.IsDefined(typeof(StyleProperties), key))
            return key;
        return null;
    }
}

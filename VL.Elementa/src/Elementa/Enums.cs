// The Elementa enums of this part: the style property keys that the style sheets set and the drawers
// read, and the small mode enums the generated nodes deserialize by member name.
namespace Elementa;

/// <summary>
/// Keys of the style properties. A style rule sets a value under a key; the drawers
/// (GetBackgroundStyle, GetForegroundStyle, GetTextStyle) read it back under the same key.
/// </summary>
public enum StyleProperties
{
    Background_Enabled,
    Background_Paint,
    Background_Color,
    Background_Padding,
    Background_Stroke_Enabled,
    Background_Stroke_Paint,
    Background_Stroke_Color,
    Foreground_Enabled,
    Foreground_Paint,
    Foreground_Color,
    Foreground_Highlight_Color,
    Foreground_Padding,
    Foreground_Stroke_Enabled,
    Foreground_Stroke_Paint,
    Foreground_Stroke_Color,
    Text_Enabled,
    Text_FamilyName,
    Text_Style,
    Text_Size,
    Text_Color,
    Text_LineHeight,
    Text_HorizonalAlignment,
    Text_VerticalAlignment,
    Text_Padding,
    // The keys DefaultStyleSheet_R's slot declarations start out with; its static constructor then
    // sets each slot to the key its rule uses.
    BackgroundColor,
    BorderColor,
    CharacterSpacing,
    FillBackgroundTexture,
    FilterBackground,
    FilterForeground,
    FontAssets,
    FontSize,
    Foreground,
    ImageScaling,
    ItalicText,
    PaddingBottom,
    PaddingTop,
    XAlignment,
}

public enum Orientation
{
    Horizontal,
    Vertical,
}

/// <summary>Alignment of items across a horizontal arrangement (None keeps their place).</summary>
public enum HorizontalAlignment
{
    None,
    Top,
    Middle,
    Bottom,
}

/// <summary>Alignment of items across a vertical arrangement (None keeps their place).</summary>
public enum VerticalAlignment
{
    None,
    Left,
    Center,
    Right,
}

/// <summary>How dragging edits a value: jump to the pointer, move by the delta, or stick to the grab point.</summary>
public enum ValueEditingMode
{
    Absolute,
    Relative,
    Sticky,
}

public enum LayoutMode
{
    None,
    Stack,
    Distribute,
    Allocate,
}

public enum KeyboardEventKind
{
    Down,
    Up,
    Pressed,
}

public enum MouseEventKind
{
    Down,
    Up,
    Move,
    Pressed,
    DoubleClick,
    IsLost,
}

/// <summary>Restricts a translation to one axis, or not at all.</summary>
public enum AxisConstraint
{
    NoConstraint,
    Horizontal,
    Vertical,
}

/// <summary>Where the resize handles sit against the element's bounds: inside them, across the
/// edge, or outside; the declaration order is the index of the overlap (none, half, full).</summary>
public enum HandlersOffset
{
    Internal,
    Center,
    External,
}

/// <summary>Which edge or centre of a rectangle is aligned to a value.</summary>
public enum RectangleAlign
{
    Left,
    Center,
    Right,
    Top,
    Middle,
    Bottom,
}

public enum GroupExposureKind
{
    None,
}

public enum KnownWidget
{
    None,
}

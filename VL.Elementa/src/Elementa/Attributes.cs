// The attributes that property declarations carry to tell Elementa how to expose them as widgets.
// Collect Property Main Attributes reads them back.
using System;

namespace Elementa.Attributes;

/// <summary>Marks a property to be exposed as a widget.</summary>
[AttributeUsage(AttributeTargets.All)]
public sealed class ExposeAttribute : Attribute
{
}

/// <summary>Marks a numeric property whose value wraps around between minimum and maximum.</summary>
[AttributeUsage(AttributeTargets.All)]
public sealed class IsCyclicAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.All)]
public sealed class KnownWidgetAttribute : Attribute
{
    public KnownWidgetAttribute(KnownWidget widget) => Widget = widget;
    public KnownWidget Widget { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class GroupExposureKindAttribute : Attribute
{
    public GroupExposureKindAttribute(GroupExposureKind groupExposureKind) => GroupExposureKind = groupExposureKind;
    public GroupExposureKind GroupExposureKind { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class LayoutPriorityAttribute : Attribute
{
    public LayoutPriorityAttribute(uint layoutPriority) => LayoutPriority = layoutPriority;
    public uint LayoutPriority { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class WidgetOrientationAttribute : Attribute
{
    public WidgetOrientationAttribute(Orientation widgetOrientation) => WidgetOrientation = widgetOrientation;
    public Orientation WidgetOrientation { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class DefaultValueAttribute : Attribute
{
    public DefaultValueAttribute(object defaultValue) => DefaultValue = defaultValue;
    public object DefaultValue { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class MinimumValueAttribute : Attribute
{
    public MinimumValueAttribute(object minimumValue) => MinimumValue = minimumValue;
    public object MinimumValue { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class MaximumValueAttribute : Attribute
{
    public MaximumValueAttribute(object maximumValue) => MaximumValue = maximumValue;
    public object MaximumValue { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class StepSizeAttribute : Attribute
{
    public StepSizeAttribute(object stepSize) => StepSize = stepSize;
    public object StepSize { get; }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class CustomOSCAddressAttribute : Attribute
{
    public CustomOSCAddressAttribute(string customOSCAddress) => CustomOSCAddress = customOSCAddress;
    public string CustomOSCAddress { get; }
}

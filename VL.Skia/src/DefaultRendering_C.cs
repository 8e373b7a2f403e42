/*
 * Provides a rendering object that satisfies the Skia IRendering and IDisposable contracts without
 * drawing anything or reporting any bounds. Instances come from Create or CreateDefault, which
 * build the object and then run its matching __Create__ or __CreateDefault__ step. Callers reach
 * Render, Bounds and Dispose through the explicit interface members, which open a service-registry
 * scope and then forward to the public methods. The object holds no fields of its own, so every
 * operation acts on the same instance.
 */
#pragma warning disable 1591
#region Header
namespace _VL_Skia_.Graphics.Skia;

#nullable enable annotations

using System;
using System.Collections.Generic;
using System.Collections.Immutable;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;
using VL.Skia;
using VL.AppServices.CompilerServices;


using _VL_Skia_.Graphics.Skia;


#endregion
/// <summary>
/// Instances carry no state of their own, so equality and copying rest entirely on what
/// PatchedObject holds.
/// </summary>
[VL.Core.CompilerServices.NameAttribute("DefaultRendering")]
[VL.Core.CompilerServices.SmellAttribute(SymbolSmell.HasSettings)]
[System.SerializableAttribute]
[VL.AppServices.CompilerServices.ElementAttribute(Name = "DefaultRendering", DocumentId = "M1XXME8bUtmNxzMxVHhNaw", TracingId = 110880u, PersistentId = "V7do8f1kgB8NYNP1Yzwohj")]
public sealed class DefaultRendering_C : PatchedObject, VL.Skia.IRendering, System.IDisposable
{
    #region CreatePins
    [VL.Core.CompilerServices.CreateNewAttribute]
    [VL.Core.CompilerServices.SmellAttribute(SymbolSmell.HasSettings)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)]
    [VL.AppServices.CompilerServices.ElementAttribute(Name = "Create", DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "ACUfeTfiIj0QZuFbVh7BJA")]
    public static DefaultRendering_C Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.OnlyInspector, false, VL.Model.PinGroupKind.Normal, 0)] VL.Core.NodeContext Node_Context)
    {
        // The context is switched to mutable before the constructor runs, so the new instance is
        // built with the adjusted context rather than the caller's.
        Node_Context = Node_Context.WithIsImmutable(false);
        // NewIdentity gives each created instance its own identity; __Create__ then returns that
        // same reference as the output.
        var reference = new DefaultRendering_C(Node_Context, NewIdentity());
        return reference.__Create__(Node_Context);
    }

    [VL.Core.CompilerServices.CreateDefaultAttribute]
    [VL.Core.CompilerServices.SmellAttribute(SymbolSmell.HasSettings | SymbolSmell.Obsolete)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)]
    [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
    public static DefaultRendering_C CreateDefault()
    {
        // Uses NodeContext.Default with the same mutable flag, so objects made this way share no
        // caller-specific context.
        var reference = new DefaultRendering_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        return reference.__CreateDefault__();
    }
    #endregion


    #region Create
    public DefaultRendering_C()
        : base()
    {
    }
    
    public DefaultRendering_C(VL.Core.NodeContext context, uint identity)
        : base(context, identity)
    {
    }
    
    /// <summary>
    /// Copies only what the base class holds, since this type adds no fields.
    /// </summary>
    public DefaultRendering_C(DefaultRendering_C other)
        : base(other) 
    {
    }
    #endregion

    protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        // The values dictionary is not read, so a With request with any keys yields the current
        // instance.
        return __WITH__();
    }

    internal DefaultRendering_C __WITH__()
    {
        return this;
    }

    #region Pin Ops
    [VL.Core.CompilerServices.SmellAttribute(SymbolSmell.HasSettings)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)]
    public DefaultRendering_C __Create__(
        [VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.OnlyInspector, false, VL.Model.PinGroupKind.Normal, 0)] VL.Core.NodeContext Node_Context)
    {
        #region NodeContext
        // Throws InsufficientExecutionStackException when too little stack remains, stopping deep
        // recursive creation before it overflows.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

        #endregion
        return this;
    }

    [VL.Core.CompilerServices.SmellAttribute(SymbolSmell.HasSettings | SymbolSmell.Obsolete)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)]
    public DefaultRendering_C __CreateDefault__()
    {
        #region NodeContext
        var _ = NodeContext.Default;

        #endregion
        return this;
    }

    #region PublicPinOps
    [VL.Core.CompilerServices.NameAttribute("Render")]
    [VL.Core.CompilerServices.SmellAttribute(SymbolSmell.HasSettings)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)]
    [VL.AppServices.CompilerServices.ElementAttribute(Name = "Render", DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "J96npIzZQ5NQa7S2sQuo1C")]
    public DefaultRendering_C Render_(
        [VL.Core.CompilerServices.PinAttribute("Caller", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] VL.Skia.CallerInfo Caller_In)
    {
        // Calls __GetContext__ and ignores its result; the Caller argument is never read, so
        // nothing is drawn whatever is passed in.
        __GetContext__();
        return this;
    }
    #endregion
    void VL.Skia.IRendering.Render(VL.Skia.CallerInfo caller)
    {
        // The handle from MakeCurrentIfNone lives until this method returns, so Render_ runs
        // entirely inside that registry scope.
        using var _ = __GetServiceRegistry__().MakeCurrentIfNone();
        Render_(caller);
    }

    System.Nullable<Stride.Core.Mathematics.RectangleF> VL.Skia.IRendering.Bounds
    {
        get
        {
            using var _ = __GetServiceRegistry__().MakeCurrentIfNone();
            // A default Nullable is null, so callers always receive no bounds from this object.
            System.Nullable<Stride.Core.Mathematics.RectangleF> result = default;
            return result;
        }
    }
    #endregion

    #region Dispose
    public void Dispose()
    {
        // Calls __GetContext__ and releases nothing else, because the object owns no resources.
        __GetContext__();
    }

    void System.IDisposable.Dispose()
    {
        // Uses the same registry scope as Render, so disposal through IDisposable runs under the
        // same service registry setup.
        using var _ = __GetServiceRegistry__().MakeCurrentIfNone();
        Dispose();
    }
    #endregion

}

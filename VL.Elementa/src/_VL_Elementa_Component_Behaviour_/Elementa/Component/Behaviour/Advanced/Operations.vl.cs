/*
 * Provides the behaviour component's fallback idle state and the lookups that fetch a Behaviour_C
 * component. DefaultIdleState_C holds an Elementum and reports the name "Default Idle" and a
 * default layer. It hands its Elementum back for every notification without marking it handled.
 * _Operations_.GetDefaultIdleState hands out a shared instance of it through SingleInstance. The
 * component lookup, starting from a component dictionary or from an element, comes both as a
 * stateless static operation and as a node class that keeps a generic GetComponent node in a field
 * and forwards each Update to it. The classes are built the same way: Create or CreateDefault
 * constructs with a fresh identity, __Create__ or __CreateDefault__ fills the fields, and __WITH__
 * either assigns in place or returns a copy depending on whether the context is immutable.
 */
#pragma warning disable 1591

namespace _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Basics.Resources;
    using VL.Lib.IO.Notifications;
    using VL.Lib.Mathematics;
    using System;
    using System.Buffers;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.ComponentModel;
    using System.IO;
    using System.Numerics;
    using System.Reactive;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Runtime.CompilerServices;
    using VL.Lang;
    using VL.Lang.PublicAPI;
    using _CoreLibBasics_.Primitive;
    using VL.Lib.Basics.Collections;
    using _VL_Elementa_Core_.Elementa.Core;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using _CoreLibBasics_.Primitive.Advanced;
    using _VL_Elementa_Core_.Elementa.Component;
    using VL.Lib.Experimental;
    using _VL_CoreLib_Experimental_.Primitive.Experimental;
    using VL.Core.Import;
    using VL.Lib.Collections;





/// <summary>
/// Idle state implementing IIdleState_I. It never consumes input: ProcessNotification_ passes the
/// stored Elementum out unchanged with Handled_Out false. Its name comes from the static slot
/// below, and GetLayer_ builds a new default layer on each call.
/// </summary>
[System.Serializable]
[VL.Core.ElementAttribute(TracingId = 194798, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr", PersistentId = "VFo2wALFZSEP5Fkr4LN0mK")]
public class DefaultIdleState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I, System.IDisposable
{
    /// <summary>
    /// Name returned by GetName_. Because it is a public static field, reassigning it changes the
    /// name reported by every DefaultIdleState_C at once.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194828, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr", PersistentId = "ESGqKfuNwBvPV4M117oZuf")]
    public static string __slot_ESGqKfuNwBvPV4M117oZuf = "Default Idle";


    /// <summary>
    /// Element handed out by ProcessNotification_. The constructor stores whatever it is given (the
    /// type default unless passed). __Create__ and __CreateDefault__ overwrite it with a default
    /// Elementum.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194851, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr", PersistentId = "Mskrxh8CGYIMrMCNAY6ytp")]
    public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;


    /// <summary>
    /// Only stores its arguments. Create and CreateDefault call it with a null Elementum and then
    /// fill that field, so going through them is what gives the state a usable element.
    /// </summary>
    public DefaultIdleState_C(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default) : base(__context__, __identity__)
    {
        this.Elementum = Elementum;
    }

    /// <summary>
    /// Entry point for the generic With mechanism: the value under the key "Elementum" is fetched
    /// with GetValueOrExisting and routed through __WITH__, so the copy-or-mutate rule below still
    /// applies.
    /// </summary>
    protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum)
        );
    }

    /// <summary>
    /// In an immutable context this returns this when the very same reference is passed, and
    /// otherwise a new instance with the same context and identity, leaving the receiver untouched.
    /// In a mutable context it overwrites the field and returns this. Callers must always keep the
    /// returned object, since it can differ from the receiver.
    /// </summary>
    internal DefaultIdleState_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum)
    {
        if (this.__GetContext__().IsImmutable)
        {
            if (System.Object.ReferenceEquals(Elementum, this.Elementum))
            {
                return this;
            }
            return new DefaultIdleState_C(this.__GetContext__(), this.__GetIdentity__(), Elementum);
        }
        this.Elementum = Elementum;
        return this;
    }

    /// <summary>
    /// Makes Node_Context mutable before constructing, so later __WITH__ calls on this instance
    /// assign in place instead of copying. The instance starts with a fresh identity and a null
    /// Elementum until __Create__ fills it.
    /// </summary>
    [VL.Core.CompilerServices.CreateNewAttribute]
    public static DefaultIdleState_C Create(VL.Core.NodeContext Node_Context)
    {
        Node_Context = Node_Context.WithIsImmutable(false);
        var ____result = new DefaultIdleState_C(Node_Context, VL.Core.VLObject.NewIdentity(), default);
        return ____result.__Create__(Node_Context);
    }

    public DefaultIdleState_C __Create__(VL.Core.NodeContext Node_Context)
    {
        // Throws InsufficientExecutionStackException when the stack is nearly used up, so runaway
        // nested creation fails with a catchable exception rather than a stack overflow.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // Assigns the field directly instead of going through __WITH__, so this instance is
        // modified even if its context were immutable.
        this.Elementum = (_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)(_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault());
        return this;
    }


    /// <summary>
    /// Notification_In is not read. Every call outputs the stored Elementum with Handled_Out false
    /// and returns this with no state changed, so the notification stays unconsumed for whoever
    /// handles it next.
    /// </summary>
    public DefaultIdleState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
    {
        var Output_Out = this.Elementum;
        Elementum_Out = Output_Out;
        Handled_Out = false;
        return this;
    }

    /// <summary>
    /// Reads the shared static slot, which is "Default Idle" unless it has been reassigned.
    /// </summary>
    public DefaultIdleState_C GetName_(out string Name_Out)
    {
        var Output_Out = __slot_ESGqKfuNwBvPV4M117oZuf;
        Name_Out = Output_Out;
        return this;
    }

    /// <summary>
    /// Builds a new default Skia layer on every call; nothing is cached, so two calls yield two
    /// layer objects.
    /// </summary>
    public DefaultIdleState_C GetLayer_(out VL.Skia.ILayer Layer_Out)
    {
        Layer_Out = (VL.Skia.ILayer)(_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault());
        return this;
    }

    /// <summary>
    /// Default-value construction: takes the current node context, forces it mutable, assigns a
    /// fresh identity, then lets __CreateDefault__ set a default Elementum.
    /// </summary>
    [VL.Core.CompilerServices.CreateDefaultAttribute]
    public static DefaultIdleState_C CreateDefault()
    {
        var ____result = new DefaultIdleState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), default);
        return ____result.__CreateDefault__();
    }

    /// <summary>
    /// Same assignment as __Create__, but without the execution stack check.
    /// </summary>
    public DefaultIdleState_C __CreateDefault__()
    {
        this.Elementum = (_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)(_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault());
        return this;
    }


    /// <summary>
    /// Disposing this state leaves Elementum undisposed.
    /// </summary>
    public void Dispose()
    {
    }

    //explicit interface implementations

    _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
    {
        // Each explicit IState_I member first makes this object's own node context current, so the
        // delegated method runs under the context the state was created with rather than the
        // caller's.
        this.__GetContext__().MakeCurrent();
        return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
    }

    _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
    {
        this.__GetContext__().MakeCurrent();
        return GetName_(out Name_Out);
    }

    _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
    {
        this.__GetContext__().MakeCurrent();
        return GetLayer_(out Layer_Out);
    }

    _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
    {
        // Returns the state itself and yields no element. The element is available through
        // ProcessNotification's Elementum_Out.
        this.__GetContext__().MakeCurrent();
        return this;
    }

    void System.IDisposable.Dispose()
    {
        this.__GetContext__().MakeCurrent();
        Dispose();
    }

}

/// <summary>
/// Static, stateless forms of the operations; nothing is kept between calls.
/// </summary>
[VL.Core.ElementAttribute(TracingId = 193217, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr")]
public static class _Operations_
{
    /// <summary>
    /// Obtains a shared DefaultIdleState_C from SingleInstance, passing a factory lambda that
    /// SingleInstance decides when to invoke. Behavior_In and the on-stop value are passed as their
    /// type defaults.
    /// </summary>
    public static void GetDefaultIdleState(out DefaultIdleState_C Output_Out)
    {
        var Behavior_In = default(bool);
        var __OnStop2__ = default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop);
        // Captured outside the lambda so that the factory, whenever it runs, uses the caller's
        // context and not whichever context is current at that moment.
        var __nodeContext___2 = VL.Core.NodeContext.Current;
        _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<DefaultIdleState_C>(
            Behavior_In,
            () =>
            {
                // Scopes the captured context as current around Create, so the new state is built
                // under a sub-context of it.
                using (NodeContext.CurrentSubscription __nodeContext__ = __nodeContext___2.MakeCurrent())
                {
                    return DefaultIdleState_C.Create(VL.Core.NodeContext.Current.CreateSubContext("F0hPmVCHlSOQDhubJ2Uilr", "IiOljAM8bmHMGuMHN5CNc6", 194674, typeof(__WITNESS__)));
                }
            },
            __OnStop2__,
            out var Output_Out_);
        Output_Out = Output_Out_;
    }

    /// <summary>
    /// Looks up the Behaviour_C entry of a component dictionary through the generic GetComponent,
    /// with __WITNESS__ supplying a default Behaviour_C. Found_Out tells whether the entry was
    /// present. What Output_Out holds when it is absent is decided by GetComponent.
    /// </summary>
    public static void GetBehaviourComponent(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out Behaviour_C Output_Out, out bool Found_Out)
    {
        var __local_Input__ = Input_In;
        _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Behaviour_C, __WITNESS__>(__local_Input__, out var Output_Out_, out var Found_Out_);
        Output_Out = (Behaviour_C)Output_Out_;
        Found_Out = (bool)Found_Out_;
    }


    /// <summary>
    /// Same lookup, but starting from an element instead of a component dictionary.
    /// </summary>
    public static void GetBehaviourComponent_IElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out Behaviour_C Output_Out, out bool Found_Out)
    {
        var __local_Input__ = Input_In;
        _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<Behaviour_C, __WITNESS__>(__local_Input__, out var Output_Out_, out var Found_Out_);
        Output_Out = (Behaviour_C)Output_Out_;
        Found_Out = (bool)Found_Out_;
    }

    /// <summary>
    /// Type-argument witness that gives generic operations constrained on
    /// IAdaptiveCreateDefault&lt;Behaviour_C&gt; a way to build a default Behaviour_C, via
    /// Behaviour_C.CreateDefault.
    /// </summary>
    private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Behaviour_C>
    {
        void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Behaviour_C>.CreateDefault(out Behaviour_C Output_Out)
        {
            Output_Out = (Behaviour_C.CreateDefault());
        }
    }

}



/// <summary>
/// Stateful node form of the dictionary lookup. It owns one generic GetComponent node, forwards
/// every Update to it, stores whatever node that Update returns, and disposes it on Dispose.
/// </summary>
[System.Serializable]
[VL.Core.ElementAttribute(TracingId = 200174, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr", PersistentId = "C4hnpXv3ff1O2Uf8P9VuQf")]
public class GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf : VL.Core.VLObject, System.IDisposable
{
    /// <summary>
    /// Inner lookup node. It is replaced through __WITH__ after each Update and disposed by
    /// Dispose.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 200210, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr", PersistentId = "QJnF9jJHQZuS84CkQBnfVk", IsManaged = true, IsAutoGenerated = true)]
    public _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Behaviour_C> GetComponent_QJxJ2fRQZZjN82LjVQxpVu;


    public GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Behaviour_C> GetComponent_QJxJ2fRQZZjN82LjVQxpVu = default) : base(__context__, __identity__)
    {
        this.GetComponent_QJxJ2fRQZZjN82LjVQxpVu = GetComponent_QJxJ2fRQZZjN82LjVQxpVu;
    }

    protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Behaviour_C>>(values, "GetComponent_QJnF9jJHQZuS84CkQBnfVk", ref GetComponent_QJxJ2fRQZZjN82LjVQxpVu)
        );
    }

    /// <summary>
    /// Same copy-or-mutate rule as DefaultIdleState_C.__WITH__: identical reference returns this in
    /// an immutable context; otherwise a copy is made there, or the field is assigned in a mutable
    /// one.
    /// </summary>
    internal GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf __WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Behaviour_C> GetComponent_QJxJ2fRQZZjN82LjVQxpVu)
    {
        if (this.__GetContext__().IsImmutable)
        {
            if (System.Object.ReferenceEquals(GetComponent_QJxJ2fRQZZjN82LjVQxpVu, this.GetComponent_QJxJ2fRQZZjN82LjVQxpVu))
            {
                return this;
            }
            return new GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf(this.__GetContext__(), this.__GetIdentity__(), GetComponent_QJxJ2fRQZZjN82LjVQxpVu);
        }
        this.GetComponent_QJxJ2fRQZZjN82LjVQxpVu = GetComponent_QJxJ2fRQZZjN82LjVQxpVu;
        return this;
    }

    /// <summary>
    /// Unlike DefaultIdleState_C.Create, this keeps Node_Context's immutability as given. In an
    /// immutable context, every __WITH__ that receives a different inner node therefore yields a
    /// new instance.
    /// </summary>
    [VL.Core.CompilerServices.CreateNewAttribute]
    public static GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf Create(VL.Core.NodeContext Node_Context)
    {
        var ____result = new GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf(Node_Context, VL.Core.VLObject.NewIdentity(), default);
        return ____result.__Create__(Node_Context);
    }

    public GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf __Create__(VL.Core.NodeContext Node_Context)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // The inner node is created in a sub-context of this node's context, with the local
        // __WITNESS__ providing the defaults it needs.
        var __local_GetComponent___ = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Behaviour_C>.Create<__WITNESS__>
        (
            Node_Context.CreateSubContext("F0hPmVCHlSOQDhubJ2Uilr", "QJnF9jJHQZuS84CkQBnfVk", 200210, typeof(__WITNESS__))
        )
        ;
        return __WITH__(__local_GetComponent___);
    }

    /// <summary>
    /// Passes the dictionary to the inner node, copies out its result and found flag, then stores
    /// the inner node that Update returned. The caller must replace its reference with the returned
    /// object, because __WITH__ may have produced a copy.
    /// </summary>
    public GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf Update(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out Behaviour_C Output_Out, out bool Found_Out)
    {
        var __local_GetComponent_QJxJ2fRQZZjN82LjVQxpVu__ = this.GetComponent_QJxJ2fRQZZjN82LjVQxpVu.Update<__WITNESS__>(Input_In, out var Output_Out_, out var Found_Out_);
        Output_Out = (Behaviour_C)Output_Out_;
        Found_Out = (bool)Found_Out_;
        return __WITH__(__local_GetComponent_QJxJ2fRQZZjN82LjVQxpVu__);
    }

    /// <summary>
    /// Uses the current node context exactly as it is, without forcing it mutable.
    /// </summary>
    [VL.Core.CompilerServices.CreateDefaultAttribute]
    public static GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf CreateDefault()
    {
        var ____result = new GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default);
        return ____result.__CreateDefault__();
    }

    public GetBehaviourComponent_C4hnpXv3ff1O2Uf8P9VuQf __CreateDefault__()
    {
        return __WITH__
        (
            _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Behaviour_C>.CreateDefault<__WITNESS__>()
        )
        ;
    }

    /// <summary>
    /// Disposes the inner lookup node through CompilationHelper.SafeDispose.
    /// </summary>
    public void Dispose()
    {
        VL.Core.CompilationHelper.SafeDispose(GetComponent_QJxJ2fRQZZjN82LjVQxpVu);
    }

    //explicit interface implementations

    void System.IDisposable.Dispose()
    {
        this.__GetContext__().MakeCurrent();
        Dispose();
    }

    /// <summary>
    /// Supplies three defaults to the inner node. The (Found_Out, Output_Out) pair is built by the
    /// ValueTuple helper, which is handed this same witness to build each item. The Behaviour_C
    /// comes from Behaviour_C.CreateDefault, and the bool from the generic default.
    /// </summary>
    private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(System.Boolean Found_Out, Behaviour_C Output_Out)>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Behaviour_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>
    {
        void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(System.Boolean Found_Out, Behaviour_C Output_Out)>.CreateDefault(out (System.Boolean Found_Out, Behaviour_C Output_Out) Output_Out)
        {
            Output_Out = (_CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<System.Boolean, Behaviour_C, __WITNESS__>());
        }

        void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Behaviour_C>.CreateDefault(out Behaviour_C Output_Out)
        {
            Output_Out = (Behaviour_C.CreateDefault());
        }

        void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>.CreateDefault(out System.Boolean Output_Out)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output_Out);
        }


    }
}



/// <summary>
/// Element-based twin of the class above. It has the same structure, life cycle and immutability
/// rules, but its inner node and Update take an IElementum_I instead of a component dictionary.
/// </summary>
[System.Serializable]
[VL.Core.ElementAttribute(TracingId = 200418, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr", PersistentId = "VSwCbl8iXhYMIcYRkp8ipw")]
public class GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw : VL.Core.VLObject, System.IDisposable
{
    /// <summary>
    /// Inner element lookup node. It is replaced through __WITH__ after each Update and disposed by
    /// Dispose.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 200454, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr", PersistentId = "FTPlD01wR0LMf7uFNCCzRc", IsManaged = true, IsAutoGenerated = true)]
    public _VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Behaviour_C> GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf;


    public GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Behaviour_C> GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf = default) : base(__context__, __identity__)
    {
        this.GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf = GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf;
    }

    protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Behaviour_C>>(values, "GetComponent__Elementum__FTPlD01wR0LMf7uFNCCzRc", ref GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf)
        );
    }

    internal GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw __WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Behaviour_C> GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf)
    {
        if (this.__GetContext__().IsImmutable)
        {
            if (System.Object.ReferenceEquals(GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf, this.GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf))
            {
                return this;
            }
            return new GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw(this.__GetContext__(), this.__GetIdentity__(), GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf);
        }
        this.GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf = GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf;
        return this;
    }

    [VL.Core.CompilerServices.CreateNewAttribute]
    public static GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw Create(VL.Core.NodeContext Node_Context)
    {
        var ____result = new GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw(Node_Context, VL.Core.VLObject.NewIdentity(), default);
        return ____result.__Create__(Node_Context);
    }

    public GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw __Create__(VL.Core.NodeContext Node_Context)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        var __local_GetComponent__Elementum__ = _VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Behaviour_C>.Create<__WITNESS__>
        (
            Node_Context.CreateSubContext("F0hPmVCHlSOQDhubJ2Uilr", "FTPlD01wR0LMf7uFNCCzRc", 200454, typeof(__WITNESS__))
        )
        ;
        return __WITH__(__local_GetComponent__Elementum__);
    }

    /// <summary>
    /// Forwards the element to the inner node, copies out its result and found flag, and returns
    /// the possibly copied instance, which the caller must keep.
    /// </summary>
    public GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw Update(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out Behaviour_C Output_Out, out bool Found_Out)
    {
        var __local_GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf__ = this.GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf.Update<__WITNESS__>(Input_In, out var Output_Out_, out var Found_Out_);
        Output_Out = (Behaviour_C)Output_Out_;
        Found_Out = (bool)Found_Out_;
        return __WITH__(__local_GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf__);
    }

    [VL.Core.CompilerServices.CreateDefaultAttribute]
    public static GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw CreateDefault()
    {
        var ____result = new GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default);
        return ____result.__CreateDefault__();
    }

    public GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw __CreateDefault__()
    {
        return __WITH__
        (
            _VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Behaviour_C>.CreateDefault<__WITNESS__>()
        )
        ;
    }

    public void Dispose()
    {
        VL.Core.CompilationHelper.SafeDispose(GetComponent__Elementum__FTVcM05eY9DMh0tJMPRiQf);
    }

    //explicit interface implementations

    void System.IDisposable.Dispose()
    {
        this.__GetContext__().MakeCurrent();
        Dispose();
    }

    /// <summary>
    /// Same three defaults as the dictionary variant's witness: the result pair, a Behaviour_C, and
    /// a bool.
    /// </summary>
    private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(System.Boolean Found_Out, Behaviour_C Output_Out)>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Behaviour_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>
    {
        void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(System.Boolean Found_Out, Behaviour_C Output_Out)>.CreateDefault(out (System.Boolean Found_Out, Behaviour_C Output_Out) Output_Out)
        {
            Output_Out = (_CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<System.Boolean, Behaviour_C, __WITNESS__>());
        }

        void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Behaviour_C>.CreateDefault(out Behaviour_C Output_Out)
        {
            Output_Out = (Behaviour_C.CreateDefault());
        }

        void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>.CreateDefault(out System.Boolean Output_Out)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output_Out);
        }


    }
}


}

#pragma warning restore 1591

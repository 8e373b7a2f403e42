/*
 * Wraps an OverlayCaller_C<TState> so that an elementum can open and close an overlay from
 * reactive events and pass overlay settings through. Create builds a mutable instance and, under
 * sub-contexts of the given NodeContext, the overlay caller and two ForEach nodes. Most setters
 * and getters forward to OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U and store the caller they get back,
 * so that field holds the latest instance. SetOpenEvent and SetCloseEvent drive the two ForEach
 * fields, which call OpenOverlay or CloseOverlay on the caller for each event value. The
 * IElementum_I members mostly return fixed empty values or ignore their input, forwarding only
 * context, Me and component queries.
 */
using System;
using System.IO;
using System.Collections.Generic;
using g = System.Collections.Generic;
using VL.Core;
using System.Collections.Immutable;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using Stride.Core.Mathematics;
using _VL_Collections_.Collections.Dictionary;
using _VL_Elementa_.Elementa.Component.ContextMenu.ContextMenuSettings.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_.Elementa.Overlay;
using _VL_Reactive_.Reactive.ForEach;
namespace _VL_Elementa_.Elementa.Widget
{
    partial class PushToOverlay_Elementum_C<TState>
    {
        /// <summary>
        /// Stores the given members as they are; no sub-nodes are built here, that happens in
        /// __Create__ or __CreateDefault__.
        /// </summary>
        public PushToOverlay_Elementum_C(NodeContext __context__, uint __identity__, bool Close_On_Click_Outside = default, global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default, _VL_Elementa_.Elementa.Overlay.OverlayCaller_C<TState> OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = default, VL.Lib.Reactive.ForEach<object, bool, bool> ForEach_GNBAECl0UbDMXK0rFxPtGX = default, VL.Lib.Reactive.ForEach<object, bool, bool> ForEach_M4V5z1qtetKNHJIKLqfwUm = default) : base(__context__, __identity__)
        {
            this.Close_On_Click_Outside = Close_On_Click_Outside;
            this.Context = Context;
            this.OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;
            this.ForEach_GNBAECl0UbDMXK0rFxPtGX = ForEach_GNBAECl0UbDMXK0rFxPtGX;
            this.ForEach_M4V5z1qtetKNHJIKLqfwUm = ForEach_M4V5z1qtetKNHJIKLqfwUm;
        }
        
        /// <summary>
        /// Rebuilds from a name-to-value map, where each missing key falls back to the current
        /// field passed by ref. The overlay caller and ForEach entries are keyed by the IDs given
        /// to CreateSubContext in __Create__, not by their field names.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return @__WITH__(values.GetValueOrExisting("Close_On_Click_Outside", ref @Close_On_Click_Outside), values.GetValueOrExisting("Context", ref @Context), values.GetValueOrExisting("OverlayCaller_JFqc3TGP4WcMbZRVqb9R3W", ref @OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U), values.GetValueOrExisting("ForEach_GNGJRHa3HxVGYO4nHdMmJR", ref @ForEach_GNBAECl0UbDMXK0rFxPtGX), values.GetValueOrExisting("ForEach_M4F2x2lfmsBFDLJHPnqtKc", ref @ForEach_M4V5z1qtetKNHJIKLqfwUm));
        }
        
        internal PushToOverlay_Elementum_C<TState> @__WITH__(bool Close_On_Click_Outside, global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context, _VL_Elementa_.Elementa.Overlay.OverlayCaller_C<TState> OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U, VL.Lib.Reactive.ForEach<object, bool, bool> ForEach_GNBAECl0UbDMXK0rFxPtGX, VL.Lib.Reactive.ForEach<object, bool, bool> ForEach_M4V5z1qtetKNHJIKLqfwUm)
        {
            // On an immutable context this is copy-on-write: if the bool matches by value and
            // every other member by reference, this is returned, and any change yields a new
            // instance with the same context and identity.
            if (__GetContext__().IsImmutable)
            {
                if (Close_On_Click_Outside==this.Close_On_Click_Outside && object.ReferenceEquals(Context, this.Context) && object.ReferenceEquals(OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U, this.OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U) && object.ReferenceEquals(ForEach_GNBAECl0UbDMXK0rFxPtGX, this.ForEach_GNBAECl0UbDMXK0rFxPtGX) && object.ReferenceEquals(ForEach_M4V5z1qtetKNHJIKLqfwUm, this.ForEach_M4V5z1qtetKNHJIKLqfwUm))
                    return this;
                else
                    return new PushToOverlay_Elementum_C<TState>(__GetContext__(), __GetIdentity__(), Close_On_Click_Outside, Context, OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U, ForEach_GNBAECl0UbDMXK0rFxPtGX, ForEach_M4V5z1qtetKNHJIKLqfwUm);
            }
            // Mutable context: fields are overwritten in place and the same instance is returned,
            // so every existing reference sees the change.
            this.Close_On_Click_Outside = Close_On_Click_Outside;
            this.Context = Context;
            this.OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;
            this.ForEach_GNBAECl0UbDMXK0rFxPtGX = ForEach_GNBAECl0UbDMXK0rFxPtGX;
            this.ForEach_M4V5z1qtetKNHJIKLqfwUm = ForEach_M4V5z1qtetKNHJIKLqfwUm;
            return this;
        }
        /// <summary>
        /// Builds a mutable instance with a fresh identity and runs __Create__ on it.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static PushToOverlay_Elementum_C<TState> Create<TWitness>(
            global::VL.Core.NodeContext Node_Context,
            bool Close_On_Click_Outside_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            // Forces mutability so that later __WITH__ calls change this object in place rather
            // than copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            PushToOverlay_Elementum_C<TState> @this = new global::_VL_Elementa_.Elementa.Widget.PushToOverlay_Elementum_C<TState>(Node_Context, VL.Core.VLObject.NewIdentity());
            // __Create__ returns this, so Create hands back the object it just built.
            return @this.__Create__<TWitness>(Node_Context, Close_On_Click_Outside_In);
        }
        
        /// <summary>
        /// TWitness must supply default values for TState and for the (TState, IElementum_I) tuple;
        /// it is handed on to OverlayCaller_C and its type is attached to each sub-context created
        /// here.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> __Create__<TWitness>(
            global::VL.Core.NodeContext Node_Context,
            bool Close_On_Click_Outside_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Fields are cleared first, so a repeated __Create__ on the same object starts from
            // defaults.
            this.@Close_On_Click_Outside = default;
            this.@Context = default;
            this.@ForEach_GNBAECl0UbDMXK0rFxPtGX = default;
            this.@ForEach_M4V5z1qtetKNHJIKLqfwUm = default;
            this.@Close_On_Click_Outside = Close_On_Click_Outside_In;
        var OverlayCaller_0_Create = global::_VL_Elementa_.Elementa.Overlay.OverlayCaller_C<TState>.CreateDefault<TWitness>();;
        OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = OverlayCaller_0_Create;;
// The caller is now created under the JFda4ROT1SiSfQDVsl9F4V sub-context, with the click-outside
// flag passed on to it.
OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = global::_VL_Elementa_.Elementa.Overlay.OverlayCaller_C<TState>.Create<TWitness>(Node_Context.CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "JFqc3TGP4WcMbZRVqb9R3W", 160236, typeof(TWitness))
,Close_On_Click_Outside_In);
 // Two ForEach<object, bool, bool> nodes get their own sub-contexts; the first later serves
 // SetOpenEvent, the second SetCloseEvent.
 _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "GNGJRHa3HxVGYO4nHdMmJR", 160298, typeof(TWitness)), out global::VL.Lib.Reactive.ForEach<object, bool, bool> @__ForEach_GNBAECl0UbDMXK0rFxPtGX__);
 ForEach_GNBAECl0UbDMXK0rFxPtGX = @__ForEach_GNBAECl0UbDMXK0rFxPtGX__;
 _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "M4F2x2lfmsBFDLJHPnqtKc", 160384, typeof(TWitness)), out global::VL.Lib.Reactive.ForEach<object, bool, bool> @__ForEach_M4V5z1qtetKNHJIKLqfwUm__);
 ForEach_M4V5z1qtetKNHJIKLqfwUm = @__ForEach_M4V5z1qtetKNHJIKLqfwUm__;
            return this;
        }
        /// <summary>
        /// Pushes the context into the overlay caller and also keeps it in Context, which
        /// GetContext_ reads back.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> SetContext_(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            var Output_0 = this.@OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;
            // Emit_0 is fixed to true, so the caller's setter always runs and the conditional
            // never yields the unchanged caller.
            bool Emit_0 = true;
            var @__Emit_0__ = Emit_0 ? 
        Output_0.SetContext(Context_In) : Output_0;;
// Storing the returned caller keeps the field in step with what the setter gave back, whether the
// same or a new instance.
OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Emit_0__;
this.@Context = Context_In;
            return this;
        }
        /// <summary>
        /// Feeds Open_Event_In through the first ForEach node, whose per-item function opens the
        /// overlay, with TWitness passed on to OpenOverlay.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> SetOpenEvent<TWitness>(System.IObservable<bool> Open_Event_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
           
// Captured now: later events open the overlay on the caller held at this call, not on one stored
// by a later setter.
var Output_1 = this.@OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;;
bool Output_1_In_2 = false;;
                var __context____ = base.__GetContext__();
			// The create function gives each item a new plain object as state, which the update
			// function returns unchanged beside false.
			_VL_Reactive_.Reactive.ForEach._Operations_.Update_H(ForEach_GNBAECl0UbDMXK0rFxPtGX, Open_Event_In, Output_1_In_2, new System.Func<object>(() => {
			 using (__context____.MakeCurrent())
			{
			    return new object();
			}}), new System.Func<object,bool,global::System.Tuple<object,bool>>((state_5, Input_1_In_6) => {
			 using (__context____.MakeCurrent())
			{
			    // The incoming bool is not read, so a false event opens the overlay just as a true
			    // one does.
			    Output_1.OpenOverlay<TWitness>();
			    return global::System.Tuple.Create<object,bool>(state_5, false);
			}}), out global::VL.Lib.Reactive.ForEach<object, bool, bool> @__ForEach_GNBAECl0UbDMXK0rFxPtGX__, out System.IObservable<bool> Output_2)
;
// Stores the node Update_H handed back, so the next call continues with it.
ForEach_GNBAECl0UbDMXK0rFxPtGX = @__ForEach_GNBAECl0UbDMXK0rFxPtGX__;
            return this;
        }
        /// <summary>
        /// Forwards the position to the caller unchanged; no clamping or conversion happens here.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> SetPosition(Stride.Core.Mathematics.Vector2 Position_In)
        {
            var Output_0 = this.@OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;
            bool Emit_0 = true;
            var @__Emit_0__ = Emit_0 ? 
        Output_0.SetPosition(Position_In) : Output_0;;
OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Emit_0__;
            return this;
        }
        /// <summary>
        /// Mirror of SetOpenEvent on the second ForEach node: each value on Close_Event_In calls
        /// CloseOverlay, whatever its bool.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> SetCloseEvent(System.IObservable<bool> Close_Event_In)
        {
            
// As in SetOpenEvent, the caller captured here is the one that later events close.
var Output_0 = this.@OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;;
bool Output_1_In_1 = false;;
                var __context____ = base.__GetContext__();
			_VL_Reactive_.Reactive.ForEach._Operations_.Update_H(ForEach_M4V5z1qtetKNHJIKLqfwUm, Close_Event_In, Output_1_In_1, new System.Func<object>(() => {
			 using (__context____.MakeCurrent())
			{
			    return new object();
			}}), new System.Func<object,bool,global::System.Tuple<object,bool>>((state_4, Input_1_In_5) => {
			 using (__context____.MakeCurrent())
			{
			    Output_0.CloseOverlay();
			    return global::System.Tuple.Create<object,bool>(state_4, false);
			}}), out global::VL.Lib.Reactive.ForEach<object, bool, bool> @__ForEach_M4V5z1qtetKNHJIKLqfwUm__, out System.IObservable<bool> Output_2)
;
ForEach_M4V5z1qtetKNHJIKLqfwUm = @__ForEach_M4V5z1qtetKNHJIKLqfwUm__;
            return this;
        }
        /// <summary>
        /// Queries the caller and keeps the caller it returns before copying the flag out.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> GetOverlayActive(out bool Overlay_Active_Out)
        {
            var @__Output_0____ = OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U.GetOverlayActive(out bool @Overlay_Active_Out_0);OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Output_0____;
            Overlay_Active_Out = @Overlay_Active_Out_0;
            return this;
        }
        /// <summary>
        /// The serialized default for this pin is true; the value reaches the caller unchanged.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> SetBlockBackgroundNotification([VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Block_Background_Notification_In)
        {
            var Output_0 = this.@OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;
            bool Emit_0 = true;
            var @__Emit_0__ = Emit_0 ? 
        Output_0.SetBlockBackgroundNotification(Block_Background_Notification_In) : Output_0;;
OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Emit_0__;
            return this;
        }
        /// <summary>
        /// Registers Me_In as the overlay's parent elementum on the caller; this object does not
        /// keep Me_In itself, and GetMe does not return it.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> SetMe_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In)
        {
            var Output_0 = this.@OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;
            bool Emit_0 = true;
            var @__Emit_0__ = Emit_0 ? 
        Output_0.SetParentElementum(Me_In) : Output_0;;
OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Emit_0__;
            return this;
        }
        /// <summary>
        /// Returns a new empty dictionary on every call; this elementum reports no components, and
        /// SetComponents ignores its input.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> GetComponents_(out System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out)
        {
            var @__Components_Out____ = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I>();;
Components_Out = @__Components_Out____;
            return this;
        }
        /// <summary>
        /// Always reports version 0, matching the component set that is always empty.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> GetComponentsVersion_(out long Components_Version_Out)
        {
            long @Components_Version_Out_0;@Components_Version_Out_0 = 0;;
Components_Version_Out = @Components_Version_Out_0;
            return this;
        }
        /// <summary>
        /// Forwards the flag to the caller's SetCloseOverlaysBeforeOpening.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> SetCloseOverlaysBeforeOpeningThis(bool Close_Overlays_Before_Opening_New_In)
        {
            var Output_0 = this.@OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U;
            bool Emit_0 = true;
            var @__Emit_0__ = Emit_0 ? 
        Output_0.SetCloseOverlaysBeforeOpening(Close_Overlays_Before_Opening_New_In) : Output_0;;
OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Emit_0__;
            return this;
        }
        /// <summary>
        /// Returns the Context field, set by the constructor, SetContext_ or __WITH__.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> GetContext_(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
            var @__Context_0____ = this.@Context;
            Context_Out = @__Context_0____;
            return this;
        }
        /// <summary>
        /// Reads the overlay from the caller and keeps the caller it returns.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> GetOverlay(out _VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I Overlay_Out)
        {
            var @__Output_0____ = OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U.GetOverlay(out _VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I @Overlay_Out_0);OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Output_0____;
            Overlay_Out = @Overlay_Out_0;
            return this;
        }
        /// <summary>
        /// Same pattern as GetOverlay, for the overlay's elementum.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> GetOverlayElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var @__Output_0____ = OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U.GetOverlayElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I @Elementum_Out_0);OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = @__Output_0____;
            Elementum_Out = @Elementum_Out_0;
            return this;
        }
        /// <summary>
        /// Passes the state factory and update function straight to the caller, whose update yields
        /// a (TState, IElementum_I) tuple; this object keeps only the returned caller.
        /// </summary>
        public PushToOverlay_Elementum_C<TState> Update(
            System.Func<TState> Create_In, 
            System.Func<TState, System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> Update_In)
        {var Output_0 = OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U.Update(Create_In, Update_In);
OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = Output_0;
return this;
        }
        
        /// <summary>
        /// Default instance built on NodeContext.Current made mutable; unlike Create it builds only
        /// a default caller and leaves both ForEach fields at default.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]  
        public static PushToOverlay_Elementum_C<TState> CreateDefault<TWitness>() 
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            PushToOverlay_Elementum_C<TState> @this = new global::_VL_Elementa_.Elementa.Widget.PushToOverlay_Elementum_C<TState>(NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return @this.__CreateDefault__<TWitness>();
        }
        
        public PushToOverlay_Elementum_C<TState> __CreateDefault__<TWitness>() 
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            // Same field reset as __Create__, but nothing is built under a sub-context and
            // Close_On_Click_Outside stays false.
            this.@Close_On_Click_Outside = default;
            this.@Context = default;
            this.@ForEach_GNBAECl0UbDMXK0rFxPtGX = default;
            this.@ForEach_M4V5z1qtetKNHJIKLqfwUm = default;
        var OverlayCaller_0_CreateDefault = global::_VL_Elementa_.Elementa.Overlay.OverlayCaller_C<TState>.CreateDefault<TWitness>();;
        OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U = OverlayCaller_0_CreateDefault;;
            return this;
        }
        
        /// <summary>
        /// Disposes the three owned members through SafeDispose; Context comes from outside and is
        /// left alone.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(OverlayCaller_JFbk3XFW8LuOqOFVhu2M5U);
            CompilationHelper.SafeDispose(ForEach_GNBAECl0UbDMXK0rFxPtGX);
            CompilationHelper.SafeDispose(ForEach_M4V5z1qtetKNHJIKLqfwUm);
        }
        
        /// <summary>
        /// Each IElementum_I member first makes this node's context current. Children are reported
        /// as an empty spread, so the overlay content is not listed here.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetChildren(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Out)
        {
        base.__GetContext__().MakeCurrent();
        
        VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> @__Children_Out____ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();;
Children_Out = @__Children_Out____;
        

            return this;
        }
        
        /// <summary>
        /// Components are not stored: the input is ignored and GetComponents still returns an empty
        /// dictionary.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetComponents(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In)
        {
        base.__GetContext__().MakeCurrent();
        
            return this;
        }
        
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponents(out System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out)
        {
        base.__GetContext__().MakeCurrent();
        // Delegates to GetComponents_, so interface callers also receive a fresh empty dictionary.
        return GetComponents_(out Components_Out);
        }
        
        /// <summary>
        /// Graph version is fixed at 0, and SetGraphVersion ignores its input.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetGraphVersion(out long Graph_Version_Out)
        {
        base.__GetContext__().MakeCurrent();
        
        long @__Graph_Version_Out____;@__Graph_Version_Out____ = 0;;
Graph_Version_Out = @__Graph_Version_Out____;
        

            return this;
        }
        
        /// <summary>
        /// Input is ignored; GetChildren keeps returning an empty spread.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetChildren(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_In)
        {
        base.__GetContext__().MakeCurrent();
        
            return this;
        }
        
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetGraphVersion(long Graph_Version_In)
        {
        base.__GetContext__().MakeCurrent();
        
            return this;
        }
        
        /// <summary>
        /// Routes through SetContext_, so the overlay caller and the Context field both receive the
        /// new context.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
        base.__GetContext__().MakeCurrent();
        return SetContext_(Context_In);
        }
        
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetContext(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
        base.__GetContext__().MakeCurrent();
        return GetContext_(out Context_Out);
        }
        
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetMe(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In)
        {
        base.__GetContext__().MakeCurrent();
        return SetMe_(Me_In);
        }
        
        /// <summary>
        /// Returns a default IElementum_I, not this instance or the value given to SetMe.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetMe(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_Out)
        {
        base.__GetContext__().MakeCurrent();
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I @__Me_Out____ = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();;
Me_Out = @__Me_Out____;
        

            return this;
        }
        
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsVersion(out long Components_Version_Out)
        {
        base.__GetContext__().MakeCurrent();
        return GetComponentsVersion_(out Components_Version_Out);
        }

        /// <summary>
        /// Parent is not kept; GetParent returns a default elementum regardless.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetParent(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_In)
        {
        base.__GetContext__().MakeCurrent();
        
            return this;
        }
        
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetParent(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_Out)
        {
        base.__GetContext__().MakeCurrent();
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I @__Parent_Out____ = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();;
Parent_Out = @__Parent_Out____;
        

            return this;
        }
        
        /// <summary>
        /// The element name is always the empty string, and SetElement ignores its input.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetElement(out string Element_Out)
        {
        base.__GetContext__().MakeCurrent();
        
        string @__Element_Out____;@__Element_Out____ = "";;
Element_Out = @__Element_Out____;
        

            return this;
        }
        
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetElement(string Element_In)
        {
        base.__GetContext__().MakeCurrent();
        
            return this;
        }
        
        /// <summary>
        /// Reports a default NodeContext rather than this object's own context.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetNodeContext(out VL.Core.NodeContext Node_Context_Out)
        {
        base.__GetContext__().MakeCurrent();
        
        VL.Core.NodeContext @__Node_Context_Out____ = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();;
Node_Context_Out = @__Node_Context_Out____;
        

            return this;
        }
        
        /// <summary>
        /// Builds a default components manager on each call; none is stored on this object.
        /// </summary>
        IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsManager(out _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C Components_Manager_Out)
        {
        base.__GetContext__().MakeCurrent();
        
        _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C @__Components_Manager_Out____ = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();;
Components_Manager_Out = @__Components_Manager_Out____;
        

            return this;
        }
        
        /// <summary>
        /// Explicit IDisposable entry: makes the context current, then runs the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
        base.__GetContext__().MakeCurrent();
        Dispose();
        
        }
    }
}

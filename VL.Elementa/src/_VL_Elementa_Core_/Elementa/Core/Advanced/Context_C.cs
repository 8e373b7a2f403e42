using System.Collections.Generic;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using VL.Core;
using _CoreLibBasics_.Primitive;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Core_.Elementa.Overlay.Advanced;
using _VL_Elementa_ToSkia_.Main;

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    /// <summary>
    /// What all elementa of one manager share: the manager, the global state (the state that owns
    /// the current interaction, idle when none does), the mouse and keyboard states that the root
    /// updates from each notification, the command stream, the overlay provider and the viewport
    /// data. Each part is a mutable object, so a change made through one holder is seen by all.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "Context")]
    public class Context_C : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
        public Manager_C Manager;
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
        public Context_C Me;
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "Global State")]
        public Reference_C<IState_I> Global_State;
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "Mouse State")]
        public MouseState_C Mouse_State;
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "Keyboard State")]
        public KeyboardState_C Keyboard_State;
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "Command Stream")]
        public Subject<string> Command_Stream;
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "Overlay Provider")]
        public IOverlayProvider_I Overlay_Provider;
        [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "Viewport Data")]
        public ViewportData_C Viewport_Data;

        public Context_C(VL.Core.NodeContext __context__, uint __identity__, Manager_C Manager = null, Context_C Me = null, Reference_C<IState_I> Global_State = null, MouseState_C Mouse_State = null, KeyboardState_C Keyboard_State = null, Subject<string> Command_Stream = null, IOverlayProvider_I Overlay_Provider = null, ViewportData_C Viewport_Data = null) : base(__context__, __identity__)
        {
            this.Manager = Manager;
            this.Me = Me;
            this.Global_State = Global_State;
            this.Mouse_State = Mouse_State;
            this.Keyboard_State = Keyboard_State;
            this.Command_Stream = Command_Stream;
            this.Overlay_Provider = Overlay_Provider;
            this.Viewport_Data = Viewport_Data;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Manager", ref this.Manager),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Me", ref this.Me),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Global_State", ref this.Global_State),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Mouse_State", ref this.Mouse_State),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Keyboard_State", ref this.Keyboard_State),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Command_Stream", ref this.Command_Stream),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Overlay_Provider", ref this.Overlay_Provider),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Viewport_Data", ref this.Viewport_Data));
        }

        /// <summary>
        /// With an immutable context this returns the same instance when every part is the same
        /// reference, else a copy with the same identity. With a mutable context the fields are
        /// assigned in place.
        /// </summary>
        internal Context_C __WITH__(Manager_C Manager, Context_C Me, Reference_C<IState_I> Global_State, MouseState_C Mouse_State, KeyboardState_C Keyboard_State, Subject<string> Command_Stream, IOverlayProvider_I Overlay_Provider, ViewportData_C Viewport_Data)
        {
            if (base.__GetContext__().IsImmutable)
            {
                if (object.ReferenceEquals(Manager, this.Manager) && object.ReferenceEquals(Me, this.Me) && object.ReferenceEquals(Global_State, this.Global_State) && object.ReferenceEquals(Mouse_State, this.Mouse_State) && object.ReferenceEquals(Keyboard_State, this.Keyboard_State) && object.ReferenceEquals(Command_Stream, this.Command_Stream) && object.ReferenceEquals(Overlay_Provider, this.Overlay_Provider) && object.ReferenceEquals(Viewport_Data, this.Viewport_Data))
                {
                    return this;
                }
                return new Context_C(base.__GetContext__(), base.__GetIdentity__(), Manager, Me, Global_State, Mouse_State, Keyboard_State, Command_Stream, Overlay_Provider, Viewport_Data);
            }
            this.Manager = Manager;
            this.Me = Me;
            this.Global_State = Global_State;
            this.Mouse_State = Mouse_State;
            this.Keyboard_State = Keyboard_State;
            this.Command_Stream = Command_Stream;
            this.Overlay_Provider = Overlay_Provider;
            this.Viewport_Data = Viewport_Data;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Context_C Create(VL.Core.NodeContext Node_Context, Manager_C Manager_In)
        {
            // Forced mutable: the context is shared, so its parts are changed in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new Context_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, Manager_In);
        }

        /// <summary>
        /// Builds the shared parts under sub-contexts of this node and hands the context to the
        /// manager, which passes it on to its processors and elementa. The global state starts as
        /// the default idle state, so the widgets start out idle.
        /// </summary>
        public Context_C __Create__(VL.Core.NodeContext Node_Context, Manager_C Manager_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced._Operations_.GetDefaultIdleState(out var idleState);
            var globalState = new Reference_C<IState_I>(Node_Context, VL.Core.VLObject.NewIdentity(), idleState);
            var mouseState = MouseState_C.Create(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Mouse_State", 0u, typeof(Context_C)));
            var keyboardState = KeyboardState_C.Create(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Keyboard_State", 0u, typeof(Context_C)));
            var overlayManager = OverlayManager_C.Create(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Overlay_Provider", 0u, typeof(Context_C)));
            var viewportData = ViewportData_C.Create(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Viewport_Data", 0u, typeof(Context_C)));
            var context = __WITH__(Manager_In, this, globalState, mouseState, keyboardState, new Subject<string>(), overlayManager, viewportData);
            ((IOverlayProvider_I)overlayManager).SetThis(overlayManager).SetContext(context);
            Manager_In.SetContext(context);
            return context;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Context_C CreateDefault()
        {
            var __result__ = new Context_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        /// <summary>
        /// A stand-in until an elementum is given its real context: default parts, no manager.
        /// </summary>
        public Context_C __CreateDefault__()
        {
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced._Operations_.GetDefaultIdleState(out var idleState);
            var globalState = new Reference_C<IState_I>(base.__GetContext__(), VL.Core.VLObject.NewIdentity(), idleState);
            return __WITH__(null, this, globalState, MouseState_C.CreateDefault(), KeyboardState_C.CreateDefault(), new Subject<string>(), OverlayManager_C.CreateDefault(), ViewportData_C.CreateDefault());
        }

        /// <summary>
        /// The context stores its own reference, as the manager does.
        /// </summary>
        public Context_C SetMe(Context_C Me_In)
        {
            return __WITH__(Manager, Me_In, Global_State, Mouse_State, Keyboard_State, Command_Stream, Overlay_Provider, Viewport_Data);
        }

        public Context_C GetManager(out Manager_C Manager_Out)
        {
            Manager_Out = Manager;
            return this;
        }

        public Context_C GetGlobalState(out Reference_C<IState_I> Global_State_Out)
        {
            Global_State_Out = Global_State;
            return this;
        }

        public Context_C GetMouseState(out MouseState_C Mouse_State_Out)
        {
            Mouse_State_Out = Mouse_State;
            return this;
        }

        public Context_C GetKeyboardState(out KeyboardState_C Keyboard_State_Out)
        {
            Keyboard_State_Out = Keyboard_State;
            return this;
        }

        public Context_C GetCommandStream(out Subject<string> Command_Stream_Out)
        {
            Command_Stream_Out = Command_Stream;
            return this;
        }

        public Context_C GetOverlayProvider(out IOverlayProvider_I Overlay_Provider_Out)
        {
            Overlay_Provider_Out = Overlay_Provider;
            return this;
        }

        public Context_C SetOverlayProvider(IOverlayProvider_I Overlay_Provider_In)
        {
            return __WITH__(Manager, Me, Global_State, Mouse_State, Keyboard_State, Command_Stream, Overlay_Provider_In, Viewport_Data);
        }

        public Context_C GetViewportData(out ViewportData_C Viewport_Data_Out)
        {
            Viewport_Data_Out = Viewport_Data;
            return this;
        }

        /// <summary>
        /// The visible client area: Global Bounds is the client viewport in world space, Bounds the
        /// same area in the coordinates of the elementa (the transformed clipping bounds that the
        /// viewport manager sets). Scale and Translation map the one onto the other: Bounds =
        /// Global Bounds * Scale + Translation. Before the viewport manager has set the clipping
        /// bounds, Bounds is Global Bounds.
        /// </summary>
        public Context_C GetClientBounds(out ViewportData_C Viewport_Data_Out, out RectangleF Global_Bounds_Out, out RectangleF Bounds_Out, out Vector2 Scale_Out, out Vector2 Translation_Out)
        {
            var viewportData = Viewport_Data;
            viewportData.GetClientViewportBoundsInWorldSpace(out RectangleF globalBounds);
            viewportData.GetTransformedClippingBounds(out RectangleF bounds);
            if (bounds == default(RectangleF))
                bounds = globalBounds;
            var scale = new Vector2(globalBounds.Width != 0f ? bounds.Width / globalBounds.Width : 1f, globalBounds.Height != 0f ? bounds.Height / globalBounds.Height : 1f);
            Viewport_Data_Out = viewportData;
            Global_Bounds_Out = globalBounds;
            Bounds_Out = bounds;
            Scale_Out = scale;
            Translation_Out = new Vector2(bounds.X - globalBounds.X * scale.X, bounds.Y - globalBounds.Y * scale.Y);
            return this;
        }

        /// <summary>
        /// Only the parts this context made are disposed; the manager belongs to the caller.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Mouse_State);
            VL.Core.CompilationHelper.SafeDispose(Keyboard_State);
            VL.Core.CompilationHelper.SafeDispose(Overlay_Provider);
            VL.Core.CompilationHelper.SafeDispose(Viewport_Data);
            Command_Stream?.Dispose();
        }

        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

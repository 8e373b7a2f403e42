/*
 * Opens a tooltip overlay once an element has been hovered for a set time, and closes it again
 * when the hover ends or the mouse moves. The outer class stores the user's content delegates and
 * settings next to a Task_C. Each Update hands that task four local functions that close over the
 * call's inputs. CreateState builds a Task_1 per element with an unstarted stopwatch and an
 * overlay caller that neither closes other overlays nor blocks notifications. AttachState binds
 * that state to the element's hoverable, mouse state and context, UpdateState runs the hover timer
 * and opens or closes the overlay, and Notify closes the overlay on mouse moves. Both classes copy
 * themselves through __WITH__, which builds a new instance with the same identity in an immutable
 * context and overwrites fields otherwise.
 */
namespace _VL_Elementa_.Elementa.Component.Tooltip
{
    using global::VL.Core;
    using global::System;
    using _VL_Elementa_.Elementa.Overlay;

    /// <summary>
    /// The task behind a tooltip: once the element it is attached to has been hovered for Time
    /// seconds, it opens an overlay with the content of the Create/Update delegates at the mouse,
    /// Margin away from it on the side Tooltip Position names; it closes the overlay when the
    /// hover ends, and on a mouse move where Close On Mouse Move is set. Built like
    /// PushToOverlay_Task, on a Task_C with an OverlayCaller per element.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 171790u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "O969tLnJZvBQGKGdG7XnIl")]
    public class TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> : VLObject, IDisposable
    {
        /// <summary>
        /// Kept for later copies; UpdateState passes the Create_In parameter it captured from
        /// Update to the overlay caller, not this field.
        /// </summary>
        public System.Func<TState> Create_Function;

        /// <summary>
        /// Gives the next content state together with the elementum that belongs to it; UpdateState
        /// uses the Update_In it captured, not this field.
        /// </summary>
        public System.Func<TState, System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> Update_Function;

        /// <summary>
        /// Set only by Create (from Enabled_In) and CreateDefault (false); Update carries the
        /// current value forward unchanged.
        /// </summary>
        public bool Enabled;

        /// <summary>
        /// Seconds of continuous hover before the overlay opens; Create and CreateDefault start it
        /// at 0.5.
        /// </summary>
        public float Time;

        /// <summary>
        /// Scaled by Offset into a distance from the mouse along each axis; the default is 0.1.
        /// </summary>
        public float Margin;

        public bool Close_On_Mouse_Move;

        /// <summary>
        /// Chooses the side of the mouse the overlay is pushed towards; the default is TopCenter.
        /// </summary>
        public VL.Lib.Mathematics.RectangleAnchor Tooltip_Position;

        /// <summary>
        /// Holds one Task_1 per element the tooltip is attached to and is disposed together with
        /// this object.
        /// </summary>
        public _VL_Elementa_Component_Taskable_.Elementa.Component.Task_C<object> Task;

        /// <summary>
        /// Every field defaults, leaving the delegates and Task null until Create or CreateDefault
        /// fills them in.
        /// </summary>
        public TooltipBase_O969tLnJZvBQGKGdG7XnIl(VL.Core.NodeContext __context__, uint __identity__, System.Func<TState> Create_Function = default, System.Func<TState, System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> Update_Function = default, bool Enabled = default, float Time = default, float Margin = default, bool Close_On_Mouse_Move = default, VL.Lib.Mathematics.RectangleAnchor Tooltip_Position = default, _VL_Elementa_Component_Taskable_.Elementa.Component.Task_C<object> Task = default) : base(__context__, __identity__)
        {
            this.Create_Function = Create_Function;
            this.Update_Function = Update_Function;
            this.Enabled = Enabled;
            this.Time = Time;
            this.Margin = Margin;
            this.Close_On_Mouse_Move = Close_On_Mouse_Move;
            this.Tooltip_Position = Tooltip_Position;
            this.Task = Task;
        }

        /// <summary>
        /// A field missing from the dictionary keeps its current value, and the result goes through
        /// __WITH__.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Create_Function), ref Create_Function), CompilationHelper.GetValueOrExisting(values, nameof(Update_Function), ref Update_Function), CompilationHelper.GetValueOrExisting(values, nameof(Enabled), ref Enabled), CompilationHelper.GetValueOrExisting(values, nameof(Time), ref Time), CompilationHelper.GetValueOrExisting(values, nameof(Margin), ref Margin), CompilationHelper.GetValueOrExisting(values, nameof(Close_On_Mouse_Move), ref Close_On_Mouse_Move), CompilationHelper.GetValueOrExisting(values, nameof(Tooltip_Position), ref Tooltip_Position), CompilationHelper.GetValueOrExisting(values, nameof(Task), ref Task));
        }

        /// <summary>
        /// In an immutable context this returns itself when nothing changed and otherwise returns a
        /// new instance with the same context and identity; in a mutable context it overwrites the
        /// fields and returns itself.
        /// </summary>
        internal TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> __WITH__(System.Func<TState> Create_Function, System.Func<TState, System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> Update_Function, bool Enabled, float Time, float Margin, bool Close_On_Mouse_Move, VL.Lib.Mathematics.RectangleAnchor Tooltip_Position, _VL_Elementa_Component_Taskable_.Elementa.Component.Task_C<object> Task)
        {
            if (__GetContext__().IsImmutable)
            {
                // Delegates and the task are compared by reference and the rest by value; because
                // NaN never equals itself, a NaN Time or Margin always produces a new instance.
                if ((object)Create_Function == (object)this.Create_Function && (object)Update_Function == (object)this.Update_Function && Enabled == this.Enabled && Time == this.Time && Margin == this.Margin && Close_On_Mouse_Move == this.Close_On_Mouse_Move && Tooltip_Position == this.Tooltip_Position && (object)Task == (object)this.Task)
                {
                    return this;
                }
                return new TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState>(__GetContext__(), __GetIdentity__(), Create_Function, Update_Function, Enabled, Time, Margin, Close_On_Mouse_Move, Tooltip_Position, Task);
            }
            this.Create_Function = Create_Function;
            this.Update_Function = Update_Function;
            this.Enabled = Enabled;
            this.Time = Time;
            this.Margin = Margin;
            this.Close_On_Mouse_Move = Close_On_Mouse_Move;
            this.Tooltip_Position = Tooltip_Position;
            this.Task = Task;
            return this;
        }

        /// <summary>
        /// Each instance created here gets a new identity before __Create__ fills it.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> Create<TWitness>(VL.Core.NodeContext Node_Context, bool Enabled_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            var instance = new TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState>(Node_Context, VLObject.NewIdentity());
            return instance.__Create__<TWitness>(Node_Context, Enabled_In);
        }

        public TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> __Create__<TWitness>(VL.Core.NodeContext Node_Context, bool Enabled_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // creation nests too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The task gets its own sub-context of the node context.
            var task = _VL_Elementa_Component_Taskable_.Elementa.Component.Task_C<object>.Create(Node_Context.CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "O9wY6aOlC4iSaV1uKoN1sI", 171800u, typeof(TWitness)));
            // The witness supplies the default Create and Update delegates.
            var create = _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1.Advanced._Operations_.CreateDefault<TState, TWitness>();
            var update = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<TState, System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, TWitness>();
            // These starting values match the defaults that Update's pins declare: Time 0.5,
            // Margin 0.1, close on move true and TopCenter.
            return __WITH__(create, update, Enabled_In, 0.5f, 0.1f, true, VL.Lib.Mathematics.RectangleAnchor.TopCenter, task);
        }

        /// <summary>
        /// Hands the task this frame's delegates and settings; the task keeps one state per element
        /// it is attached to.
        /// </summary>
        public TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> Update<TWitness>(System.Func<TState> Create_In, System.Func<TState, System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> Update_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.5", false)] float Time_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.1", false)] float Margin_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Close_On_Mouse_Move_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("TopCenter", false)] VL.Lib.Mathematics.RectangleAnchor Tooltip_Position_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            // Read before the task is updated, so the local functions below see this call's
            // Enabled value along with the call's parameters.
            var enabled = Enabled;
            // The four local functions below close over this call's parameters and this object,
            // and they are the only logic the task receives.
            var updatedTask = this.Task.Update(CreateState, UpdateState, AttachState, Notify, false);
            return __WITH__(Create_In, Update_In, enabled, Time_In, Margin_In, Close_On_Mouse_Move_In, Tooltip_Position_In, updatedTask);

            // Builds the state for one element; the Hoverable and MouseState here are defaults
            // that AttachState replaces with the element's own.
            object CreateState()
            {
                // Makes this object's context current for the block, so the nested creation uses
                // it.
                using (this.__GetContext__().MakeCurrent())
                {
                    // A tooltip leaves other overlays open and lets the notifications through to
                    // what lies beneath it.
                    var overlayCaller = OverlayCaller_C<TState>.Create<TWitness>(this.__GetContext__().CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "Pc2wO3dGq7XmIv0LeT5fUe", 171810u, typeof(TWitness)), true);
                    overlayCaller = overlayCaller.SetCloseOverlaysBeforeOpening(false);
                    overlayCaller = overlayCaller.SetBlockBackgroundNotification(false);
                    // The stopwatch starts stopped and Open starts false, so nothing shows until a
                    // hover has lasted Time.
                    return new Task_1(this.__GetContext__(), VLObject.NewIdentity(), _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault(), _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C.CreateDefault(), overlayCaller, new System.Diagnostics.Stopwatch(), false);
                }
            }

            // Binds the state to a parent element: the overlay caller takes the element's context
            // and the element as its parent, while Hover_Time and Open carry over unchanged.
            object AttachState(object state_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I parentElementum)
            {
                using (this.__GetContext__().MakeCurrent())
                {
                    var state = VL.Core.CompilationHelper.Restore<Task_1>(state_In, this.__GetContext__(), typeof(TWitness));
                    parentElementum.GetContext(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C context);
                    var overlayCaller = state.Overlay_Caller.SetContext(context).SetParentElementum(parentElementum);
                    // __WITNESS__ supplies how a default Hoverable_C is created for this lookup.
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, __WITNESS__>(parentElementum, out var hoverable, out bool hasHoverable);
                    _VL_Elementa_Core_.Elementa.Core.Utils.Advanced._Operations_.GetMouseState_Elementum(parentElementum, out var mouseState);
                    return state.__WITH__(hoverable, mouseState, overlayCaller, state.Hover_Time, state.Open);
                }
            }

            // Runs once per update and returns the rebuilt state together with the overlay's
            // elementum.
            System.Tuple<object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> UpdateState(object state_In)
            {
                using (this.__GetContext__().MakeCurrent())
                {
                    var state = VL.Core.CompilationHelper.Restore<Task_1>(state_In, this.__GetContext__(), typeof(TWitness));
                    var overlayCaller = state.Overlay_Caller;
                    var open = state.Open;
                    state.Hoverable.GetHovered(out bool hovered);
                    // A disabled tooltip behaves as if not hovered, so it resets the timer and
                    // closes an open overlay.
                    if (hovered && enabled)
                    {
                        // Starting only when stopped lets the stopwatch keep counting across
                        // frames for as long as the hover lasts.
                        if (!state.Hover_Time.IsRunning)
                            state.Hover_Time.Restart();
                        // Opens once per hover, since Open stays true afterwards. With Time 0.5
                        // the overlay opens on the first hovered update at least half a second
                        // into the hover, and with Time 0 it opens on the first hovered update.
                        if (!open && state.Hover_Time.Elapsed.TotalSeconds >= Time_In)
                        {
                            state.Mouse_State.GetWorldPosition(out var position, out var positionDifference);
                            // For TopCenter with Margin 0.1, Offset gives (0, -0.1), so the
                            // overlay is placed 0.1 above the mouse's world position.
                            overlayCaller = overlayCaller.SetPosition(position + Offset(Tooltip_Position_In, Margin_In)).OpenOverlay<TWitness>();
                            open = true;
                        }
                    }
                    else
                    {
                        // Reset stops and zeroes the stopwatch, so the next hover counts from
                        // zero.
                        state.Hover_Time.Reset();
                        if (open)
                        {
                            overlayCaller = overlayCaller.CloseOverlay();
                            open = false;
                        }
                    }
                    // The overlay caller is updated on every call, open or not, with this call's
                    // content delegates, and its elementum is returned alongside the state.
                    overlayCaller = overlayCaller.Update(Create_In, Update_In).GetOverlayElementum(out var overlayElementum);
                    // Hover_Time is the same stopwatch object passed along, so its running time
                    // survives the copy.
                    return System.Tuple.Create<object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(state.__WITH__(state.Hoverable, state.Mouse_State, overlayCaller, state.Hover_Time, open), overlayElementum);
                }
            }

            // Returns the rebuilt state and false; the overlay changes only when it is open, Close
            // On Mouse Move is set and the notification is a mouse move.
            System.Tuple<object, bool> Notify(object state_In, VL.Lib.IO.Notifications.INotification notification)
            {
                using (this.__GetContext__().MakeCurrent())
                {
                    var state = VL.Core.CompilationHelper.Restore<Task_1>(state_In, this.__GetContext__(), typeof(TWitness));
                    var overlayCaller = state.Overlay_Caller;
                    var open = state.Open;
                    // Moving the mouse closes an open tooltip; resting again for Time opens it anew.
                    if (open && Close_On_Mouse_Move_In && VL.Lib.IO.Notifications.NotificationHelpers.IsMouseMove(notification))
                    {
                        overlayCaller = overlayCaller.CloseOverlay();
                        open = false;
                        // Restart leaves the stopwatch running, so UpdateState's IsRunning check
                        // does not restart it again, and the Time count begins at this
                        // notification.
                        state.Hover_Time.Restart();
                    }
                    // The tooltip never consumes a notification.
                    return System.Tuple.Create<object, bool>(state.__WITH__(state.Hoverable, state.Mouse_State, overlayCaller, state.Hover_Time, open), false);
                }
            }
        }

        /// <summary>
        /// Margin away from the mouse towards the side the position names: TopCenter lifts the
        /// tooltip above the mouse (y grows downwards), Center leaves it on the mouse.
        /// </summary>
        private static Stride.Core.Mathematics.Vector2 Offset(VL.Lib.Mathematics.RectangleAnchor Position_In, float Margin_In)
        {
            // Reads the anchor as a 3×3 grid, giving a column and a row in -1..1. For example, an
            // index of 1 gives column 0 and row -1, so (0, -Margin), and an index of 4 gives (0,
            // 0).
            var index = (int)Position_In;
            var column = index % 3 - 1;
            var row = index / 3 - 1;
            return new Stride.Core.Mathematics.Vector2(column * Margin_In, row * Margin_In);
        }

        /// <summary>
        /// Exposes the task through its interface and returns this object so calls can be chained.
        /// </summary>
        public TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> GetTask(out _VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I Output_Out)
        {
            Output_Out = this.Task;
            return this;
        }

        /// <summary>
        /// Unlike Create, this takes the current node context and leaves the tooltip disabled.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> CreateDefault<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            var instance = new TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState>(VL.Core.NodeContext.Current, VLObject.NewIdentity());
            return instance.__CreateDefault__<TWitness>();
        }

        public TooltipBase_O969tLnJZvBQGKGdG7XnIl<TState> __CreateDefault__<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TState>
        {
            var create = _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1.Advanced._Operations_.CreateDefault<TState, TWitness>();
            var update = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<TState, System.Tuple<TState, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, TWitness>();
            // The task comes from Task_C's CreateDefault instead of being created on a
            // sub-context, as it is in __Create__.
            return __WITH__(create, update, false, 0.5f, 0.1f, true, VL.Lib.Mathematics.RectangleAnchor.TopCenter, _VL_Elementa_Component_Taskable_.Elementa.Component.Task_C<object>.CreateDefault());
        }

        /// <summary>
        /// Only the task is disposed here; the stored delegates are left alone.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.Task);
        }

        /// <summary>
        /// The IDisposable path makes this object's context current before the public Dispose runs.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }

        /// <summary>
        /// The state the task keeps per element: the element's hoverable and mouse state, the
        /// overlay caller, the time the element has been hovered and whether the tooltip is open.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 171815u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Ls7pQ2wXc9RnVb4kTm3HyA")]
        public class Task_1 : VLObject, IDisposable
        {
            /// <summary>
            /// The element's own Hoverable component once AttachState has run; UpdateState reads
            /// its hovered flag.
            /// </summary>
            public _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable;

            /// <summary>
            /// Supplies the mouse's world position at the moment the overlay opens.
            /// </summary>
            public _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C Mouse_State;

            /// <summary>
            /// Opens, positions and closes the overlay; it is disposed together with this state.
            /// </summary>
            public OverlayCaller_C<TState> Overlay_Caller;

            /// <summary>
            /// Passed by reference from copy to copy, so all copies of one element's state share a
            /// single running timer.
            /// </summary>
            public System.Diagnostics.Stopwatch Hover_Time;

            /// <summary>
            /// True from the moment this caller opens the overlay until UpdateState or Notify
            /// closes it.
            /// </summary>
            public bool Open;

            public Task_1(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable = default, _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C Mouse_State = default, OverlayCaller_C<TState> Overlay_Caller = default, System.Diagnostics.Stopwatch Hover_Time = default, bool Open = default) : base(__context__, __identity__)
            {
                this.Hoverable = Hoverable;
                // Constructor arguments are stored as given; CreateState and AttachState supply
                // real values.
                this.Mouse_State = Mouse_State;
                this.Overlay_Caller = Overlay_Caller;
                this.Hover_Time = Hover_Time;
                this.Open = Open;
            }

            protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Hoverable), ref Hoverable), CompilationHelper.GetValueOrExisting(values, nameof(Mouse_State), ref Mouse_State), CompilationHelper.GetValueOrExisting(values, nameof(Overlay_Caller), ref Overlay_Caller), CompilationHelper.GetValueOrExisting(values, nameof(Hover_Time), ref Hover_Time), CompilationHelper.GetValueOrExisting(values, nameof(Open), ref Open));
            }

            /// <summary>
            /// Same rule as the outer __WITH__: a new instance with the same identity in an
            /// immutable context, and in-place overwrites otherwise.
            /// </summary>
            internal Task_1 __WITH__(_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable, _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C Mouse_State, OverlayCaller_C<TState> Overlay_Caller, System.Diagnostics.Stopwatch Hover_Time, bool Open)
            {
                if (__GetContext__().IsImmutable)
                {
                    // The stopwatch is compared by reference, so its ticking alone never causes a
                    // copy; only a new caller, new components or a changed Open flag do.
                    if ((object)Hoverable == (object)this.Hoverable && (object)Mouse_State == (object)this.Mouse_State && (object)Overlay_Caller == (object)this.Overlay_Caller && (object)Hover_Time == (object)this.Hover_Time && Open == this.Open)
                    {
                        return this;
                    }
                    return new Task_1(__GetContext__(), __GetIdentity__(), Hoverable, Mouse_State, Overlay_Caller, Hover_Time, Open);
                }
                this.Hoverable = Hoverable;
                this.Mouse_State = Mouse_State;
                this.Overlay_Caller = Overlay_Caller;
                this.Hover_Time = Hover_Time;
                this.Open = Open;
                return this;
            }

            /// <summary>
            /// Only the overlay caller is disposed; the hoverable, the mouse state and the
            /// stopwatch are left as they are.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.Overlay_Caller);
            }

            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }

        /// <summary>
        /// The witness that AttachState passes to GetComponent_Elementum to describe how a default
        /// Hoverable_C is created.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>
        {
            public void CreateDefault(out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out)
            {
                // Builds a new default Hoverable_C on each call.
                Output_Out = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            }
        }
    }
}

/*
 * Defines the resting state of a path-dialog widget in a state machine: it waits for pointer input
 * over its element and picks the next state. Create links the state to a shared state reference
 * and an element, and caches that element's hover component and string value component. On each
 * notification, ProcessNotification_ reads the element's "Is Folder" attribute, the hover hit test
 * and the mouse buttons. While the element is hovered, it hands GoToState a factory for a
 * file-open browsing state, a folder-browsing state or a focused state, and a middle press resets
 * the string value to its default. The explicit interface members make the node context current
 * and then delegate to the public methods, while the __With__ pair either copies or mutates
 * depending on whether the context is immutable.
 */
namespace _VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_Spectral.Advanced
{
    using System;
    using System.Reactive.Linq;
    using VL.Core;
    using VL.Lib.IO.Notifications;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Collections;
    using VL.Skia;
    using _VL_Elementa_Core_.Elementa.Core;
    using _CoreLibBasics_.Primitive;
    using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;


    /// <summary>
    /// Idle state of the path dialog: it reads input, always reports notifications as unhandled and
    /// supplies only a default layer.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 231077u, DocumentId = "JrRAznAPWfLQBdUnS2QqrZ", PersistentId = "AULCVXPtJh9NwwYQWu6DqN")]
    public class IdlePathDialogState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I, VL.Core.IVLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, System.IDisposable
    {
        /// <summary>
        /// Attribute key looked up in the element's attribute dictionary to choose between the file
        /// and folder dialogs; the static constructor sets it to "Is Folder".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 231707u, DocumentId = "JrRAznAPWfLQBdUnS2QqrZ", PersistentId = "TdyAWQmXZHDPMYcI7ZTkKo")]
        public static string __slot_TdyAWQmXZHDPMYcI7ZTkKo;

        /// <summary>
        /// Flag passed to SetFocusableComponentValue in __Create__; the static constructor sets it
        /// to false.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 231842u, DocumentId = "JrRAznAPWfLQBdUnS2QqrZ", PersistentId = "GaLbxom7N04ObJiZlzwUsN")]
        public static bool __slot_GaLbxom7N04ObJiZlzwUsN;

        /// <summary>
        /// Element whose components (hover, value, attributes, context) this state reads;
        /// __Create__ replaces it with the element that GetComponents returns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 231095u, DocumentId = "JrRAznAPWfLQBdUnS2QqrZ", PersistentId = "NeR1OQaL0RWPFyc7f7noVg")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Shared reference handed to GoToState as the target of the open-file, open-folder and
        /// focus transitions.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 231104u, DocumentId = "JrRAznAPWfLQBdUnS2QqrZ", PersistentId = "LgWX1JIE0arO3WfUByJRxy", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;

        /// <summary>
        /// Hover component cached at creation; its hit test gates every transition in
        /// ProcessNotification_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 231991u, DocumentId = "JrRAznAPWfLQBdUnS2QqrZ", PersistentId = "DvXbthkPqVkQdj4nDa5IDe")]
        public _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable;

        /// <summary>
        /// String value component, used as the value property whose default is restored on a middle
        /// press.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 232157u, DocumentId = "JrRAznAPWfLQBdUnS2QqrZ", PersistentId = "U9DUesDC9qGOP6dRTIBLY3", Name = "String Value")]
        public StringValue_C<string> String_Value;

        /// <summary>
        /// Every component parameter is optional, so the factory methods can build a bare instance
        /// and fill the fields afterwards; __WITH__ passes all four when it makes a copy.
        /// </summary>
        public IdlePathDialogState_C(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default(_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable = default(_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C), StringValue_C<string> String_Value = default(StringValue_C<string>)) : base(__context__, __identity__)
        {
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Hoverable = Hoverable;
            this.String_Value = String_Value;
        }

        /// <summary>
        /// Runs once before first use, so both slots hold their values before any __Create__ or
        /// ProcessNotification_ reads them.
        /// </summary>
        static IdlePathDialogState_C()
        {
            __slot_TdyAWQmXZHDPMYcI7ZTkKo = "Is Folder";
            __slot_GaLbxom7N04ObJiZlzwUsN = false;
        }

        /// <summary>
        /// Reads each field from the dictionary by name, keeps the current value for any key that
        /// is missing, and routes the result through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var newInstance = __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref this.Elementum), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "State_Reference", ref this.State_Reference), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(values, "Hoverable", ref this.Hoverable), VL.Core.CompilationHelper.GetValueOrExisting<StringValue_C<string>>(values, "String_Value", ref this.String_Value));
            return newInstance;
        }

        /// <summary>
        /// In an immutable context this never mutates: if every argument is the same reference as
        /// the current field it returns this, otherwise it returns a new instance with the same
        /// context and identity. In a mutable context it overwrites the four fields and returns
        /// this.
        /// </summary>
        internal IdlePathDialogState_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable, StringValue_C<string> String_Value)
        {
            if (base.__GetContext__().IsImmutable)
            {
                if (((object)Elementum) == ((object)this.Elementum) && ((object)State_Reference) == ((object)this.State_Reference) && ((object)Hoverable) == ((object)this.Hoverable) && ((object)String_Value) == ((object)this.String_Value))
                {
                    return this;
                }
                return new IdlePathDialogState_C(base.__GetContext__(), base.__GetIdentity__(), Elementum, State_Reference, Hoverable, String_Value);
            }
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Hoverable = Hoverable;
            this.String_Value = String_Value;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static IdlePathDialogState_C Create(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Forcing a mutable context makes later __WITH__ calls on this instance update it in
            // place rather than copy it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new IdlePathDialogState_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }

        public IdlePathDialogState_C __Create__(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops runaway nested creation before a hard stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each field first gets a default value, and the lines below then overwrite it with
            // the real reference, element and components.
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            String_Value = StringValue_C<string>.CreateDefault<__WITNESS__>();
            bool localIs_Folder = __slot_GaLbxom7N04ObJiZlzwUsN;
            State_Reference = State_Reference_In;
            // GetComponents yields the element and, through the out parameter, its component
            // dictionary keyed by name, which the later lookups read.
            var localElementum = Elementum_In.GetComponents(out global::System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> localComponents);
            Elementum = localElementum;
            var localId = (string) "";
            var localValue = (bool) true;
            // Called with the static flag from the second slot, an empty id and true; the output
            // is discarded, so only the call's effect on the components matters here.
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced._Operations_.SetFocusableComponentValue(localComponents, localIs_Folder, localId, localValue, out _);
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C localHoverable;
            // The hover and value components come from the same dictionary, and their secondary
            // outputs are discarded.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, __WITNESS__>(localComponents, out localHoverable, out _);
            Hoverable = localHoverable;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.StringValue_C<string> localString_Value;
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.StringValue_C<string>, __WITNESS__>(localComponents, out localString_Value, out _);
            String_Value = localString_Value;
            return this;
        }

        public IdlePathDialogState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            // Fields are copied into locals up front, and the lambdas below capture these locals
            // rather than the fields.
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I localElementum = Elementum;
            var localIs_Folder_Id = __slot_TdyAWQmXZHDPMYcI7ZTkKo;
            VL.Core.NodeContext localContext_89 = base.__GetContext__();
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C localHoverable = Hoverable;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> localState_Reference = State_Reference;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I localDialogElementum = Elementum;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> localFocusedState_Reference = State_Reference;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I localFocusedElementum = Elementum;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.StringValue_C<string> localString_Value = String_Value;
            // The context comes from the element; it supplies both the global state passed to each
            // GoToState call and the mouse state read below.
            localElementum.GetComponents(out global::System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> localComponents).GetContext(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C localContext);
            localContext.GetGlobalState(out _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> localGlobalState);
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable.Advanced._Operations_.GetAttributableComponentValue(localComponents, out _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C localAttributable, out global::System.Collections.Immutable.ImmutableDictionary<string, object> localAttributes, out _);
            // TryGetValue leaves the object null when the key is absent.
            localAttributes.TryGetValue(localIs_Folder_Id, out object localIs_Folder_ValueObject);
            // Casts the attribute to bool with false as the fallback value, and false selects the
            // file branch below.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<bool>(localIs_Folder_ValueObject, (bool)false, out bool localIs_Folder, out _);
            localHoverable.GetHitTest(out bool localHitTest);
            localContext.GetMouseState(out _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C localMouseState);
            // The third output of the left button is taken as the press. The middle button is read
            // the same way, and the left button's fourth output serves as the focus trigger.
            localMouseState.GetLeft(out _, out _, out bool localLeftPress, out _);
            localMouseState.GetMiddle(out _, out _, out bool localMiddlePress, out _);
            localMouseState.GetLeft(out _, out _, out _, out bool localLeftFocusTrigger);
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<string> localValueProperty = localString_Value;
            // Without a hit test nothing below runs, so clicks outside the element start no
            // transition and leave the value alone.
            if (localHitTest)
            {
                // Uses a non-short-circuit & on two bools. Because the file and folder conditions
                // use the flag and its negation, at most one of them is true. For example, with Is
                // Folder true and a left press, localOpenFile is true & false = false and
                // localOpenFolder is true & true = true.
                var localOpenFile = localLeftPress & !localIs_Folder;
                // The factory takes the argument GoToState supplies and builds the browsing state
                // in a sub-context of this node's context, which stays current while creation
                // runs; the dialog element is passed along.
                _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(localOpenFile, localState_Reference, __arg_In_45 => 
                {
                    using(var __scope_238 = localContext_89.MakeCurrent())
                     return BrowsingOpenFileDialogState_C.Create(localContext_89.CreateSubContext("JrRAznAPWfLQBdUnS2QqrZ", "NE9J1v2mS3WU94eA8Q4dUX", 231169u, typeof (__WITNESS__)), __arg_In_45, localDialogElementum);
                }
                , localGlobalState);
                var localOpenFolder = localLeftPress & localIs_Folder;
                // Same pattern for folders, building the folder-browser state from the same
                // element.
                _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(localOpenFolder, localState_Reference, __arg_In_51 => 
                {
                    using(var __scope_258 = localContext_89.MakeCurrent())
                     return BrowsingFolderBrowserDialog_C.Create(localContext_89.CreateSubContext("JrRAznAPWfLQBdUnS2QqrZ", "FabJM4XmiwXYlpLNHbt7tg", 231299u, typeof (__WITNESS__)), __arg_In_51, localDialogElementum);
                }
                , localGlobalState);
                // A middle press over the element restores the value property to its default
                // string, independently of the transitions above.
                if (localMiddlePress)
                {
                    var localDefaultProperty = localValueProperty.GetDefaultT(out string localDefault);
                    localDefaultProperty.SetValueT(localDefault, true);
                }
                // Uses the left button's fourth output together with the focused-state reference
                // and element locals, which hold the same values as the locals used above.
                _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(localLeftFocusTrigger, localFocusedState_Reference, __arg_In_60 => 
                {
                    using(var __scope_289 = localContext_89.MakeCurrent())
                     return FocusedPathDialogState_C.Create(localContext_89.CreateSubContext("JrRAznAPWfLQBdUnS2QqrZ", "VRyetwfpcIAPkbjW4gg4jf", 231459u, typeof (__WITNESS__)), __arg_In_60, localFocusedElementum);
                }
                , localGlobalState);
            }
            // Outputs a freshly created default element and Handled false whichever branch ran,
            // and returns the state itself unchanged.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }



        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static IdlePathDialogState_C CreateDefault()
        {
            // Uses the ambient NodeContext.Current, made mutable, instead of a context passed in.
            var instance = new IdlePathDialogState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Only assigns default values; unlike __Create__, it reads no components.
        /// </summary>
        public IdlePathDialogState_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            String_Value = StringValue_C<string>.CreateDefault<__WITNESS__>();
            return this;
        }

        /// <summary>
        /// Holds nothing that needs releasing, so disposal does no work.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Each explicit interface member makes this instance's node context current first, so
        /// anything inside that reads NodeContext.Current, as CreateDefault does, gets this state's
        /// context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
        {
            base.__GetContext__().MakeCurrent();
            Name_Out = "";
            return this;
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            // The idle state contributes only a default layer.
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            // Returns the state itself.
            base.__GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// Interface callers land here; it sets the context and then calls the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Witness type passed as a generic argument to the CreateDefault calls on Reference_C and
        /// StringValue_C; it tells them how to build a default IState, string, hover component or
        /// string value.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<StringValue_C<string>>
        {
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var localOutput_Out = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = localOutput_Out;
            }

            public void CreateDefault(out string Output_Out)
            {
                var localOutput_Out = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
                Output_Out = localOutput_Out;
            }

            public void CreateDefault(out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out)
            {
                var localOutput_Out = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
                Output_Out = localOutput_Out;
            }

            public void CreateDefault(out StringValue_C<string> Output_Out)
            {
                // Refers back to this same witness, so the nested default for
                // StringValue_C<string> is built the same way.
                var localOutput_Out = StringValue_C<string>.CreateDefault<IdlePathDialogState_C.__WITNESS__>();
                Output_Out = localOutput_Out;
            }
        }
    }
}

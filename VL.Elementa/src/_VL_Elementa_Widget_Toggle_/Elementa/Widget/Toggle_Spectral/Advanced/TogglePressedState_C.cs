/*
 * Represents the pressed phase of a toggle widget as one state object in an Elementa state
 * machine. It holds a shared reference to the current state, an element, and a context read from
 * that element. On each notification it reads the mouse state from the context and extracts five
 * event flags. It then calls GoToState with the third flag, its own state reference, a factory
 * that builds a ToggleIdleState_C, and a global state reference. Instances come from Create or
 * CreateDefault, which switch the node context to mutable so later steps can assign fields in
 * place. __With__ and __WITH__ either copy the object or overwrite it, depending on whether the
 * context is immutable.
 */
namespace _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_Spectral.Advanced
{
    using System;
    using VL.Core;
    using _CoreLibBasics_.Primitive;

    /// <summary>
    /// Implements IState_I, so callers reach it mostly through the explicit interface members near
    /// the end, which forward to the public methods.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = (System.UInt32)293523, DocumentId = "P3CwGvU5IQuOkN4HjcZPYb", PersistentId = "AIoaVwbwJwUMbInyqoZU5P")]
    [System.SerializableAttribute()]
    public class TogglePressedState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// This is the reference handed in by whoever creates the state; ProcessNotification_
        /// passes it on to GoToState and to nothing else.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (System.UInt32)293562, DocumentId = "P3CwGvU5IQuOkN4HjcZPYb", PersistentId = "SzZg0GyCA1fNJuccxnUO9S", Name = "State Reference")]
        public Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;
        
        /// <summary>
        /// The factory in ProcessNotification_ captures this element and passes it on to the
        /// ToggleIdleState_C it builds.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (System.UInt32)293699, DocumentId = "P3CwGvU5IQuOkN4HjcZPYb", PersistentId = "CgsP7nDfzQAMsumttmOtD7")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        /// <summary>
        /// __Create__ reads this value from the element, not from a parameter; it is the source of
        /// the mouse state.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (System.UInt32)294008, DocumentId = "P3CwGvU5IQuOkN4HjcZPYb", PersistentId = "TTAYt8xAUEwPGA9haCqTfK")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context;
        
        /// <summary>
        /// The static constructor sets this display name once; GetName_ returns it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (System.UInt32)294162, DocumentId = "P3CwGvU5IQuOkN4HjcZPYb", PersistentId = "KW7C0LHAifyNMKoAQS0q4E")]
        public static System.String __slot_KW7C0LHAifyNMKoAQS0q4E;
        
        /// <summary>
        /// Stores the three values as given and derives nothing from them.
        /// </summary>
        public TogglePressedState_C(VL.Core.NodeContext __context__, uint __identity__, Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default(Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C)) : 
                base(__context__, __identity__)
        {
            this.State_Reference = State_Reference;
            this.Elementum = Elementum;
            this.Context = Context;
        }
        
        /// <summary>
        /// For each field, takes the dictionary value stored under the field's name if there is
        /// one, otherwise the current value, then delegates to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<System.String, System.Object> values)
        {
            return  __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "State_Reference", ref State_Reference), VL.Core.CompilationHelper.GetValueOrExisting(values, "Elementum", ref Elementum), VL.Core.CompilationHelper.GetValueOrExisting(values, "Context", ref Context));
        }
        
        internal TogglePressedState_C __WITH__(Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context)
        {
            // With an immutable context the instance is never changed; with a mutable one all
            // three fields are overwritten and the same object is returned.
            if (__GetContext__().IsImmutable)
            {
                // Compares by reference through object casts, so a value that is equal but a
                // distinct instance still produces a new copy.
                if ((((object)State_Reference) == ((object)this.State_Reference)) && (((object)Elementum) == ((object)this.Elementum)) && (((object)Context) == ((object)this.Context)))
                {
                    return this;
                }
                else
                {
                    // The copy keeps this object's context and identity.
                    return new TogglePressedState_C(__GetContext__(), __GetIdentity__(), State_Reference, Elementum, Context);
                }
            }
            else
            {
                this.State_Reference = State_Reference;
                this.Elementum = Elementum;
                this.Context = Context;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static TogglePressedState_C Create(VL.Core.NodeContext Node_Context, Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // The context is made mutable first so that __Create__ can assign fields on the new
            // instance in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new TogglePressedState_C(Node_Context, VL.Core.VLObject.NewIdentity(), default(Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C));
            return __result__.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }
        
        public TogglePressedState_C __Create__(VL.Core.NodeContext Node_Context, Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // rather than overflowing on deep recursion.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            // These defaults are replaced by the following assignments: the reference and element
            // straight away, and Context after GetContext.
            State_Reference = Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Context = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
            State_Reference = State_Reference_In;
            Elementum = Elementum_In;
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C __local_0__;
            // Context comes from the incoming element, so it matches whatever element the state
            // was created with.
            Elementum_In.GetContext(out __local_0__);
            Context = __local_0__;
            return this;
        }
        
        public TogglePressedState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out System.Boolean Handled_Out)
        {
            // Copies the fields into locals; the factory lambda captures __auto_2, the element
            // held at the time of the call.
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = this.Context;
            Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = this.State_Reference;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I __auto_2 = this.Elementum;
            System.Func<Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, ToggleIdleState_C> F2;
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C J2;
            System.Boolean _out_0;
            System.Boolean _out_1;
            System.Boolean _out_2;
            System.Boolean _out_3;
            System.Boolean _out_4;
            Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> I4;
            // GetMouseState returns a value and also outputs J2; the returned value is what
            // supplies the global state reference I4.
            var __squash_0__ = Context.GetMouseState(out J2);
            // Five flags are extracted, but only _out_2 is used below.
            J2.GetMouseEventKind(out _out_0, out _out_1, out _out_2, out _out_3, out _out_4);
            __squash_0__.GetGlobalState(out I4);
            // Builds the idle state on demand, in a sub-context of this node, from the reference
            // it is given and the captured element.
            F2 = new System.Func<Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, ToggleIdleState_C>((Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Reference_In) =>
            {
                // The using block keeps this node's context current only while the idle state is
                // created.
                using (VL.Core.NodeContext.CurrentSubscription __currentSubscription0__ = __GetContext__().MakeCurrent())
                {
                    return ToggleIdleState_C.Create(__GetContext__().CreateSubContext("P3CwGvU5IQuOkN4HjcZPYb", "JFam23U9HikDir5KNgkIDJ",(System.UInt32)293800, typeof(TogglePressedState_C.__WITNESS__)), Reference_In, __auto_2);
                }
            });
            // The pressed state does not assign the next state itself; it hands the flag, its
            // reference, the factory and the global reference to GoToState.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(_out_2, State_Reference, F2, I4);
            // Returns a default element and Handled false, so this state never marks a
            // notification as handled.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }
        
        public TogglePressedState_C GetName_(out System.String Name_Out)
        {
            var __local_0__ = __slot_KW7C0LHAifyNMKoAQS0q4E;
            Name_Out = __local_0__;
            return this;
        }
        
        /// <summary>
        /// Uses NodeContext.Current as the base context, made mutable, because no context is passed
        /// in.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static TogglePressedState_C CreateDefault()
        {
            var __result__ = new TogglePressedState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), default(Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C));
            return __result__.__CreateDefault__();
        }
        
        public TogglePressedState_C __CreateDefault__()
        {
            // Uses __WITNESS__ to produce the default IState_I held by the reference; Context
            // stays at its default.
            State_Reference = Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Context = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
            return this;
        }
        
        static TogglePressedState_C()
        {
            // This is the name that GetName_ reports for this state.
            __slot_KW7C0LHAifyNMKoAQS0q4E = ((global::System.String)("Toggle Pressed"));
        }
        /// <summary>
        /// Supplies the default IState_I that Reference_C.CreateDefault needs through the adaptive
        /// interface.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>
        {
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var __local_0__ = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = __local_0__;
            }
        }
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out System.Boolean Handled_Out)
        {
            // Each explicit member makes this node's context current before delegating; unlike the
            // factory, it does not scope that with using.
            __GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out System.String Name_Out)
        {
            __GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            // The pressed state has no drawing of its own and hands back a default Skia layer.
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            __GetContext__().MakeCurrent();
            // Returns the state itself as the result.
            return this;
        }
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            // Calls the public Dispose, which releases nothing.
            Dispose();
        }
        
        public void Dispose()
        {
        }
    }
}

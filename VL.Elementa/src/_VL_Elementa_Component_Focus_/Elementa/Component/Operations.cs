/*
 * Defines an application type that holds no state, and a focus component that keeps a focused
 * flag, a text value, an element and a behaviour helper, exposing them through the component and
 * state-component interfaces. Create and CreateDefault both build the component under a node
 * context made mutable, so its setters change the instance in place and return it. Each interface
 * method makes the stored node context current and then forwards to an underscored method or
 * answers with a fixed value. SetGoToFocus updates the behaviour helper with the current element
 * and, when asked, calls GoToFocus on the element the helper returns. Name, state name and
 * replace-internal values come from static fields set once in the static constructor.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;
using _VL_Elementa_Core_.Elementa.Component;

namespace _VL_Elementa_Component_Focus_.Elementa.Component
{
    /// <summary>
    /// Application object with no fields of its own, so every member here hands back the instance
    /// it was called on and it carries only its node context and identity.
    /// </summary>
    [Serializable()]
    [ElementAttribute(TracingId = 258500u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "OdUoMODbVJsLaILVL7gYJX")]
    public class VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX : VLObject
    , IDisposable
    {
        public VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext __context__, uint __identity__)
        : base(__context__, __identity__)
        {
        }
        
        #region Update
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// Both branches return this: with no fields there is nothing to copy, so an immutable
        /// context changes nothing.
        /// </summary>
        internal VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX __WITH__()
        {
            var nodeContext = __GetContext__();
            if (nodeContext.IsImmutable) 
            {
                return this;
            }
            return this;
        }
        #endregion
        
        #region CreateNew  
        
        [CreateNew()]
        public static VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX Create(NodeContext Node_Context)
        {
            // A fresh identity is taken from VLObject.NewIdentity, and __Create__ only checks
            // stack depth before returning the same object.
            var result = new VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context, VLObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        public VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // which stops runaway nested creation before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            return this;
        }
        
        public  VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX Update()
        {
            var result = this;
            return result;
        }
        #endregion
        
        #region CreateDefault
        [CreateDefault()]
        public static VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault()
        {
            // Unlike Create, this uses whatever NodeContext.Current is at call time instead of a
            // passed context.
            var result = new VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext.Current, VLObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
        public VL_Elementa_Component_FocusApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__()
        {
            return this;
        }
        #endregion
        public  void Dispose()
        {
        }
        
        /// <summary>
        /// The context is made current before the public Dispose runs, which itself does nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
    #region Component

    [Serializable()]
    [ElementAttribute(TracingId = 252890u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "DlHMDNauoNyMIzdrGYNuG7")]
    public partial class Focusable_C
    : VLObject
    , IComponent_I, IStateComponent_I
    , IDisposable
    {
        /// <summary>
        /// Type passed to CreateSubContext in __Create__ when the behaviour helper's sub-context is
        /// built.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Shared by all instances; set to "Focusable" by the static constructor and returned by
        /// GetName_.
        /// </summary>
        [ElementAttribute(TracingId = 252896u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "UhEvb5n3aELMc50yAbJrpf")]
        public static string __slot_UhEvb5n3aELMc50yAbJrpf;
        
        /// <summary>
        /// Shared by all instances; set to "Focused" by the static constructor and returned by
        /// GetStateName_.
        /// </summary>
        [ElementAttribute(TracingId = 252913u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "H2fDCLkwneKNI0IZxamrD5")]
        public static string __slot_H2fDCLkwneKNI0IZxamrD5;
        
        /// <summary>
        /// Shared by all instances; set to true by the static constructor and returned by
        /// GetReplaceInternal_.
        /// </summary>
        [ElementAttribute(TracingId = 252955u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "UhElDJkuBy6PMKInXssxt7")]
        public static bool __slot_UhElDJkuBy6PMKInXssxt7;
        
        /// <summary>
        /// Written only together with Focused by SetFocused and read back by GetFocused; starts as
        /// "" after either creation path.
        /// </summary>
        [ElementAttribute(TracingId = 252908u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "VyOZp79ZcFyMXDr1ZyN9WO", Name = "Text Value")]
        public string Text_Value;
        
        /// <summary>
        /// The element handed to the behaviour helper's Update in SetGoToFocus; replaced through
        /// SetElementum_.
        /// </summary>
        [ElementAttribute(TracingId = 252918u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "L11JILmlDozON5jZ0pzEa3")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        /// <summary>
        /// Also reported as the active state through GetIsActive_, so focused and active are the
        /// same flag.
        /// </summary>
        [ElementAttribute(TracingId = 252901u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "AX2wEkrlo0KLRfegCz1pBC")]
        public bool Focused;
        
        /// <summary>
        /// Updated and reassigned on each SetGoToFocus call, and the only field released in
        /// Dispose.
        /// </summary>
        [ElementAttribute(TracingId = 252937u, DocumentId = "TVlpQSvJ5nLPjkPcuNk5Qt", PersistentId = "V79ak9aczDJASoQS5zrRBa", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu;
        
        /// <summary>
        /// Assigns the four fields as given without checks; both creation paths pass defaults here
        /// and fill the fields afterwards.
        /// </summary>
        public  Focusable_C(NodeContext __context__, uint __identity__, string Text_Value= default, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum= default, bool Focused= default, _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu= default)
        : base(__context__, __identity__)
        {
            this.Text_Value = Text_Value;
            this.Elementum = Elementum;
            this.Focused = Focused;
            this.GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu = GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu;
        }
        
        #region Update
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each value is looked up by its key in the dictionary; a missing key keeps the
            // current field value, and the four results go to __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<string>(values, "Text_Value", ref Text_Value), CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum), CompilationHelper.GetValueOrExisting<bool>(values, "Focused", ref Focused), CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw>(values, "GetBehaviourComponent__IElementum__V79ak9aczDJASoQS5zrRBa", ref GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu));
        }
        
        internal Focusable_C __WITH__(string Text_Value, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, bool Focused, _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu)
        {
            var nodeContext = __GetContext__();
            if (nodeContext.IsImmutable) 
            {
                // The string is compared by value and the other three by reference; when all match
                // the same object is returned, otherwise a new one is built with the same
                // identity, so callers must use the returned object.
                if (Text_Value == this.Text_Value && (object)Elementum == (object)this.Elementum && Focused == this.Focused && (object)GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu == (object)this.GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu)
                {
                    return this;
                }
                else
                {
                    return new Focusable_C(nodeContext, __GetIdentity__(), Text_Value, Elementum, Focused, GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu);
                }
            } 
            else 
            {
                // In a mutable context the fields are overwritten in place and the same instance
                // is returned, so every holder of it sees the change.
                this.Text_Value = Text_Value;
                this.Elementum = Elementum;
                this.Focused = Focused;
                this.GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu = GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu;
                return this;
            }
        }
        #endregion
        
        #region CreateNew  
        
        [CreateNew()]
        public static Focusable_C Create(NodeContext Node_Context)
        {
            // Forcing a mutable context makes later __WITH__ calls take the in-place branch.
            Node_Context = Node_Context.WithIsImmutable(false);
            var result = new Focusable_C(Node_Context, VLObject.NewIdentity(), default, default, default, default);
            return result.__Create__(Node_Context);
        }
        
        public Focusable_C __Create__(NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Elementum and the helper set here are overwritten below, by a second default element
            // and by a helper created under its own sub-context.
            this.Text_Value = "";
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Focused = false;
            this.GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw.CreateDefault();
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I ElementumInstance = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Elementum = ElementumInstance;
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw behaviourComponent;
            // The sub-context is keyed by the document id, persistent id and tracing id plus the
            // type defined above, and the helper is built with Create, whereas __CreateDefault__
            // uses the helper's CreateDefault.
            behaviourComponent = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw.Create(Node_Context.CreateSubContext("TVlpQSvJ5nLPjkPcuNk5Qt", "V79ak9aczDJASoQS5zrRBa", 252937u, typeof(__WITNESS__)));
            this.GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu = behaviourComponent;
            
            return this;
        }
        
        /// <summary>
        /// Returns the static name, so every instance reports "Focusable".
        /// </summary>
        public  Focusable_C GetName_(out string Name_Out)
        {
            var result = this;
            string Name_Out_output;
            Name_Out_output = default(string);
            string name;
            name = __slot_UhEvb5n3aELMc50yAbJrpf;
            Name_Out_output = name;
            Name_Out = Name_Out_output;
            return result;
        }
        
        /// <summary>
        /// Both values are written together; a caller that only wants to change the flag must still
        /// pass the text, or the text is replaced.
        /// </summary>
        public  Focusable_C SetFocused(bool Focused_In, string Text_Value_In)
        {
            var result = this;
            this.Focused = Focused_In;
            this.Text_Value = Text_Value_In;
            return result;
        }
        
        /// <summary>
        /// Reads the flag and text exactly as last written, false and "" after creation.
        /// </summary>
        public  Focusable_C GetFocused(out bool Focused_Out, out string Text_Value_Out)
        {
            var result = this;
            bool Focused_Out_output;
            Focused_Out_output = default(bool);
            string Text_Value_Out_output;
            Text_Value_Out_output = default(string);
            bool focused;
            focused = this.Focused;
            Focused_Out_output = focused;
            string textValue;
            textValue = this.Text_Value;
            Text_Value_Out_output = textValue;
            Focused_Out = Focused_Out_output;
            Text_Value_Out = Text_Value_Out_output;
            return result;
        }
        
        /// <summary>
        /// Returns the static state name "Focused", identical for every instance.
        /// </summary>
        public  Focusable_C GetStateName_(out string State_Name_Out)
        {
            var result = this;
            string State_Name_Out_output;
            State_Name_Out_output = default(string);
            string stateName;
            stateName = __slot_H2fDCLkwneKNI0IZxamrD5;
            State_Name_Out_output = stateName;
            State_Name_Out = State_Name_Out_output;
            return result;
        }
        
        public  Focusable_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            var result = this;
            this.Elementum = Elementum_In;
            return result;
        }
        
        public  Focusable_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var result = this;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out_output;
            Elementum_Out_output = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I);
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum;
            elementum = this.Elementum;
            Elementum_Out_output = elementum;
            Elementum_Out = Elementum_Out_output;
            return result;
        }
        
        /// <summary>
        /// Reports Focused as the active state; after SetFocused(true, ...) this yields true.
        /// </summary>
        public  Focusable_C GetIsActive_(out bool Is_Active_Out)
        {
            var result = this;
            bool Is_Active_Out_output;
            Is_Active_Out_output = default(bool);
            bool isActive;
            isActive = this.Focused;
            Is_Active_Out_output = isActive;
            Is_Active_Out = Is_Active_Out_output;
            return result;
        }
        
        /// <summary>
        /// Returns the static value, true for every instance.
        /// </summary>
        public  Focusable_C GetReplaceInternal_(out bool Replace_Internal_Out)
        {
            var result = this;
            bool Replace_Internal_Out_output;
            Replace_Internal_Out_output = default(bool);
            bool replaceInternal;
            replaceInternal = __slot_UhElDJkuBy6PMKInXssxt7;
            Replace_Internal_Out_output = replaceInternal;
            Replace_Internal_Out = Replace_Internal_Out_output;
            return result;
        }
        
        /// <summary>
        /// The helper's Update runs on every call whatever the flag is, and its returned helper is
        /// stored; GoToFocus is called only when the flag is true, so passing false still refreshes
        /// the helper with the current Elementum but changes no focus.
        /// </summary>
        public  Focusable_C SetGoToFocus([SerializedDefaultValueAttribute("False", false)] bool Go_To_Focus_In)
        {
            var result = this;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum;
            elementum = this.Elementum;
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw Behaviour_Behaviour;
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Behaviour_Element;
            bool Behaviour_Updated;
            Behaviour_Behaviour = GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu.Update(elementum, out Behaviour_Element, out Behaviour_Updated);
            this.GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu = Behaviour_Behaviour;
            if (Go_To_Focus_In)
            {
                Behaviour_Element.GoToFocus();
            }
            return result;
        }
        #endregion
        
        #region CreateDefault
        [CreateDefault()]
        public static Focusable_C CreateDefault()
        {
            // Like Create, the context is made mutable, but it is taken from NodeContext.Current
            // rather than passed in.
            var result = new Focusable_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), default, default, default, default);
            return result.__CreateDefault__();
        }
        
        /// <summary>
        /// Sets the same starting values as __Create__, but the helper comes from its CreateDefault
        /// with no sub-context.
        /// </summary>
        public Focusable_C __CreateDefault__()
        {
            this.Text_Value = "";
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I ElementumInstance = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Elementum = ElementumInstance;
            this.Focused = false;
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw behaviourComponent;
            behaviourComponent = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour.Advanced.GetBehaviourComponent_IElementum_VSwCbl8iXhYMIcYRkp8ipw.CreateDefault();
            this.GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu = behaviourComponent;
            
            return this;
        }
        #endregion
        
        /// <summary>
        /// Runs once before the type is first used, so the three static values are in place before
        /// any getter reads them.
        /// </summary>
        static Focusable_C()
        {
            __slot_UhEvb5n3aELMc50yAbJrpf = "Focusable";
            __slot_H2fDCLkwneKNI0IZxamrD5 = "Focused";
            __slot_UhElDJkuBy6PMKInXssxt7 = true;
        }
        /// <summary>
        /// Only the behaviour helper is passed to SafeDispose; the element is not disposed here.
        /// </summary>
        public  void Dispose()
        {
            CompilationHelper.SafeDispose(GetBehaviourComponent__IElementum__V77tf7msyXIPDxPN2poYPu);
        }
        
        IComponent_I IComponent_I.GetName(out string Name_Out)
        {
            // Each interface method makes the stored context current first, so the forwarded call
            // runs under this component's context.
            __GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        
        IComponent_I IComponent_I.SetElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            __GetContext__().MakeCurrent();
            return SetElementum_(Elementum_In);
        }
        
        IComponent_I IComponent_I.GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            __GetContext__().MakeCurrent();
            return GetElementum_(out Elementum_Out);
        }
        
        /// <summary>
        /// Never handles a notification: Handled is always false and the component is returned
        /// unchanged.
        /// </summary>
        IComponent_I IComponent_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        
        IComponent_I IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            // The layer is whatever the Skia layer CreateDefault gives; none of this component's
            // fields are used.
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        IComponent_I IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            __GetContext__().MakeCurrent();
            return GetReplaceInternal_(out Replace_Internal_Out);
        }
        
        IComponent_I IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            __GetContext__().MakeCurrent();
            // Always reports an empty required processor name.
            Required_Processor_Out = "";
            return this;
        }
        
        IStateComponent_I IStateComponent_I.GetStateName(out string State_Name_Out)
        {
            __GetContext__().MakeCurrent();
            return GetStateName_(out State_Name_Out);
        }
        
        IStateComponent_I IStateComponent_I.GetIsActive(out bool Is_Active_Out)
        {
            __GetContext__().MakeCurrent();
            return GetIsActive_(out Is_Active_Out);
        }
        
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        #endregion
    }
}

/*
 * Holds the settings for a scrollable value processor, whose only per-instance state is an
 * activation predicate over a Context_C. Create installs a predicate that reads the context's
 * keyboard state and asks it whether the Pressed event has occurred for the Space key, both fixed
 * once in the static constructor. CreateDefault instead keeps the default delegate built through
 * the bool witness. __With__ and __WITH__ either copy or overwrite depending on whether the node
 * context is immutable, while the getter and setter pass the predicate in and out and return the
 * instance for chaining.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental {
    [System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId=279242u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="Mu4bVxNuMMzLW59G8K5TBk")]
    public class ScrollableValueProcessorSettings_C : global::VL.Core.VLObject, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I, global::System.IDisposable {
        /// <summary>
        /// Decides whether the processor activates for a given context; Create, CreateDefault,
        /// SetActivationFunction and __WITH__ replace it.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId=279452u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="GbWmpXLZXfgO50zW2NNFa9", Name="Activation Function")]
        public global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool> Activation_Function;

        /// <summary>
        /// Static, so every instance's predicate reads the same event kind, set once by the static
        /// constructor.
        /// </summary>
        private static global::Elementa.KeyboardEventKind __Keyboard_Event_Kind1;

        private static global::System.Windows.Forms.Keys __Key2;

        public ScrollableValueProcessorSettings_C (global::VL.Core.NodeContext __context__, uint __identity__, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool> Activation_Function = default) : base (__context__,__identity__ ) {
            this.Activation_Function = Activation_Function;
        }
        /// <summary>
        /// Takes Activation_Function from the dictionary, with the current field passed by
        /// reference as the fallback, and routes it through __WITH__ so the immutability rule
        /// applies.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            return __WITH__(
                global::VL.Core.CompilationHelper.GetValueOrExisting<global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool>>(values, nameof(Activation_Function), ref this.Activation_Function)
                    );
        }
        internal ScrollableValueProcessorSettings_C __WITH__(global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool> Activation_Function) {
            // In an immutable context, an equal delegate returns this instance unchanged; a
            // different one yields a new object that keeps the same context and identity.
            if (__GetContext__().IsImmutable) {
                if (Activation_Function == this.Activation_Function)
                    return this;
                return new ScrollableValueProcessorSettings_C(__GetContext__(), __GetIdentity__(), Activation_Function);
            }
            else {
                // In a mutable context the field is overwritten in place and the same instance is
                // returned.
                this.Activation_Function = Activation_Function;
                return this;
            }
        }
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        public static ScrollableValueProcessorSettings_C Create (global::VL.Core.NodeContext Node_Context) {
            // The context is made mutable first, so later __WITH__ calls on this instance change
            // it in place rather than copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            
            var result__ = new ScrollableValueProcessorSettings_C (Node_Context, NewIdentity(), default);
            return result__.__Create__(Node_Context);
        }
        public ScrollableValueProcessorSettings_C __Create__(global::VL.Core.NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // construction work is done.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // This default is overwritten at the end of the method by the keyboard predicate.
            Activation_Function = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool, __WITNESS__>();
            
            // The lambda captures Node_Context, and each call makes that context current only for
            // the duration of the using block.
            var _local__1 = (global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool>)((global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Arg_In_1) => {
                using (global::VL.Core.NodeContext.CurrentSubscription activeClosure__5 = Node_Context.MakeCurrent()) {
                    global::_VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C _local__3;
                    Arg_In_1.GetKeyboardState(out _local__3);
                    
                    // The statics are read on each call, not when the lambda is built.
                    global::Elementa.KeyboardEventKind Event_Kind_2 = __Keyboard_Event_Kind1;
                    global::System.Windows.Forms.Keys Key_0 = __Key2;
                    
                    bool Gesture_Detected_4;
                    // Whatever CheckGesture reports for this event kind and key pair is returned
                    // unchanged as the activation result.
                    _local__3.CheckGesture(Event_Kind_2, Key_0, out Gesture_Detected_4);
                    return Gesture_Detected_4;
                }
            });
            Activation_Function = _local__1;
            
            return this;
        }
        
        /// <summary>
        /// Update and Split change nothing and return the instance so calls can be chained.
        /// </summary>
        public ScrollableValueProcessorSettings_C Update () {
            return this;
        }
        public ScrollableValueProcessorSettings_C Split () {
            return this;
        }
        public ScrollableValueProcessorSettings_C GetActivationFunction(out global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool> Activation_Function_Out) {
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool> _local__0 = Activation_Function;
            
            Activation_Function_Out = _local__0;
            
            return this;
        }
        /// <summary>
        /// Unlike __WITH__, this overwrites the field even when the context is immutable.
        /// </summary>
        public ScrollableValueProcessorSettings_C SetActivationFunction(global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool> Activation_Function_In) {
            Activation_Function = Activation_Function_In;
            
            return this;
        }
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        public static ScrollableValueProcessorSettings_C CreateDefault () {
            
            // Uses the ambient current context made mutable, and unlike Create installs no
            // keyboard predicate.
            var result__ = new ScrollableValueProcessorSettings_C (global::VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity(), default);
            return result__.__CreateDefault__();
        }
        public ScrollableValueProcessorSettings_C __CreateDefault__() {
            
            Activation_Function = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C, bool, __WITNESS__>();
            
            return this;
        }
        public void Dispose() {
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.SetContext(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In) {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.GetRequiredProcessor(out string Required_Processor_Out) {
            __GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            
            return this;
        }
        
        /// <summary>
        /// Makes this object's context current, then calls the public Dispose, which has an empty
        /// body.
        /// </summary>
        void global::System.IDisposable.Dispose() {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Runs once per type, parsing the two enum values from their names before any predicate
        /// can read them.
        /// </summary>
        static ScrollableValueProcessorSettings_C () {
            __Keyboard_Event_Kind1 = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Pressed");
            __Key2 = global::VL.Core.CompilationHelper.DeserializeString<global::System.Windows.Forms.Keys>("Space");
        }
        
        /// <summary>
        /// Supplies the bool default that the generic delegate CreateDefault needs for the
        /// predicate's return type.
        /// </summary>
        private struct __WITNESS__ : global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool> {
            public void CreateDefault(out bool Output_Out) {
                bool Bool_Out_0;
                global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out Bool_Out_0);
                Output_Out = Bool_Out_0;
            }
        }
    }
}

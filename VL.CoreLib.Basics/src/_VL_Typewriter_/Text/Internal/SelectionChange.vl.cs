/*
 * Turns a selection-change flag into two outputs, based on whether the text builder's selection
 * has already started. A change while no selection is started is reported as a selection start,
 * and a change while one is started is reported as a selection change. The node has no fields.
 * Create and CreateDefault each return the instance they just built, __With__ returns the current
 * instance, and Update only reads its inputs, so it can run any number of times.
 */
namespace _VL_Typewriter_.Text.Internal {
    /// <summary>
    /// SelectionChange
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(PersistentId = "KBntfbkJR2aPOdltQG8FmW", DocumentId = "AjFNjMAblDQMnPebi4p4Dw", TracingId = 82257u)]
    public class SelectionChange_KBntfbkJR2aPOdltQG8FmW : global::VL.Core.VLObject, global::System.IDisposable {
        public SelectionChange_KBntfbkJR2aPOdltQG8FmW(global::VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__) {
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // There are no fields to replace, so the values dictionary is ignored and the same
            // instance is returned.
            return __WITH__();
        }

        internal SelectionChange_KBntfbkJR2aPOdltQG8FmW __WITH__() {
            var __result__ = this;
            var __this__ = __result__;
            var ctx = __this__.__GetContext__();
            var immutable = ctx.IsImmutable;
            return __result__;
        }

        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static SelectionChange_KBntfbkJR2aPOdltQG8FmW Create(global::VL.Core.NodeContext Node_Context) {
            // Each instance is bound to the given node context and gets a fresh identity from
            // VLObject.NewIdentity.
            var c = new SelectionChange_KBntfbkJR2aPOdltQG8FmW(Node_Context, global::VL.Core.VLObject.NewIdentity());
            return c.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates an uninitialized SelectionChange.
        /// </summary>
        /// <param name="Node Context">VL.Core.NodeContext</param>
        public SelectionChange_KBntfbkJR2aPOdltQG8FmW __Create__(global::VL.Core.NodeContext Node_Context) {
            // If creation is reached through very deep recursion, this throws
            // InsufficientExecutionStackException instead of overflowing the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        public SelectionChange_KBntfbkJR2aPOdltQG8FmW Update(global::_VL_Typewriter_.Text.Advanced.TextBuilder_C Text_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Selection_Change_In, out bool Selection_Start_Out, out bool Selection_Change_Out) {
            global::_VL_Typewriter_.Text.TextBuilder.Advanced.Selection_R<int> Selection_Out;
            Text_In.GetSelection(out Selection_Out);
            bool Is_Started_Out;
            Selection_Out.IsStarted(out Is_Started_Out);
            // Example: with a started selection and Selection_Change_In true, this is true and the
            // start output is false. With Selection_Change_In false, both outputs are false, so at
            // most one output is true.
            var Input_1_In = Is_Started_Out && Selection_Change_In;
            bool Is_Started_1_Out;
            Selection_Out.IsStarted(out Is_Started_1_Out);
            // The IsStarted result is negated here, so a change while no selection is started
            // counts as the start of a selection.
            var Input_3_In = !Is_Started_1_Out && Selection_Change_In;
            Selection_Start_Out = Input_3_In;
            Selection_Change_Out = Input_1_In;
            return this;
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SelectionChange_KBntfbkJR2aPOdltQG8FmW CreateDefault() {
            var c = new SelectionChange_KBntfbkJR2aPOdltQG8FmW(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity());
            return c.__CreateDefault__();
        }

        public SelectionChange_KBntfbkJR2aPOdltQG8FmW __CreateDefault__() {
            return this;
        }
        #region IDisposable Support
        public void Dispose() {
        }

        void global::System.IDisposable.Dispose() {
            // The node's context is made current before the public Dispose runs, which has nothing
            // to release.
            __GetContext__().MakeCurrent();
            Dispose();
        }
        #endregion
    }
}

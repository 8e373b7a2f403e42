/*
 * Holds one StyleSheet_R and hands it out through IStyleSheetProvider_I, while also answering as
 * IProcessorSettings_I. Create and CreateDefault both build the object with a null sheet under a
 * mutable node context and then fill it with StyleSheet_R.CreateDefault(). Update replaces the
 * held sheet and GetStyleSheet_ returns it. Each explicit interface member first makes the
 * object's own node context current and then either forwards to the public method or returns this.
 * __WITH__ copies the object when its context is immutable and changes it in place otherwise.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Style_.Elementa.Component.Processor
{
    [Serializable]
    [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 261983u, PersistentId = "Crs9OhXw14VK9pOPwDSDC2")]
    public class StyleSheetProviderExample_C : VLObject, IStyleSheetProvider_I, IProcessorSettings_I, System.IDisposable
    {
        /// <summary>
        /// The sheet returned by GetStyleSheet_. The constructor stores whatever it is given, which
        /// is null when called from Create or CreateDefault, until __Create__ or __CreateDefault__
        /// assigns a fresh default sheet.
        /// </summary>
        [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 262007u, PersistentId = "NQdexR8AH20L0ysM2tgU8m")]
        public StyleSheet_R StyleSheet;

        public StyleSheetProviderExample_C(NodeContext __context__, uint __identity__, StyleSheet_R StyleSheet = default) : base(__context__,__identity__)
        {
            this.StyleSheet = StyleSheet;
        }

        /// <summary>
        /// Reads the "StyleSheet" entry from values and falls back to the current field when the
        /// key is absent, then passes the result to __WITH__.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<StyleSheet_R>(values, "StyleSheet", ref StyleSheet));
        }

        internal StyleSheetProviderExample_C __WITH__(StyleSheet_R StyleSheet)
        {
            // Under an immutable context, a sheet with the same reference returns this unchanged,
            // and a different sheet yields a new instance that keeps the same context and
            // identity. Under a mutable context the field is overwritten. Either way, callers must
            // use the returned object.
            if (base.__GetContext__().IsImmutable)
            {
                if (object.ReferenceEquals(StyleSheet, this.StyleSheet))
                {
                    return this;
                }
                return new StyleSheetProviderExample_C(base.__GetContext__(), base.__GetIdentity__(), StyleSheet);
            }
            this.StyleSheet = StyleSheet;
            return this;
        }

        [CreateNew]
        public static StyleSheetProviderExample_C Create(NodeContext Node_Context)
        {
            // Forces the context to be mutable, so later __WITH__ calls change this instance in
            // place instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            StyleSheetProviderExample_C StyleSheetProviderExample_C_Output = new StyleSheetProviderExample_C(Node_Context, VLObject.NewIdentity(), default);
            return StyleSheetProviderExample_C_Output.__Create__(Node_Context);
        }

        public StyleSheetProviderExample_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException before construction goes on if the call
            // stack is nearly exhausted.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            this.StyleSheet = StyleSheet_R.CreateDefault();
            return this;
        }

        public StyleSheetProviderExample_C GetStyleSheet_(out StyleSheet_R StyleSheet_Out)
        {
            StyleSheet_R @StyleSheet = this.StyleSheet;
            StyleSheet_Out = @StyleSheet;
            return this;
        }

        public StyleSheetProviderExample_C Update(StyleSheet_R StyleSheet_In)
        {
            // Stores the incoming reference without copying it, so a null input leaves the
            // provider returning null.
            this.StyleSheet = StyleSheet_In;
            return this;
        }

        [CreateDefault]
        public static StyleSheetProviderExample_C CreateDefault()
        {
            // Unlike Create, takes the context from NodeContext.Current instead of from a
            // parameter.
            StyleSheetProviderExample_C StyleSheetProviderExample_C_Output = new StyleSheetProviderExample_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), default);
            return StyleSheetProviderExample_C_Output.__CreateDefault__();
        }

        public StyleSheetProviderExample_C __CreateDefault__()
        {
            this.StyleSheet = StyleSheet_R.CreateDefault();
            return this;
        }

        public void Dispose()
        {
        }

        IStyleSheetProvider_I IStyleSheetProvider_I.GetStyleSheet(out StyleSheet_R StyleSheet_Out)
        {
            // Makes this object's node context current before forwarding, so GetStyleSheet_ runs
            // under the context the object was created with.
            base.__GetContext__().MakeCurrent();
            return GetStyleSheet_(out StyleSheet_Out);
        }

        IProcessorSettings_I IProcessorSettings_I.SetContext(Context_C Context_In)
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }

        IProcessorSettings_I IProcessorSettings_I.GetRequiredProcessor(out System.String Required_Processor_Out)
        {
            base.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }

        /// <summary>
        /// Makes the node context current, then routes the interface call to the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

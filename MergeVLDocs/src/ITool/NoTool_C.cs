/*
 * Implements ITool_I as a tool that does nothing. Update reports that it is not running, GetUI
 * returns a default Elementa element, and Close and Dispose have no effect. Instances come from
 * Create, from CreateDefault, or from _Operations_.CreateDefault, which builds one in a sub
 * context of the current node context. Each interface method first makes the instance's own node
 * context current and then acts. The class holds no state of its own, so __With__ hands back the
 * same instance.
 */
namespace _MergeVLDocs_.Main.ITool
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Lib.Collections;
    using VL.Lib.Basics.VMs;
    using VL.Lang.PublicAPI;

    #pragma warning disable 162, 219, 414

    [Serializable()]
    [VL.Core.ElementAttribute(TracingId = 35u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "ItB85M1kbs8M3FjmIsQbuj")]
    public class NoTool_C : VLObject, ITool_I, IDisposable
    {
        public NoTool_C(global::VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// The supplied values are ignored, because the class has no fields that could change.
        /// </summary>
        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__();
        }

        internal NoTool_C __WITH__()
        {
            _ = this.__GetContext__().IsImmutable;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static NoTool_C Create(global::VL.Core.NodeContext Node_Context)
        {
            // The context is forced to be mutable before the instance is built, so the instance is
            // created in a mutable context even when the caller's context is immutable.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new NoTool_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public NoTool_C __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when too
            // little stack is left, so runaway nested creation fails here instead of overflowing
            // the stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static NoTool_C CreateDefault()
        {
            var instance = new NoTool_C(global::VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }

        public NoTool_C __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        ITool_I ITool_I.Update(out bool IsRunning_Out)
        {
            __GetContext__().MakeCurrent();

            // This is always false, so any caller that polls Update sees the tool as finished
            // straight away.
            var isRunning = false;
            IsRunning_Out = isRunning;
            return this;
        }

        ITool_I ITool_I.GetUI(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            __GetContext__().MakeCurrent();

            // The element is the library's default, with nothing built for this tool.
            var elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Elementum_Out = elementum;
            return this;
        }

        ITool_I ITool_I.Close()
        {
            __GetContext__().MakeCurrent();

            return this;
        }

        /// <summary>
        /// The explicit interface form makes the context current and then forwards to the public
        /// Dispose, which has an empty body.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static ITool_I CreateDefault()
        {
            // The sub context is created from the current node context and tagged with the witness
            // type, and Create then makes it mutable.
            var autoconstructedType = NoTool_C.Create(global::VL.Core.NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "VyCc4CyOlPvA5oOUAYaDHT", 1414u, typeof(_Operations_.__WITNESS__)));
            return autoconstructedType;
        }
    }
}

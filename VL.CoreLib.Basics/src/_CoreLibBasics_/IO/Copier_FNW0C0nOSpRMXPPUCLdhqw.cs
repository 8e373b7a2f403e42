/*
 * Holds one FileMover for a copy node. Create builds the FileMover, and each Update forwards the
 * copy request to it and returns its in-progress and success flags. Disposal makes the node's
 * context current first. Replacing the held FileMover goes through __WITH__, which makes a new
 * object when the context is immutable and assigns in place otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;

namespace _CoreLibBasics_.IO
{
    [Serializable]
    public class Copier_FNW0C0nOSpRMXPPUCLdhqw : VLObject, IDisposable
    {
        public FileMover Mover;

        public Copier_FNW0C0nOSpRMXPPUCLdhqw(NodeContext __context__, uint __identity__, FileMover Mover = null)
            : base(__context__, __identity__)
        {
            this.Mover = Mover;
        }

        /// <summary>
        /// Takes the "Mover" entry from values, or the current field, and routes it through
        /// __WITH__ so the immutable/mutable rule applies here too.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<FileMover>(values, "Mover", ref Mover));
        }

        internal Copier_FNW0C0nOSpRMXPPUCLdhqw __WITH__(FileMover Mover)
        {
            if (__GetContext__().IsImmutable)
            {
                // The same reference means nothing changed, so the current instance is returned
                // and no copy is made.
                if (ReferenceEquals(Mover, this.Mover))
                    return this;

                // The copy keeps this object's context and identity, so it still stands for the
                // same node.
                return new Copier_FNW0C0nOSpRMXPPUCLdhqw(__GetContext__(), __GetIdentity__(), Mover);
            }
            this.Mover = Mover;
            return this;
        }

        [CreateNew]
        public static Copier_FNW0C0nOSpRMXPPUCLdhqw Create(NodeContext Node_Context)
        {
            // Starts with a null Mover and lets __Create__ install the real one. In an immutable
            // context that swap yields a second instance, and that instance is the one returned.
            var _instance = new Copier_FNW0C0nOSpRMXPPUCLdhqw(Node_Context, VLObject.NewIdentity(), null);
            return _instance.__Create__(Node_Context);
        }

        public Copier_FNW0C0nOSpRMXPPUCLdhqw __Create__(NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _mover = new FileMover();
            return __WITH__(_mover);
        }

        public Copier_FNW0C0nOSpRMXPPUCLdhqw Update(global::VL.Lib.IO.Path From_In, global::VL.Lib.IO.Path To_In, bool Replace_Existing_In, bool Copy_In, bool Abort_In, out bool In_Progress_Out, out bool Success_Out)
        {
            // Mover is dereferenced here, so this needs an instance from Create, because
            // CreateDefault leaves Mover null. The result is this, since the FileMover reference
            // does not change.
            Mover.CopyAsync(From_In, To_In, Replace_Existing_In, Copy_In, Abort_In, out var _inProgress, out var _success);
            In_Progress_Out = _inProgress;
            Success_Out = _success;
            return this;
        }

        [CreateDefault]
        public static Copier_FNW0C0nOSpRMXPPUCLdhqw CreateDefault()
        {
            var _instance = new Copier_FNW0C0nOSpRMXPPUCLdhqw(NodeContext.Current, VLObject.NewIdentity(), null);
            return _instance.__CreateDefault__();
        }

        public Copier_FNW0C0nOSpRMXPPUCLdhqw __CreateDefault__()
        {
            return __WITH__(null);
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

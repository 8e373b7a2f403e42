/*
 * Holds one FileMover for a move node. Each Update forwards source, target, replace, trigger and
 * abort to MoveAsync and copies back the in-progress and success flags. The held FileMover is only
 * replaced through __WITH__, which returns a fresh instance with the same identity under an
 * immutable context and assigns in place otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;

namespace _CoreLibBasics_.IO
{
    [Serializable]
    public class Mover_UmRMkEhKJUGNuSot9q4nGp : VLObject, IDisposable
    {
        public FileMover Mover;

        public Mover_UmRMkEhKJUGNuSot9q4nGp(NodeContext __context__, uint __identity__, FileMover Mover = null)
            : base(__context__, __identity__)
        {
            this.Mover = Mover;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Uses the "Mover" entry from values, falling back to the current field, and applies
            // it through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<FileMover>(values, "Mover", ref Mover));
        }

        internal Mover_UmRMkEhKJUGNuSot9q4nGp __WITH__(FileMover Mover)
        {
            // An immutable context never alters an existing object; a differing Mover produces a
            // new one carrying this context and identity.
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Mover, this.Mover))
                    return this;

                return new Mover_UmRMkEhKJUGNuSot9q4nGp(__GetContext__(), __GetIdentity__(), Mover);
            }
            this.Mover = Mover;
            return this;
        }

        [CreateNew]
        public static Mover_UmRMkEhKJUGNuSot9q4nGp Create(NodeContext Node_Context)
        {
            var _instance = new Mover_UmRMkEhKJUGNuSot9q4nGp(Node_Context, VLObject.NewIdentity(), null);
            return _instance.__Create__(Node_Context);
        }

        public Mover_UmRMkEhKJUGNuSot9q4nGp __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if too little stack is left, so deeply
            // nested creation fails early instead of overflowing.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _mover = new FileMover();
            return __WITH__(_mover);
        }

        public Mover_UmRMkEhKJUGNuSot9q4nGp Update(global::VL.Lib.IO.Path From_In, global::VL.Lib.IO.Path To_In, bool Replace_Existing_In, bool Move_In, bool Abort_In, out bool In_Progress_Out, out bool Success_Out)
        {
            // Relies on Mover having been set by __Create__, because after CreateDefault it is
            // null. The node returns this, since the FileMover reference itself is unchanged.
            Mover.MoveAsync(From_In, To_In, Replace_Existing_In, Move_In, Abort_In, out var _inProgress, out var _success);
            In_Progress_Out = _inProgress;
            Success_Out = _success;
            return this;
        }

        [CreateDefault]
        public static Mover_UmRMkEhKJUGNuSot9q4nGp CreateDefault()
        {
            var _instance = new Mover_UmRMkEhKJUGNuSot9q4nGp(NodeContext.Current, VLObject.NewIdentity(), null);
            return _instance.__CreateDefault__();
        }

        public Mover_UmRMkEhKJUGNuSot9q4nGp __CreateDefault__()
        {
            // A default instance holds no FileMover.
            return __WITH__(null);
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes the node's context current before calling the public Dispose, which has an
            // empty body.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

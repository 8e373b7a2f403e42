/*
 * Holds a WriterBytes for a node that writes a byte spread into a stream at an offset. Update
 * forwards the provider, data, offset, write trigger and abort flag to WriterBytes.Update and
 * returns only progress and an in-progress flag. Unlike the readers, no stream provider is passed
 * back out. The writer field is swapped only through __WITH__, which copies under an immutable
 * context and assigns otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;

namespace _CoreLibBasics_.IO.Stream.Experimental
{
    [Serializable]
    public class Writer_FLTogNdA1Z3OamN18SsMzU : VLObject, IDisposable
    {
        public WriterBytes Writer;

        public Writer_FLTogNdA1Z3OamN18SsMzU(NodeContext __context__, uint __identity__, WriterBytes Writer = null)
            : base(__context__, __identity__)
        {
            this.Writer = Writer;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Reads the "Writer" entry from values or keeps the current field, and applies it
            // through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<WriterBytes>(values, "Writer", ref Writer));
        }

        internal Writer_FLTogNdA1Z3OamN18SsMzU __WITH__(WriterBytes Writer)
        {
            if (__GetContext__().IsImmutable)
            {
                // An unchanged reference returns this, so no new object is made for a no-op
                // update.
                if (ReferenceEquals(Writer, this.Writer))
                    return this;

                // The copy carries over context and identity, so it still represents the same
                // node.
                return new Writer_FLTogNdA1Z3OamN18SsMzU(__GetContext__(), __GetIdentity__(), Writer);
            }
            this.Writer = Writer;
            return this;
        }

        [CreateNew]
        public static Writer_FLTogNdA1Z3OamN18SsMzU Create(NodeContext Node_Context)
        {
            var _instance = new Writer_FLTogNdA1Z3OamN18SsMzU(Node_Context, VLObject.NewIdentity(), null);
            return _instance.__Create__(Node_Context);
        }

        public Writer_FLTogNdA1Z3OamN18SsMzU __Create__(NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each node built through Create gets its own WriterBytes. Replacing the initial null
            // yields a new instance in an immutable context.
            var _writer = new WriterBytes();
            return __WITH__(_writer);
        }

        public Writer_FLTogNdA1Z3OamN18SsMzU Update
            (
            IResourceProvider<global::System.IO.Stream> Input_In,            
            Spread<byte> Data_In,
            long Offset_In,
            bool Write_In,            
            bool Abort_In,
            out float Progress_Out,
            out bool In_Progress_Out
            )
        {
            var _writer = Writer;
            // Needs the WriterBytes from __Create__, because a CreateDefault instance holds null
            // here. Offset and data are passed through unchanged.
            _writer.Update
                (
                Input_In,
                Data_In,
                Offset_In,
                Write_In,
                Abort_In,
                out var _progress,
                out var _inProgress
                );
            Progress_Out = _progress;
            In_Progress_Out = _inProgress;
            // The writer reference is unchanged, so __WITH__ returns this whatever the context.
            return __WITH__(_writer);
        }

        /// <summary>
        /// Disposes the writer through the Writer&lt;Spread&lt;byte&gt;&gt; type and returns this.
        /// </summary>
        public Writer_FLTogNdA1Z3OamN18SsMzU Dispose_()
        {
            ((VL.Lib.IO.Writer<Spread<byte>>)Writer).Dispose();
            return this;
        }

        [CreateDefault]
        public static Writer_FLTogNdA1Z3OamN18SsMzU CreateDefault()
        {
            var _instance = new Writer_FLTogNdA1Z3OamN18SsMzU(NodeContext.Current, VLObject.NewIdentity(), null);
            return _instance.__CreateDefault__();
        }

        public Writer_FLTogNdA1Z3OamN18SsMzU __CreateDefault__()
        {
            return __WITH__(null);
        }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            // The node's context is made current before the writer is disposed.
            Dispose_();
        }
    }
}

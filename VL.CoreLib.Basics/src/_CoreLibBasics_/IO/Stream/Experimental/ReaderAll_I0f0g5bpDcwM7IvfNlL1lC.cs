/*
 * Holds a ReaderBytes for a node that reads a stream from an offset onward. Update hands the
 * stream provider, offset, read trigger and abort flag to ReadAllBytes, then passes out the
 * provider it returns, the bytes, a progress value and an in-progress flag. The reader is stored
 * through __WITH__, which under an immutable context gives a new instance with the same identity
 * rather than changing this one. Disposal makes the node's context current and then disposes the
 * reader.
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
    public class ReaderAll_I0f0g5bpDcwM7IvfNlL1lC : VLObject, IDisposable
    {
        public ReaderBytes Reader;

        public ReaderAll_I0f0g5bpDcwM7IvfNlL1lC(NodeContext __context__, uint __identity__, ReaderBytes Reader = null)
            : base(__context__, __identity__)
        {
            this.Reader = Reader;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Looks up "Reader" in values, with the current field as the fallback, and applies it
            // through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<ReaderBytes>(values, "Reader", ref Reader));
        }

        internal ReaderAll_I0f0g5bpDcwM7IvfNlL1lC __WITH__(ReaderBytes Reader)
        {
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Reader, this.Reader))
                    return this;

                // The new instance keeps the context and identity, so it replaces this node rather
                // than adding another.
                return new ReaderAll_I0f0g5bpDcwM7IvfNlL1lC(__GetContext__(), __GetIdentity__(), Reader);
            }
            this.Reader = Reader;
            return this;
        }

        [CreateNew]
        public static ReaderAll_I0f0g5bpDcwM7IvfNlL1lC Create(NodeContext Node_Context)
        {
            var _instance = new ReaderAll_I0f0g5bpDcwM7IvfNlL1lC(Node_Context, VLObject.NewIdentity(), null);
            return _instance.__Create__(Node_Context);
        }

        public ReaderAll_I0f0g5bpDcwM7IvfNlL1lC __Create__(NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each created node gets its own ReaderBytes. Because Create starts from null,
            // installing it in an immutable context returns a second instance.
            var _reader = new ReaderBytes();
            return __WITH__(_reader);
        }

        public ReaderAll_I0f0g5bpDcwM7IvfNlL1lC Update
            (
            IResourceProvider<global::System.IO.Stream> Input_In,
            long Offset_In,
            bool Read_In,
            bool Abort_In,
            out IResourceProvider<global::System.IO.Stream> Result_Out,
            out Spread<byte> Data_Out,
            out float Progress_Out,
            out bool In_Progress_Out
            )
        {
            var _reader = Reader;
            var _result = _reader.ReadAllBytes
                (
                Input_In,
                Offset_In,
                Read_In,
                Abort_In,
                out var _data,
                out var _progress,
                out var _inProgress
                );
            Result_Out = _result;
            Data_Out = _data;
            Progress_Out = _progress;
            In_Progress_Out = _inProgress;
            // The same reader comes back through __WITH__, so the reference check matches and this
            // instance is returned in either context.
            return __WITH__(_reader);
        }

        /// <summary>
        /// Disposes the reader through its Reader&lt;Spread&lt;byte&gt;&gt; type. This needs a
        /// reader from Create, since CreateDefault leaves Reader null.
        /// </summary>
        public ReaderAll_I0f0g5bpDcwM7IvfNlL1lC Dispose_()
        {
            ((VL.Lib.IO.Reader<Spread<byte>>)Reader).Dispose();
            return this;
        }

        [CreateDefault]
        public static ReaderAll_I0f0g5bpDcwM7IvfNlL1lC CreateDefault()
        {
            var _instance = new ReaderAll_I0f0g5bpDcwM7IvfNlL1lC(NodeContext.Current, VLObject.NewIdentity(), null);
            return _instance.__CreateDefault__();
        }

        public ReaderAll_I0f0g5bpDcwM7IvfNlL1lC __CreateDefault__()
        {
            return __WITH__(null);
        }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            // The context is made current before the reader is disposed, so disposal runs with
            // this node's context active.
            Dispose_();
        }
    }
}

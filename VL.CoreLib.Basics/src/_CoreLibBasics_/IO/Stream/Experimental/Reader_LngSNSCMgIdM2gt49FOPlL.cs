/*
 * Holds a ReaderBytes for a node that reads a given number of bytes from a stream. Update passes
 * the provider, offset, count, read trigger and abort flag to ReadBytes. It returns the provider
 * from that call together with the byte spread, a progress value and an in-progress flag. The
 * reader field changes only through __WITH__, which copies the object in an immutable context and
 * assigns in place otherwise.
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
    public class Reader_LngSNSCMgIdM2gt49FOPlL : VLObject, IDisposable
    {
        public ReaderBytes Reader;

        public Reader_LngSNSCMgIdM2gt49FOPlL(NodeContext __context__, uint __identity__, ReaderBytes Reader = null)
            : base(__context__, __identity__)
        {
            this.Reader = Reader;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the "Reader" entry from values or keeps the existing field, then goes through
            // __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<ReaderBytes>(values, "Reader", ref Reader));
        }

        internal Reader_LngSNSCMgIdM2gt49FOPlL __WITH__(ReaderBytes Reader)
        {
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Reader, this.Reader))
                    return this;

                // The copy keeps context and identity, so it stands for the same node.
                return new Reader_LngSNSCMgIdM2gt49FOPlL(__GetContext__(), __GetIdentity__(), Reader);
            }
            this.Reader = Reader;
            return this;
        }

        [CreateNew]
        public static Reader_LngSNSCMgIdM2gt49FOPlL Create(NodeContext Node_Context)
        {
            var _instance = new Reader_LngSNSCMgIdM2gt49FOPlL(Node_Context, VLObject.NewIdentity(), null);
            return _instance.__Create__(Node_Context);
        }

        public Reader_LngSNSCMgIdM2gt49FOPlL __Create__(NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // A fresh ReaderBytes per node. Installing it over the initial null gives a new
            // instance in an immutable context.
            var _reader = new ReaderBytes();
            return __WITH__(_reader);
        }

        public Reader_LngSNSCMgIdM2gt49FOPlL Update
            (
            IResourceProvider<global::System.IO.Stream> Input_In,
            long Offset_In,
            long Count_In,
            bool Read_In,
            bool Abort_In,
            out IResourceProvider<global::System.IO.Stream> Result_Out,
            out Spread<byte> Data_Out,
            out float Progress_Out,
            out bool In_Progress_Out
            )
        {
            var _reader = Reader;
            // Offset_In and Count_In are passed unchanged to ReadBytes, so ranges beyond the
            // stream end are handled there. Reader must be non-null, which only the Create path
            // ensures.
            var _result = _reader.ReadBytes(Input_In, Offset_In, Count_In, Read_In, Abort_In, out var _data, out var _progress, out var _inProgress);
            Result_Out = _result;
            Data_Out = _data;
            Progress_Out = _progress;
            In_Progress_Out = _inProgress;
            // Returning the unchanged reader through __WITH__ yields this in both immutable and
            // mutable contexts.
            return __WITH__(_reader);
        }

        /// <summary>
        /// Disposes the reader through the Reader&lt;Spread&lt;byte&gt;&gt; type and returns this.
        /// </summary>
        public Reader_LngSNSCMgIdM2gt49FOPlL Dispose_()
        {
            ((VL.Lib.IO.Reader<Spread<byte>>)Reader).Dispose();
            return this;
        }

        [CreateDefault]
        public static Reader_LngSNSCMgIdM2gt49FOPlL CreateDefault()
        {
            var _instance = new Reader_LngSNSCMgIdM2gt49FOPlL(NodeContext.Current, VLObject.NewIdentity(), null);
            return _instance.__CreateDefault__();
        }

        public Reader_LngSNSCMgIdM2gt49FOPlL __CreateDefault__()
        {
            return __WITH__(null);
        }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            // Makes the node's context current before the reader is disposed.
            Dispose_();
        }
    }
}

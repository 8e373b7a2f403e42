/*
 * Holds a WriterString for a node that encodes text and writes it into a stream at an offset.
 * Update passes the provider, encoding, text, offset, write trigger and abort flag to the writer
 * and returns progress and an in-progress flag. The writer lives in __slot_IoRilj25luTPDcFSgC5x0W
 * and changes only through __WITH__, which copies under an immutable context and mutates
 * otherwise. The public Dispose has an empty body.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using VL.Lib.Text;

namespace _CoreLibBasics_.IO.Stream.Experimental
{
    [Serializable]
    public class Writer_String_KdneNV6fZfcMTOqz2tJw5z : VLObject, IDisposable
    {
        public WriterString __slot_IoRilj25luTPDcFSgC5x0W;

        public Writer_String_KdneNV6fZfcMTOqz2tJw5z(NodeContext __context__, uint __identity__, WriterString __slot_IoRilj25luTPDcFSgC5x0W = null)
            : base(__context__, __identity__)
        {
            this.__slot_IoRilj25luTPDcFSgC5x0W = __slot_IoRilj25luTPDcFSgC5x0W;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Uses the "__slot_IoRilj25luTPDcFSgC5x0W" entry from values, or the current field,
            // and applies it through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<WriterString>(values, "__slot_IoRilj25luTPDcFSgC5x0W", ref __slot_IoRilj25luTPDcFSgC5x0W));
        }

        internal Writer_String_KdneNV6fZfcMTOqz2tJw5z __WITH__(WriterString __slot_IoRilj25luTPDcFSgC5x0W)
        {
            if (__GetContext__().IsImmutable)
            {
                // An identical reference returns this without a copy.
                if (ReferenceEquals(__slot_IoRilj25luTPDcFSgC5x0W, this.__slot_IoRilj25luTPDcFSgC5x0W))
                    return this;

                // The replacement instance keeps this node's context and identity.
                return new Writer_String_KdneNV6fZfcMTOqz2tJw5z(__GetContext__(), __GetIdentity__(), __slot_IoRilj25luTPDcFSgC5x0W);
            }
            this.__slot_IoRilj25luTPDcFSgC5x0W = __slot_IoRilj25luTPDcFSgC5x0W;
            return this;
        }

        [CreateNew]
        public static Writer_String_KdneNV6fZfcMTOqz2tJw5z Create(NodeContext Node_Context)
        {
            var _instance = new Writer_String_KdneNV6fZfcMTOqz2tJw5z(Node_Context, VLObject.NewIdentity(), null);
            return _instance.__Create__(Node_Context);
        }

        public Writer_String_KdneNV6fZfcMTOqz2tJw5z __Create__(NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Builds the node's own WriterString. Because Create starts with null, installing it
            // in an immutable context returns a new instance.
            var _writer = new WriterString();
            return __WITH__(_writer);
        }

        public Writer_String_KdneNV6fZfcMTOqz2tJw5z Update
            (
            IResourceProvider<global::System.IO.Stream> Input_In,
            Encodings Encoding_In,
            string Data_In,
            long Offset_In,
            bool Write_In,            
            bool Abort_In,
            out float Progress_Out,
            out bool In_Progress_Out
            )
        {
            // Requires __slot_IoRilj25luTPDcFSgC5x0W to be set by __Create__, since CreateDefault
            // leaves it null. The encoding is passed along with the text, so the choice of byte
            // representation is made by WriterString.
            __slot_IoRilj25luTPDcFSgC5x0W.Update
                (
                Input_In,
                Encoding_In,
                Data_In,
                Offset_In,
                Write_In,
                Abort_In,
                out var _progress,
                out var _inProgress
                );
            Progress_Out = _progress;
            In_Progress_Out = _inProgress;

            // Returns this directly because the held writer is never replaced during Update.
            return this;
        }

        [CreateDefault]
        public static Writer_String_KdneNV6fZfcMTOqz2tJw5z CreateDefault()
        {
            var _instance = new Writer_String_KdneNV6fZfcMTOqz2tJw5z(NodeContext.Current, VLObject.NewIdentity(), null);
            return _instance.__CreateDefault__();
        }

        public Writer_String_KdneNV6fZfcMTOqz2tJw5z __CreateDefault__()
        {
            // A default instance holds no WriterString.
            return __WITH__(null);
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes the node's context current, then calls the public Dispose, which does nothing.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

/*
 * Holds one received OSC message: its address, its decoded arguments as text, its type tags and
 * its raw argument bytes. Create decodes each argument through _Operations_.DataToArgs, joins the
 * texts with spaces and builds an instance in an immutable context. __With__ and __WITH__ do
 * copy-with updates. In an immutable context they return the same instance when nothing changed,
 * or else a new one. In a mutable context they overwrite the fields in place. CreateDefault builds
 * one empty instance on first use and then shares it.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_IO_OSC_.IO.OSC.Advanced
{
    /// <summary>
    /// One received OSC message: its address, its arguments as text, its type tags (without the
    /// leading comma) and the bytes of its arguments, which DataToArgs decodes by the type tags.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Bx9aFHFOZjuOHfIbMh6cIZ")]
    public class OSCMessage_R : VLObject, IDisposable
    {
        public OSCMessage_R(NodeContext __context__, uint __identity__, string Address = "", string Content = "", string TypeTags = "", Spread<byte> Data = null) : base(__context__, __identity__)
        {
            this.Address = Address;
            this.Content = Content;
            this.TypeTags = TypeTags;
            // A null Data becomes the empty spread, so decoding and the equality check in __WITH__
            // never see null.
            this.Data = Data ?? Spread<byte>.Empty;
        }

        public string Address;

        public string Content;

        public string TypeTags;

        public Spread<byte> Data;

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each key missing from values keeps the current field value, so a partial dictionary
            // changes only the fields it names.
            return __WITH__(CompilationHelper.GetValueOrExisting<string>(values, "Address", ref Address), CompilationHelper.GetValueOrExisting<string>(values, "Content", ref Content),
                CompilationHelper.GetValueOrExisting<string>(values, "TypeTags", ref TypeTags), CompilationHelper.GetValueOrExisting<Spread<byte>>(values, "Data", ref Data));
        }

        internal OSCMessage_R __WITH__(string Address, string Content, string TypeTags, Spread<byte> Data)
        {
            if (__GetContext__().IsImmutable)
            {
                // When all four values equal the current ones, no object is made and the same
                // instance is returned.
                if (Address == this.Address && Content == this.Content && TypeTags == this.TypeTags && Data == this.Data)
                    return this;
                return new OSCMessage_R(__GetContext__(), __GetIdentity__(), Address, Content, TypeTags, Data);
            }
            // In a mutable context the instance itself is changed and returned.
            this.Address = Address;
            this.Content = Content;
            this.TypeTags = TypeTags;
            this.Data = Data;
            return this;
        }

        /// <summary>
        /// A message read from a packet. The content is the arguments decoded to text, separated by spaces.
        /// </summary>
        public static OSCMessage_R Create(NodeContext Node_Context, string Address_In, string TypeTags_In, Spread<byte> Data_In)
        {
            var content = new List<string>();
            int typeTagIndex = 0, byteIndex = 0;
            // The loop ends because the text overload of DataToArgs moves the type tag index by
            // one on each call. For tags "if", content becomes for example "42 1.5". A tag the
            // decoder doesn't know adds an empty entry. A FormatException from data that ends too
            // early is not caught here.
            while (typeTagIndex < TypeTags_In.Length)
            {
                _Operations_.DataToArgs(Data_In, byteIndex, TypeTags_In, typeTagIndex, out var arg, out byteIndex, out typeTagIndex);
                content.Add(arg);
            }
            // The immutable context makes later __WITH__ calls produce copies rather than change
            // this message.
            return new OSCMessage_R(Node_Context.WithIsImmutable(true), NewIdentity(), Address_In, string.Join(" ", content), TypeTags_In, Data_In);
        }

        static OSCMessage_R __DEFAULT__;

        [VL.Core.CompilerServices.CreateDefault]
        public static OSCMessage_R CreateDefault()
        {
            // The context current at the first call is the one kept in the shared default.
            return __DEFAULT__ ?? (__DEFAULT__ = new OSCMessage_R(NodeContext.Current.WithIsImmutable(true), NewIdentity()));
        }

        /// <summary>
        /// TypeTags is not among the outputs.
        /// </summary>
        public OSCMessage_R Split(out string Address_Out, out string Content_Out, out Spread<byte> Data_Out)
        {
            Address_Out = Address;
            Content_Out = Content;
            Data_Out = Data;
            return this;
        }

        public void Dispose() { }

        /// <summary>
        /// Makes the instance's own context current before running the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

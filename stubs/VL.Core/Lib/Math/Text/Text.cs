// Stands in for VL.Lib.Text of the VL core library: font family names and text encodings, chosen by name.
using System;
using System.Text;

namespace VL.Lib.Text
{
    /// <summary>A font family, by its name.</summary>
    [Serializable]
    public sealed class FontList : IEquatable<FontList>
    {
        public FontList(string value)
        {
            Value = value ?? "";
        }

        public string Value { get; }

        public bool Equals(FontList other) => other != null && Value == other.Value;

        public override bool Equals(object obj) => obj is FontList other && Equals(other);

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value;
    }

    /// <summary>A text encoding, by its name: a name .NET knows (utf-8, utf-16, ascii, iso-8859-1 ...), "UTF8 (no BOM)" or "Default".</summary>
    [Serializable]
    public sealed class Encodings : IEquatable<Encodings>
    {
        public const string Utf8WithoutBom = "UTF8 (no BOM)";

        public Encodings(string value)
        {
            Value = string.IsNullOrEmpty(value) ? "Default" : value;
        }

        public string Value { get; }

        /// <summary>The encoding of the name; Default and unknown names give UTF-8 without a byte order mark.</summary>
        public Encoding ToEncoding()
        {
            if (Value == "Default" || Value == Utf8WithoutBom)
                return new UTF8Encoding(false);
            try
            {
                return Encoding.GetEncoding(Value.Replace(" ", ""));
            }
            catch (ArgumentException)
            {
                return new UTF8Encoding(false);
            }
        }

        public bool Equals(Encodings other) => other != null && Value == other.Value;

        public override bool Equals(object obj) => obj is Encodings other && Equals(other);

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value;
    }
}

using VL.Core;

namespace _CoreLibBasics_.Text.Encodings
{
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>The default encoding (UTF-8 without a byte order mark).</summary>
        public static VL.Lib.Text.Encodings CreateDefault() => new VL.Lib.Text.Encodings("Default");
    }
}

namespace _CoreLibBasics_.Text.FontList
{
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static VL.Lib.Text.FontList CreateDefault() => new VL.Lib.Text.FontList("Arial");

        /// <summary>The font's name, and whether there is one.</summary>
        public static void TryGetValue(VL.Lib.Text.FontList Input_In, out string Value_Out, out bool Success_Out)
        {
            Value_Out = Input_In?.Value ?? "";
            Success_Out = !string.IsNullOrEmpty(Value_Out);
        }
    }
}

namespace _VL_Typewriter_.Text.Controls.Advanced {
    [global::VL.Core.ElementAttribute(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", TracingId = 40818u)]
    public static class _Operations_ {
        /// <summary>
        /// Maps each character through Delegate_In, converts the result to a byte, and decodes the
        /// bytes with the default encoding.
        /// </summary>
        public static void TransformText(string Input_In, global::System.Func<char, char> Delegate_In, out string Result_Out) {
            var elements = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<byte>(default(global::VL.Lib.Collections.Spread<byte>), 16);
            var __result__ = default(global::VL.Lib.Collections.Spread<byte>);
            try {
                var index = 0;
                var str = Input_In;
                for (var i = 0; i < str.Length; i++)
                {
                    var character = str[i];
                    var def = default(byte);
                    _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<char, char>(Delegate_In, character, out var Output_Out);
                    var byte_Out = global::VL.Lib.Primitive.IntegerConversions.ToByte(Output_Out);
                    // Mapped values whose byte is zero are left out, so the result can be shorter
                    // than the input.
                    if (!byte_Out.Equals(def))
                    {
                        (elements).Add(byte_Out);
                    }
                    index++;
                }
            }
            finally {
                // Committing in finally yields the collected bytes even if the delegate throws
                // partway.
                __result__ = (elements).Commit();
            }
            var Encodings_Out = _CoreLibBasics_.Text.Encodings._Operations_.CreateDefault();
            var Result_1_Out = global::VL.Lib.Primitive.StringExtensions.FromBytes(__result__, Encodings_Out);
            Result_Out = Result_1_Out;
        }
    }
}

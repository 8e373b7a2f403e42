namespace _VL_Typewriter_.Text.Controls.Advanced {
    [global::VL.Core.ElementAttribute(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", TracingId = 40818u)]
    public static class _Operations_ {
        /// <summary>
        /// Maps each character through Delegate_In and joins the results into a string.
        /// </summary>
        public static void TransformText(string Input_In, global::System.Func<char, char> Delegate_In, out string Result_Out) {
            var elements = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<char>(default(global::VL.Lib.Collections.Spread<char>), 16);
            var __result__ = default(global::VL.Lib.Collections.Spread<char>);
            try {
                var index = 0;
                var str = Input_In;
                for (var i = 0; i < str.Length; i++)
                {
                    var character = str[i];
                    var def = default(char);
                    _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<char, char>(Delegate_In, character, out var Output_Out);
                    // Mapped characters that are zero are left out, so the result can be shorter
                    // than the input.
                    if (!Output_Out.Equals(def))
                    {
                        (elements).Add(Output_Out);
                    }
                    index++;
                }
            }
            finally {
                // Committing in finally yields the collected characters even if the delegate
                // throws partway.
                __result__ = (elements).Commit();
            }
            var Result_1_Out = global::VL.Lib.Collections.EnumerableNodes.ToString(__result__);
            Result_Out = Result_1_Out;
        }
    }
}

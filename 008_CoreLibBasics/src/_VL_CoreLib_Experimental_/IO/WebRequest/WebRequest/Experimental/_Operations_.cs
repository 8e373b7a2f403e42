using VL.Core;

namespace _VL_CoreLib_Experimental_.IO.WebRequest.WebRequest.Experimental
{
    [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR")]
    public static class _Operations_
    {
        /// <summary>A request for the URL (its scheme picks the kind: http, https, ftp, file).</summary>
        public static void Create(NodeContext Node_Context, string URL_In, out global::System.Net.WebRequest Output_Out)
        {
            Output_Out = global::System.Net.WebRequest.Create(URL_In);
        }
    }
}

/*
 * Wraps a VL.Lib.IO.XDocumentReader as a node. Create builds the reader from the node context.
 * Each Update call forwards the stream provider and read flag to the reader and passes the reader
 * back out with the XDocument it returned.
 */
using VL.Core;
using System.Xml.Linq;
using VL.Lib.Basics.Resources;
using System.IO;
using VL.Lib.IO;

#pragma warning disable 1591

namespace _VL_Xml_.System.XML.XDocumentReader.Advanced
{
    [VL.Core.Element(TracingId = 64457u, DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create(NodeContext Node_Context_In, out VL.Lib.IO.XDocumentReader Output_Out)
        {
            Output_Out = new VL.Lib.IO.XDocumentReader(Node_Context_In);
        }

        /// <summary>
        /// Output_Out is the same reader instance that came in, handed on unchanged by this method.
        /// </summary>
        public static void Update(VL.Lib.IO.XDocumentReader Input__this__In, IResourceProvider<Stream> Input_In, bool Read_In, out VL.Lib.IO.XDocumentReader Output_Out, out global::System.Xml.Linq.XDocument Result_Out)
        {
            var _Result_Out = Input__this__In.Update(Input_In, Read_In);
            Output_Out = Input__this__In;
            Result_Out = _Result_Out;
            return;
        }
    }
}

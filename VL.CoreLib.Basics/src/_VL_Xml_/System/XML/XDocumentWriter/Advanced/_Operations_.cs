/*
 * Wraps a VL.Lib.IO.XDocumentWriter as a node. Create builds the writer from the node context.
 * Update passes the target stream provider, the document and the write flag to the writer and
 * passes the same writer back out, with no result output.
 */
using VL.Core;
using System.Xml.Linq;
using VL.Lib.Basics.Resources;
using System.IO;
using VL.Lib.IO;

#pragma warning disable 1591

namespace _VL_Xml_.System.XML.XDocumentWriter.Advanced
{
    [VL.Core.Element(TracingId = 64457u, DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create(NodeContext Node_Context_In, out VL.Lib.IO.XDocumentWriter Output_Out)
        {
            Output_Out = new VL.Lib.IO.XDocumentWriter(Node_Context_In);
        }

        public static void Update(VL.Lib.IO.XDocumentWriter Input__this__In, IResourceProvider<Stream> Input_In, global::System.Xml.Linq.XDocument Data_In, bool Write_In, out VL.Lib.IO.XDocumentWriter Output_Out)
        {
            Input__this__In.Update(Input_In, Data_In, Write_In);
            Output_Out = Input__this__In;
            return;
        }
    }
}

/*
 * Wraps an AsyncXDocumentReader as a node. Create_H builds the reader from the node context.
 * Update_H hands it an observable of stream providers and returns an observable of XDocument
 * results. It also reports the In_Progress and On_Completed flags that the reader's Update gives.
 */
using System;
using VL.Core;
using System.Xml.Linq;
using VL.Lib.Basics.Resources;
using System.IO;
using VL.Lib.IO;

#pragma warning disable 1591

namespace _VL_Xml_.System.XML.XDocumentReader_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 64457u, DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(NodeContext Node_Context_In, out AsyncXDocumentReader Output_Out)
        {
            Output_Out = new AsyncXDocumentReader(Node_Context_In);
        }

        public static void Update_H(AsyncXDocumentReader Input__this__In, IObservable<IResourceProvider<Stream>> Input_In, out AsyncXDocumentReader Output_Out, out IObservable<global::System.Xml.Linq.XDocument> Result_Out, out bool In_Progress_Out, out bool On_Completed_Out)
        {
            // Both flags are read from the out parameters of this same Update call, so they belong
            // to the call that produced the result observable.
            var _Result_Out = Input__this__In.Update(Input_In, out var _In_Progress_Out, out var _On_Completed_Out);
            Output_Out = Input__this__In;
            Result_Out = _Result_Out;
            In_Progress_Out = _In_Progress_Out;
            On_Completed_Out = _On_Completed_Out;
            return;
        }
    }
}

/*
 * Wraps an AsyncXDocumentWriter as a node. Create_H builds the writer from the node context.
 * Update_H gives it a single stream provider and an observable of documents to write. Unlike the
 * synchronous writer node, it returns an observable of XDocument values together with the
 * In_Progress and On_Completed flags from the writer's Update.
 */
using System;
using VL.Core;
using System.Xml.Linq;
using VL.Lib.Basics.Resources;
using System.IO;
using VL.Lib.IO;

#pragma warning disable 1591

namespace _VL_Xml_.System.XML.XDocumentWriter_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 64457u, DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(NodeContext Node_Context_In, out AsyncXDocumentWriter Output_Out)
        {
            Output_Out = new AsyncXDocumentWriter(Node_Context_In);
        }

        public static void Update_H(AsyncXDocumentWriter Input__this__In, IResourceProvider<Stream> Input_In, IObservable<global::System.Xml.Linq.XDocument> Data_In, out AsyncXDocumentWriter Output_Out, out IObservable<global::System.Xml.Linq.XDocument> Result_Out, out bool In_Progress_Out, out bool On_Completed_Out)
        {
            // The flags come from this call's out parameters. Output_Out is the incoming writer
            // instance, handed on unchanged.
            var _Result_Out = Input__this__In.Update(Input_In, Data_In, out var _In_Progress_Out, out var _On_Completed_Out);
            Output_Out = Input__this__In;
            Result_Out = _Result_Out;
            In_Progress_Out = _In_Progress_Out;
            On_Completed_Out = _On_Completed_Out;
            return;
        }
    }
}

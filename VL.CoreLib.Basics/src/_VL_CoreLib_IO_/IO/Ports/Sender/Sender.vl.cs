/*
 * Wraps a Sender as VL operations. Create_H builds it with the node context, and Update_H hands it
 * a port provider and an observable of byte spreads to write. The same instance is passed back out
 * so it can be chained.
 */
namespace _VL_CoreLib_IO_.IO.Ports.Sender
{
    [VL.Core.ElementAttribute(TracingId = 41447U, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create_H(VL.Core.NodeContext Node_Context_In, out VL.Lib.IO.Ports.Sender Output_Out)
        {
            // Unlike the receiver, the sender's constructor takes the node context.
            VL.Lib.IO.Ports.Sender Sender = new VL.Lib.IO.Ports.Sender(Node_Context_In);
            Output_Out = Sender;
        }

        public static void Update_H(VL.Lib.IO.Ports.Sender Input_In, VL.Lib.Basics.Resources.IResourceProvider<System.IO.Ports.SerialPort> Port_In, System.IObservable<VL.Lib.Collections.Spread<byte>> Data_In, out VL.Lib.IO.Ports.Sender Output_Out)
        {
            // The port provider and the data observable are handed over together in a single call.
            Input_In.Update(Port_In, Data_In);
            Output_Out = Input_In;
        }
    }
}

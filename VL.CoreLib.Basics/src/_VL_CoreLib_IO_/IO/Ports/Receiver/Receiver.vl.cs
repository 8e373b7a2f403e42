/*
 * Wraps a Receiver as VL operations. Create_H builds a new instance, and Update_H hands it the
 * current serial port provider. Data_H reads out its stream of received byte spreads. Update_H and
 * Data_H return the same instance they were given, so later operations keep working on one
 * receiver.
 */
namespace _VL_CoreLib_IO_.IO.Ports.Receiver
{
    [VL.Core.ElementAttribute(TracingId = 41447U, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create_H(VL.Core.NodeContext Node_Context, out VL.Lib.IO.Ports.Receiver Output_Out)
        {
            VL.Lib.IO.Ports.Receiver Receiver = new VL.Lib.IO.Ports.Receiver();
            Output_Out = Receiver;
        }

        public static void Update_H(VL.Lib.IO.Ports.Receiver Input_In, VL.Lib.Basics.Resources.IResourceProvider<System.IO.Ports.SerialPort> Port_In, out VL.Lib.IO.Ports.Receiver Output_Out)
        {
            // The provider passed here is the one the receiver works with until the next Update
            // call.
            Input_In.Update(Port_In);
            Output_Out = Input_In;
        }

        public static void Data_H(VL.Lib.IO.Ports.Receiver Input_In, out VL.Lib.IO.Ports.Receiver Output_Out, out System.IObservable<VL.Lib.Collections.Spread<byte>> Data_Out)
        {
            // Only reads the observable and does not call Update, so the port it reflects depends
            // on earlier Update_H calls.
            System.IObservable<VL.Lib.Collections.Spread<byte>> Data_Out1 = Input_In.Data;
            Output_Out = Input_In;
            Data_Out = Data_Out1;
        }
    }
}

/*
 * Wraps a SerialPort as VL operations. Update_H pushes every port setting plus the open flag in a
 * single call and returns a resource provider of System.IO.Ports.SerialPort. Receiver and Sender
 * nodes take that provider as their port input. IsOpen_H reports the current open state, and both
 * operations hand back the same instance.
 */
namespace _VL_CoreLib_IO_.IO.Ports.SerialPort
{
    [VL.Core.ElementAttribute(TracingId = 41447U, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create_H(VL.Core.NodeContext Node_Context, out VL.Lib.IO.Ports.SerialPort Output_Out)
        {
            VL.Lib.IO.Ports.SerialPort SerialPort = new VL.Lib.IO.Ports.SerialPort();
            Output_Out = SerialPort;
        }

        /// <summary>
        /// The serialized defaults are 115200 baud, 8 data bits and one stop bit. Parity and
        /// handshake fall back to their enum defaults.
        /// </summary>
        public static void Update_H(VL.Lib.IO.Ports.SerialPort Input_In, VL.Lib.IO.Ports.ComPort Port_Name_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("115200", false)]
int Baudrate_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("8", false)]
int Data_Bits_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("One", false)]
System.IO.Ports.StopBits Stop_Bits_In, System.IO.Ports.Parity Parity_In, System.IO.Ports.Handshake Handshake_In, bool Dtr_Enable_In, bool Rts_Enable_In, bool Break_State_In, bool Open_In, out VL.Lib.IO.Ports.SerialPort Output_Out, out VL.Lib.Basics.Resources.IResourceProvider<System.IO.Ports.SerialPort> Result_Out)
        {
            // The returned provider is what downstream Receiver and Sender Update_H calls consume.
            VL.Lib.Basics.Resources.IResourceProvider<System.IO.Ports.SerialPort> Result_Out1 = Input_In.Update(Port_Name_In, Baudrate_In, Data_Bits_In, Stop_Bits_In, Parity_In, Handshake_In, Dtr_Enable_In, Rts_Enable_In, Break_State_In, Open_In);
            Output_Out = Input_In;
            Result_Out = Result_Out1;
        }

        public static void IsOpen_H(VL.Lib.IO.Ports.SerialPort Input_In, out VL.Lib.IO.Ports.SerialPort Output_Out, out bool Is_Open_Out)
        {
            // Read directly from the instance, so it reflects the last Update_H.
            bool Is_Open_Out1 = Input_In.IsOpen;
            Output_Out = Input_In;
            Is_Open_Out = Is_Open_Out1;
        }
    }
}

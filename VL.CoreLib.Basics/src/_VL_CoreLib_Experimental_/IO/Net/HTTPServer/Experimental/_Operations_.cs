/*
 * Gives an HTTPServer a node lifetime: Create constructs it from a path and a port, and Destroy
 * disposes it. Both operations pass their values straight through to the server's constructor and
 * Dispose.
 */
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Core;
using System;
using System.IO;
using VL.Core.CompilerServices;
using VL.Lib.IO;

namespace _VL_CoreLib_Experimental_.IO.Net.HTTPServer.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        //Constructor

        [VL.Core.CompilerServices.CreateNew]
        public static void Create(
            NodeContext Node_Context, 
            VL.Lib.IO.Path Path_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("80", false)]
                global::System.Int32 Port_In, 
                out VL.Lib.IO.Net.HTTPServer Output_Out)
        {
            // Port_In carries a serialized default of 80.
            var output = new VL.Lib.IO.Net.HTTPServer(Path_In,Port_In);
            
            Output_Out = output;
        }
        public static void Destroy(
            VL.Lib.IO.Net.HTTPServer Input_In, 
            out VL.Lib.IO.Net.HTTPServer Output_Out)
        {
            // Dispose runs first, and then the same instance, now disposed, is still passed out.
            Input_In.Dispose();
            
            Output_Out = Input_In;
        }
    }
}

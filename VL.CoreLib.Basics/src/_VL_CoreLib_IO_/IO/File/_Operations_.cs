/*
 * Creates a file node from its node context, then on each update passes path, mode, access and
 * share settings to it and returns the node with the stream provider it gives back. Update needs a
 * node that creation has already made.
 */
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_CoreLib_IO_.IO.File
{
    [Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context_In,
            out VL.Lib.IO.FileNode Output_Out)
        {
            var __result__ = new VL.Lib.IO.FileNode(Node_Context_In);
            Output_Out = __result__;
        }

        public static void Update_H(
            VL.Lib.IO.FileNode Input_In,
            VL.Lib.IO.Path File_Path_In,
            [SerializedDefaultValue("OpenOrCreate", false)] System.IO.FileMode File_Mode_In,
            [SerializedDefaultValue("Read", false)] System.IO.FileAccess File_Access_In,
            [SerializedDefaultValue("Read", false)] System.IO.FileShare File_Share_In,
            out VL.Lib.IO.FileNode Output_Out,
            out VL.Lib.Basics.Resources.IResourceProvider<System.IO.Stream> Result_Out)
        {
            // The node's own Update builds the stream provider; mode, access and share default to
            // OpenOrCreate, Read and Read when unset.
            var Update_Sy1A8obbZAiMrhfZJ8X2nD = Input_In.Update(File_Path_In, File_Mode_In, File_Access_In, File_Share_In);
            VL.Lib.Basics.Resources.IResourceProvider<System.IO.Stream> __result__ = Update_Sy1A8obbZAiMrhfZJ8X2nD;
            // The input node is passed out again so the next update uses it.
            Output_Out = Input_In;
            Result_Out = __result__;
        }
    }
}

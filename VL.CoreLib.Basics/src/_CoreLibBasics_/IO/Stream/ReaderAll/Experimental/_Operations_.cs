/*
 * Static node functions for reading a whole stream as text. Create makes a ReaderString, and
 * ReadAllString forwards stream, encoding, offset, trigger and abort to that reader. It returns
 * the same reader along with the provider, progress, in-progress flag and decoded text.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using VL.Lib.Text;

namespace _CoreLibBasics_.IO.Stream.ReaderAll.Experimental
{
    public static class _Operations_
    {
        #region node constructor
        
        [CreateNew]
        public static void Create
            (
            NodeContext Node_Context,
            out ReaderString Output_Out
            )
        {
            Output_Out = new ReaderString();
        }
        
        #endregion node constructor

		public static void ReadAllString
			(
			ReaderString Input__this__In, 
			IResourceProvider<global::System.IO.Stream> Input_In,
			Encodings Encoding_In,
			long Offset_In,
			bool Read_In,
			bool Abort_In,
			out ReaderString Output_Out, 
			out IResourceProvider<global::System.IO.Stream> Result_Out,
			out float Progress_Out,
			out bool In_Progress_Out,
			out string Data_Out
			)
		{
            // Text decoding, the read from Offset_In, and the meaning of the progress value all
            // happen inside ReaderString.ReadAllString.
            var _result = Input__this__In.ReadAllString
            (
            Input_In,
            Encoding_In,
            Offset_In,
            Read_In,
            Abort_In,
            out var _progress,
            out var _inProgress,
            out var _data
            );

            // Handing the input reader back out lets the same stateful reader be chained to later
            // calls.
            Output_Out = Input__this__In;
            Result_Out = _result;
            Progress_Out = _progress;
            In_Progress_Out = _inProgress;
            Data_Out = _data;
        }
    }
}

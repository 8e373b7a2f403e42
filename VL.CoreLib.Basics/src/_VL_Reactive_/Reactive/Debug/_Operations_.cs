/*
 * Exposes DebugNode<T> as two node operations that share one instance. Create_H makes the node,
 * and Update_H hands it the observable to watch plus a reset flag. Update_H then copies the node's
 * counters and latest thread id out as they are. Update_H adds no tracking of its own: every count
 * comes from DebugNode.Update, and Result_Out is whatever observable that call returns.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.Debug;
using Int32 = System.Int32;
using Single = System.Single;
using IntPtr = System.IntPtr;
using UInt32 = System.UInt32;
using Guid = System.Guid;
using Boolean = System.Boolean;
using String = System.String;
using UInt64 = System.UInt64;
using Object = System.Object;
using System.Runtime.CompilerServices;
using _CoreLibBasics_;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.Debug
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<T>(NodeContext Node_Context, out DebugNode<T> Output_Out)
		{
			var c = new DebugNode<T>(
								);
			Output_Out = c;
		}
		public static void Update_H<T>(DebugNode<T> Input__this__In, IObservable<T> Input_In, Boolean Reset_In, out DebugNode<T> Output_Out, out IObservable<T> Result_Out, out Int32 Input_Changed_Count_Out, out Int32 Subscribe_Calls_Out, out Int32 On_Next_Calls_Out, out Int32 On_Error_Calls_Out, out Int32 On_Completed_Calls_Out, out Int32 Unsubscribe_Calls_Out, out Int32 Latest_Thread_Id_Out)
		{var c = Input__this__In.Update(
					Input_In, Reset_In, out var input_ChangedCountOut, out var subscribeCallsOut, out var onNextCallsOut, out var onErrorCallsOut, out var onCompletedCallsOut, out var unsubscribeCallsOut, out var latestThreadIdOut);
			// Each out value is copied one-to-one from the matching out variable of
			// DebugNode.Update. No value depends on another, so the order of these assignments has
			// no effect.
			Output_Out = Input__this__In;
			Result_Out = c;
			Input_Changed_Count_Out = input_ChangedCountOut;
			Subscribe_Calls_Out = subscribeCallsOut;
			On_Next_Calls_Out = onNextCallsOut;
			On_Error_Calls_Out = onErrorCallsOut;
			On_Completed_Calls_Out = onCompletedCallsOut;
			Unsubscribe_Calls_Out = unsubscribeCallsOut;
			// The thread id arrives as an Int32 from the node and is passed on without any
			// conversion.
			Latest_Thread_Id_Out = latestThreadIdOut;
		}
		
	}
}
#pragma warning restore

/*
 * Node operations for ToObservableSwitch<T> with an explicit lifetime. Create builds it. Update
 * passes an inner observable and a send flag and returns the observable it exposes. Destroy
 * disposes the instance, and it belongs last in that order, since the instance is still handed on
 * after Dispose.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.ToObservable_Switch.Advanced;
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

namespace _VL_Reactive_.Reactive.ToObservable_Switch.Advanced
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create<T>(NodeContext Node_Context, out ToObservableSwitch<T> Output_Out)
		{
			var c = new ToObservableSwitch<T>(
								);
			Output_Out = c;
		}
		public static void Destroy<T>(ToObservableSwitch<T> Input_In, out ToObservableSwitch<T> Output_Out)
		{ ;
			// The disposed instance is still passed out, so any later use sees it in its disposed
			// state.
			Input_In.Dispose();
			Output_Out = Input_In;
		}
		public static void Update<T>(ToObservableSwitch<T> Input_In, IObservable<T> Message_In, Boolean Send_In, out ToObservableSwitch<T> Output_Out, out IObservable<T> Result_Out)
		{var c = Input_In.Update(
					Message_In, Send_In);
			Output_Out = Input_In;
			Result_Out = c;
		}
		
	}
}
#pragma warning restore

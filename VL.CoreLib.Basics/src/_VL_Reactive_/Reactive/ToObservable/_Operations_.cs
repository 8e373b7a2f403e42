/*
 * Node operations for ToObservable<T>. Create_H makes the instance, and Update_H gives it one
 * message and a send flag, returning the observable it exposes along with the same instance.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.ToObservable;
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

namespace _VL_Reactive_.Reactive.ToObservable
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<T>(NodeContext Node_Context, out ToObservable<T> Output_Out)
		{
			var c = new ToObservable<T>(
								);
			Output_Out = c;
		}
		public static void Update_H<T>(ToObservable<T> Input_In, T Message_In, Boolean Send_In, out ToObservable<T> Output_Out, out IObservable<T> Result_Out)
		{var c = ((ToObservableBase<T, T>)Input_In).Update(
					Message_In, Send_In);
			Output_Out = Input_In;
			Result_Out = c;
		}
		
	}
}
#pragma warning restore

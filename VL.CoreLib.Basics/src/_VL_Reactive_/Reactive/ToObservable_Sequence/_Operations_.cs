/*
 * Node operations for ToObservableSequence<T>, the sequence counterpart of ToObservable. Create_H
 * makes the instance. Update_H passes a whole IEnumerable<T> and a send flag that defaults to
 * true, and returns an observable of single T items.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.ToObservable_Sequence;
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

namespace _VL_Reactive_.Reactive.ToObservable_Sequence
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<T>(NodeContext Node_Context, out ToObservableSequence<T> Output_Out)
		{
			var c = new ToObservableSequence<T>(
								);
			Output_Out = c;
		}
		public static void Update_H<T>(ToObservableSequence<T> Input_In, IEnumerable<T> Messages_In, [SerializedDefaultValue("True", false)] Boolean Send_In, out ToObservableSequence<T> Output_Out, out IObservable<T> Result_Out)
		{var c = ((ToObservableBase<T, IEnumerable<T>>)Input_In).Update(
					Messages_In, Send_In);
			Output_Out = Input_In;
			Result_Out = c;
		}
		
	}
}
#pragma warning restore

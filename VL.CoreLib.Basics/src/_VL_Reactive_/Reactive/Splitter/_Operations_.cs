/*
 * Node operations for SplitterNode<T>. Create_H makes the instance, and Update_H gives it an input
 * observable and returns three observables from it. One is typed as T, one carries Exception
 * values and one carries Unit, matching the value, error and completion channels of an observer.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.Splitter;
using UInt32 = System.UInt32;
using Guid = System.Guid;
using System.Runtime.CompilerServices;
using _CoreLibBasics_;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.Splitter
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<T>(NodeContext Node_Context, out SplitterNode<T> Output_Out)
		{
			var c = new SplitterNode<T>(
								);
			Output_Out = c;
		}
		public static void Update_H<T>(SplitterNode<T> Input__this__In, IObservable<T> Input_In, out SplitterNode<T> Output_Out, out IObservable<T> Original_Out, out IObservable<System.Exception> On_Error_Out, out IObservable<System.Reactive.Unit> On_Completed_Out)
		{ ;
			// The instance's Update returns nothing; all three streams come through its out
			// parameters.
			Input__this__In.Update(
					Input_In, out var originalOut, out var onErrorOut, out var onCompletedOut);
			Output_Out = Input__this__In;
			Original_Out = originalOut;
			On_Error_Out = onErrorOut;
			On_Completed_Out = onCompletedOut;
		}
		
	}
}
#pragma warning restore

/*
 * Wraps a BlockingReceiver<T> as two node operations that share one receiver instance, so Create
 * must run before Receive. Create builds a fresh receiver for the node. Receive forwards the
 * observable, the default value and the cancellation token to that receiver's own Receive, then
 * passes the same instance back out together with the result and the success flag.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive.ObservableNodes;
using _VL_Reactive_.Reactive.BlockingReceiver.Advanced;
using System.Threading;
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

namespace _VL_Reactive_.Reactive.BlockingReceiver.Advanced
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create<T>(NodeContext Node_Context, out BlockingReceiver<T> Output_Out)
		{
			var c = new BlockingReceiver<T>(
								);
			Output_Out = c;
		}
		public static void Receive<T>(BlockingReceiver<T> Input__this__In, IObservable<T> Input_In, T Default_Value_In, global::System.Threading.CancellationToken Cancellation_Token_In, out BlockingReceiver<T> Output_Out, out T Result_Out, out Boolean Success_Out)
		{var c = Input__this__In.Receive(
					Input_In, Default_Value_In, Cancellation_Token_In, out var successOut);
			// The receiver is passed through unchanged so the same object can be chained into the
			// next call; only Result_Out and Success_Out carry new data.
			Output_Out = Input__this__In;
			Result_Out = c;
			Success_Out = successOut;
		}
		
	}
}
#pragma warning restore

/*
 * Wraps SampleAndHold<T> as a per-node object with one operation. Sample_H passes the asynchronous
 * notifications to the instance. It returns the Spread of notifications and the on-data flag that
 * the instance reports, together with the same instance.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.SPH;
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

namespace _VL_Reactive_.Reactive.SPH
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<T>(NodeContext Node_Context, out SampleAndHold<T> Output_Out)
		{
			var c = new SampleAndHold<T>(
								);
			Output_Out = c;
		}
		public static void Sample_H<T>(SampleAndHold<T> Input_In, IObservable<T> Async_Notifications_In, out SampleAndHold<T> Output_Out, out Spread<T> Notifications_Out, out Boolean On_Data_Out)
		{ ;
			// Sample delivers its results only through out parameters; the instance is then passed
			// on unchanged, so later calls keep using its state.
			Input_In.Sample(Async_Notifications_In, out var notificationsOut, out var onDataOut);
			Output_Out = Input_In;
			Notifications_Out = notificationsOut;
			On_Data_Out = onDataOut;
		}
		
	}
}
#pragma warning restore

/*
 * Node operations for Sampler<T>, which starts from the shared Sampler<T>.Default rather than a
 * new object per node. Sample_H hands back the Sampler returned by Sample together with the Spread
 * of notifications and an on-data flag.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.Sampler;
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

namespace _VL_Reactive_.Reactive.Sampler
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateDefault()]
		public static Sampler<T> CreateDefault_H<T>()
		{
			return Sampler<T>.Default;

		}
		
		public static void Sample_H<T>(Sampler<T> Input_In, IObservable<T> Async_Notifications_In, out Sampler<T> Output_Out, out Spread<T> Notifications_Out, out Boolean On_Data_Out)
		{var c = Input_In.Sample(Async_Notifications_In, out var notificationsOut, out var onDataOut);
			// Output_Out is the Sampler returned by Sample, not Input_In, so later calls must
			// continue from this returned value.
			Output_Out = c;
			Notifications_Out = notificationsOut;
			On_Data_Out = onDataOut;
		}
		
	}
}
#pragma warning restore

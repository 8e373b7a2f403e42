/*
 * Wraps HoldLatest<T> in three node operations that share one instance. Create_H builds it with an
 * initial result. Update_H feeds it an observable of asynchronous notifications and a reset flag.
 * GetData_H reads out the held value and an on-data flag. Neither Update_H nor GetData_H computes
 * anything itself; their results are whatever the instance reports.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.HoldLatest;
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

namespace _VL_Reactive_.Reactive.HoldLatest
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<T>(NodeContext Node_Context, T Initial_Result_In, out HoldLatest<T> Output_Out)
		{
			var c = new HoldLatest<T>(Initial_Result_In
								);
			Output_Out = c;
		}
		public static void Update_H<T>(HoldLatest<T> Input_In, IObservable<T> Async_Notifications_In, Boolean Reset_In, out HoldLatest<T> Output_Out)
		{ ;
			// Update returns nothing used here; the call matters only for its effect on the
			// instance.
			Input_In.Update(Async_Notifications_In, Reset_In);
			Output_Out = Input_In;
		}
		public static void GetData_H<T>(HoldLatest<T> Input_In, out HoldLatest<T> Output_Out, out T Value_Out, out Boolean On_Data_Out)
		{ ;
			// Value and flag come back through out parameters of GetData, and the instance is then
			// handed on unchanged for the next call.
			Input_In.GetData(out var value, out var onDataOut);
			Output_Out = Input_In;
			Value_Out = value;
			On_Data_Out = onDataOut;
		}
		
	}
}
#pragma warning restore

/*
 * Bridges a plain Task to Rx through the ToObservable extension. Because there is no result, the
 * observable emits a single Unit when the task finishes and then completes. If the task faults or
 * is cancelled, the observable errors instead.
 */
using System;
using VL.Core;
using VL.Lib.Collections;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Reactive.Linq;
using VL.Core.CompilerServices;
using Single = System.Single;
using IntPtr = System.IntPtr;
using UInt32 = System.UInt32;
using Guid = System.Guid;
using Boolean = System.Boolean;
using String = System.String;
using UInt64 = System.UInt64;
using System.Reactive.Subjects;
using System.Reactive;
using _CoreLibBasics_;
using _VL_Reactive_.Reactive.Task_NonGeneric.Advanced;
using System.Threading.Tasks;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.Task_NonGeneric.Advanced
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		/// <summary>
		/// Scheduler_In decides where the Unit and the completion or error notification are
		/// delivered, instead of the thread that finished the task.
		/// </summary>
		public static void ToObservable_Scheduler(System.Threading.Tasks.Task Input_In, IScheduler Scheduler_In, out IObservable<Unit> Result_Out)
		{var c = Input_In.ToObservable(
					Scheduler_In);
			Result_Out = c;
		}
		public static void ToObservable(System.Threading.Tasks.Task Input_In, out IObservable<Unit> Result_Out)
		{var c = Input_In.ToObservable();
			Result_Out = c;
		}
		
	}
}
#pragma warning restore

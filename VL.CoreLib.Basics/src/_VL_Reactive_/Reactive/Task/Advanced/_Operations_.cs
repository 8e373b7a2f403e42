/*
 * Turns a Task<T> into an IObservable<T> through the Rx ToObservable extension, with or without an
 * explicit scheduler. The observable yields the task's result once and then completes, or fails
 * with the task's exception. The scheduler variant decides where those notifications are
 * delivered.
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
using _VL_Reactive_.Reactive.Task.Advanced;
using System.Threading.Tasks;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.Task.Advanced
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		public static void ToObservable<T>(Task<T> Input_In, out IObservable<T> Result_Out)
		{var c = Input_In.ToObservable(
					);
			Result_Out = c;
		}
		/// <summary>
		/// With a scheduler, Rx posts the notifications onto Scheduler_In instead of delivering
		/// them on whatever thread finishes the task.
		/// </summary>
		public static void ToObservable_Scheduler<T>(Task<T> Input_In, IScheduler Scheduler_In, out IObservable<T> Result_Out)
		{var c = Input_In.ToObservable(
					Scheduler_In);
			Result_Out = c;
		}
		
	}
}
#pragma warning restore

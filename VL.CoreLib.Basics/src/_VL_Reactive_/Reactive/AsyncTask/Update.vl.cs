/*
 * Drives an existing AsyncTask once per call. It passes a state factory, a work function, and the
 * trigger and abort flags, then returns the result observable and an in-progress flag. The task
 * object is passed through unchanged as output.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Drawing.Text;
using System.IO.Compression;
using System.IO.MemoryMappedFiles;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.Operations;
using VL.Core.PublicAPI;
using VL.Core.Reflection;
using VL.Lib.Basics.Async;
using VL.Lib.Basics.Collections;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Reactive;
using VL.Lib.Text;
using __VL_cs_generator__HACK_ToRemove_When_Globalization_Issues_Are_Resolved;
using VL.Lib.Collections.Stack;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Video;
using VL.Lib.Primitive;
using VL.ImportScope_vl_01;
using VL.ImportScope_vl_02;
using VL.ImportScope_vl_03;
using VL.ImportScope_vl_04;
using VL.ImportScope_vl_05;
using VL.ImportScope_vl_06;
using VL.ImportScope_vl_07;
using VL.Lib.Basics.Fuid;
using VL.Lib.Collections.Autopool;
using BytesCount = System.Int64;
using RowsCount = System.Int32;
using ColumnCount = System.Int32;
using SliceCount = System.Int32;
using DaysCount = System.Double;
using HoursCount = System.Double;
using MinutesCount = System.Double;
using SecondsCount = System.Double;
using TicksCount = System.Int64;

namespace _VL_Reactive_.Reactive.AsyncTask {
	public static partial class _Operations_ 
	{
		/// <summary>
		/// Type parameters come in the order T, TState, the reverse of the loop's Update_H.
		/// Update_In returns a pair of next state and result, without the extra bool that the
		/// loop's step returns.
		/// </summary>
		public static void Update_H<T, TState>(VL.Lib.Reactive.AsyncTask<T> Input_In, System.Func<TState> Create_In, System.Func<TState, System.Threading.CancellationToken, System.Tuple<TState, T>> Update_In, bool Trigger_In, bool Abort_In, out VL.Lib.Reactive.AsyncTask<T> Output_Out, out System.IObservable<T> Result_Out, out System.Boolean In_Progress_Out)
		where TState: class
		{
			// TState is given explicitly, since it is a method-level type parameter of Update
			// rather than part of AsyncTask<T>.
			var try_Y76iPY7lZX3Mh9JQ2Y1uKP = Input_In.Update<TState>(Create_In, Update_In, Trigger_In, Abort_In, out var In_Progress_Out_o);
			// Output is the same task instance that came in, so the task keeps its progress across
			// calls.
			Output_Out = Input_In;
			Result_Out = try_Y76iPY7lZX3Mh9JQ2Y1uKP;
			In_Progress_Out = In_Progress_Out_o;
		}
	}
}

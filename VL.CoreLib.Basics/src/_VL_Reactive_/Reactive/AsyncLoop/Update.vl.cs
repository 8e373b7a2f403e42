/*
 * Drives an existing AsyncLoop once per call. It hands over the state factory, the step function,
 * and the restart and abort flags, then reports the result observable and whether work is running.
 * The loop object itself is passed straight through as output, so callers keep one loop across
 * frames.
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

namespace _VL_Reactive_.Reactive.AsyncLoop {
	public static partial class _Operations_ 
	{
		/// <summary>
		/// Update_In gets the current state and a CancellationToken and returns a tuple of next
		/// state, result value and a bool. The loop's own Update decides how that tuple and
		/// Create_In are used.
		/// </summary>
		public static void Update_H<TState, T>(VL.Lib.Reactive.AsyncLoop<TState, T> Input_In, System.Func<TState> Create_In, System.Func<TState, System.Threading.CancellationToken, System.Tuple<TState, T, System.Boolean>> Update_In, bool Restart_In, bool Abort_In, out VL.Lib.Reactive.AsyncLoop<TState, T> Output_Out, out System.IObservable<T> Result_Out, out System.Boolean In_Progress_Out)
		where TState: class
		{
			// The in-progress flag comes out of the loop's Update. It is copied to the pin only
			// after the call returns.
			var try_CH4duQWqmAyO389t6pAXE8 = Input_In.Update(Create_In, Update_In, Restart_In, Abort_In, out var In_Progress_Out_o);
			// Output is the very object that came in and not a copy, so later updates act on the
			// same running loop.
			Output_Out = Input_In;
			Result_Out = try_CH4duQWqmAyO389t6pAXE8;
			In_Progress_Out = In_Progress_Out_o;
		}
	}
}

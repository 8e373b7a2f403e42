/*
 * Creates a new AsyncTask for one result type and returns it through an out parameter. Unlike the
 * loop variant, this type has no reference-type constraint, and its state type appears only at
 * update time.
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
	[VL.Core.ElementAttribute(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static partial class _Operations_ 
	{
		
		/// <summary>
		/// Marked as the creating operation. Each call produces an independent task object that
		/// Update_H later drives.
		/// </summary>
		[CreateNewAttribute]
		public static void Create_H<T>(NodeContext Node_Context, out VL.Lib.Reactive.AsyncTask<T> Output_Out)
		{
			// Built with no arguments. The state factory, work function and trigger are supplied
			// by Update_H on every call.
			var try_RJ8Iatt4Cn4NXE0Es56Wi4 = new VL.Lib.Reactive.AsyncTask<T>();
			Output_Out = try_RJ8Iatt4Cn4NXE0Es56Wi4;
		}
	}
}

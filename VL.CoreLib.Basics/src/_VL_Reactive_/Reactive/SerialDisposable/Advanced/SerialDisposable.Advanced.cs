/*
 * Node operations over the Rx SerialDisposable. Create makes an empty container, and SetDisposable
 * assigns a new inner disposable and passes the container on. Assigning through the Disposable
 * property makes the container dispose the previous inner value, so repeated calls keep only the
 * latest resource alive.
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
using _VL_Reactive_.Reactive.SerialDisposable.Advanced;
using System.Reactive.Disposables;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.SerialDisposable.Advanced
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		public static void SetDisposable(System.Reactive.Disposables.SerialDisposable Input_In, IDisposable Value_In, out System.Reactive.Disposables.SerialDisposable Output_Out)
		{ ;
			// If the container has already been disposed, Rx disposes Value_In right away instead
			// of holding it.
			Input_In.Disposable = Value_In;
			Output_Out = Input_In;
		}
		[CreateNew]
		public static void Create(NodeContext Node_Context, out System.Reactive.Disposables.SerialDisposable Output_Out)
		{
			var c = new System.Reactive.Disposables.SerialDisposable(
								);
			Output_Out = c;
		}
		
	}
}
#pragma warning restore

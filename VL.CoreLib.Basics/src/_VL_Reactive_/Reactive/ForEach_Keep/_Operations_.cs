/*
 * Node operations for ForEachKeep<TState, T, T2>, built like the ForEach wrapper but with a wider
 * update function. Create_H makes the instance. Update_H passes the messages, the reset flag, the
 * state factory and the update function to it, and returns its observable of T2. Here the update
 * function returns a tuple of next state, output value and a third Boolean; how that Boolean is
 * handled lies with ForEachKeep.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.ForEach_Keep;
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
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Byte = System.Byte;
using System.Reactive;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using Char = System.Char;
using Double = System.Double;
using Int64 = System.Int64;
using Object2 = System.Object;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.ForEach_Keep
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<TState, T, T2>(NodeContext Node_Context, out ForEachKeep<TState, T, T2> Output_Out)where TState : class
		{
			var c = new ForEachKeep<TState, T, T2>(
								);
			Output_Out = c;
		}
		/// <summary>
		/// Only the tuple type of Update_In differs from ForEach; TState is still restricted to
		/// reference types.
		/// </summary>
		public static void Update_H<TState, T, T2>(ForEachKeep<TState, T, T2> Input_In, IObservable<T> Messages_In, Boolean Reset_In, Func<TState> Create_In, Func<TState, T, System.Tuple<TState, T2, Boolean>> Update_In, out ForEachKeep<TState, T, T2> Output_Out, out IObservable<T2> Result_Out)where TState : class
		{var c = Input_In.Update(
					Messages_In, Reset_In, Create_In, Update_In);
			Output_Out = Input_In;
			Result_Out = c;
		}
		
	}
}
#pragma warning restore

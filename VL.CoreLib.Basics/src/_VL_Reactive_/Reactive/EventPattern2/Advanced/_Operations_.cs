/*
 * Builds EventPattern<T> values that pair a sender object with an event argument of type T. Create
 * takes both parts from its inputs. CreateDefault obtains a default T through a struct witness
 * type and a default sender from the core object operations, so a default pattern needs no inputs
 * at all.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Reactive.Linq;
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
using _CoreLibBasics_.Primitive.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Reactive_.Reactive.EventPattern2.Advanced;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.EventPattern2.Advanced
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create<T>(NodeContext Node_Context, Object Sender_In, T E_In, out EventPattern<T> Output_Out)
		{
			var c = new EventPattern<T>(Sender_In, E_In);
			Output_Out = c;
		}
		[CreateDefault()]
		public static EventPattern<T> CreateDefault<T,TWitness>()
		where TWitness: struct, IAdaptiveCreateDefault<T>
		{
			// default(TWitness) yields a usable witness because TWitness is constrained to struct;
			// the interface call on it then fills eIn with the default T.
			TWitness witness = default(TWitness);
			witness.CreateDefault(out var eIn);
			// The sender comes from the Object CreateDefault operation in _CoreLibBasics_, so
			// whatever default that library defines for Object is used here.
			return new EventPattern<T>(_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault(), eIn);

		}
		
	}
}
#pragma warning restore

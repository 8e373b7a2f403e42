/*
 * Wraps one BusyWaitTimerObservable in a node object that the host can create, update every frame
 * and dispose. Create builds a new timer observable and stores it through __WITH__. Each Update
 * call forwards period, wait accuracy, mode, thread apartment state, counter reset and enable flag
 * to Timer.Update, and returns the timer's clock observable and last measured period through out
 * parameters. Dispose_ disposes the wrapped timer, and the IDisposable path makes the node context
 * current before doing so. CreateDefault leaves Timer null, while Update and Dispose_ call into
 * Timer directly, so those two expect an instance built by Create.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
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

namespace _VL_Reactive_.Reactive.Advanced.Experimental {
	/// <summary>
	/// Represents the entire class
	/// </summary>
	/// <remarks>
	/// ClassType: Node|Node+Input|Node+Input+Output|Static
	/// PatchMode: Function|Cached|NoEvents
	/// OutputType: None|Regular|Fragment|Batch|PureBatch
	/// NoInputEventsPin: True|False
	/// AnyStateIsCached: True|False
	/// AnyStateIsPreserved: True|False
	/// </remarks>
	[Serializable]
	[VL.Core.ElementAttribute(TracingId = 110064u, DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "Oiuupkv6usHNXRlLQ4SAwb")]
	public class BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb : VLObject, IDisposable 
	{
		
		/// <summary>
		/// This is the only state the node keeps. The same timer object is reused across Update
		/// calls, so its settings and counter persist between frames.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 110095u, DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "QW4xH5PBnO7MEWc4ULTm58")]
		public VL.Lib.Reactive.BusyWaitTimerObservable Timer;
		
		/// <summary>
		/// Timer defaults to null when left out, which is how the constructor calls in Create and
		/// CreateDefault leave the field until __WITH__ sets it.
		/// </summary>
		public BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb(NodeContext __context__, uint __identity__, VL.Lib.Reactive.BusyWaitTimerObservable Timer = default) : base(__context__, __identity__)
		{
			
			this.Timer = Timer;
		}
		
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			// If the base call already yields an instance for these values, it is returned as is
			// and the Timer lookup is skipped.
			if (__WithShared__(values, out var __instance__))
				return __instance__;
			// GetValueOrExisting takes the "Timer" entry from values when there is one and
			// otherwise keeps the current field, so a dictionary without that key changes nothing.
			return __WITH__(CompilationHelper.GetValueOrExisting(values, "Timer", ref Timer));
		}
		
		internal BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb __WITH__(VL.Lib.Reactive.BusyWaitTimerObservable Timer)
		{
			// In an immutable context the instance is never changed in place. A different Timer
			// yields a new object with the same context and identity, and the same Timer (compared
			// with ==) returns this.
			if (__GetContext__().IsImmutable) 
			{
				if ((Timer == this.Timer))
					return this;
				else
					return new BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb(__GetContext__(), __GetIdentity__(), Timer);
				
			}
			else
			{
				// In a mutable context the field is overwritten, and the same instance comes back
				// either way.
				this.Timer = Timer;
				return this;
			}
		}
		
		[CreateNewAttribute]
		public static BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb Create(NodeContext Node_Context)
		{
			var __instance__ = new BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb(Node_Context, NewIdentity());
			return __instance__.__Create__(Node_Context);
		}
		
		public BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb __Create__(NodeContext Node_Context)
		{
			RuntimeHelpers.EnsureSufficientExecutionStack();
			// Each Create call makes its own timer observable, so two nodes never share one timer.
			var try_z4YxSYvCT2obuVCkXfRTvR = new VL.Lib.Reactive.BusyWaitTimerObservable();
			var __instance__ = __WITH__(try_z4YxSYvCT2obuVCkXfRTvR);
			return __instance__;
		}
		
		public BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb Update([SerializedDefaultValueAttribute( "100", false)] float Period_In, [SerializedDefaultValueAttribute( "4", false)] int Wait_Accuracy_In, [SerializedDefaultValueAttribute( "Periodic", false)] VL.Core.TimerMode Mode_In, [SerializedDefaultValueAttribute( "MTA", false)] System.Threading.ApartmentState Thread_Apartment_State_In, [SerializedDefaultValueAttribute( "False", false)] bool Reset_Counter_In, [SerializedDefaultValueAttribute( "True", false)] bool Enabled_In, out System.IObservable<VL.Lib.Reactive.TimerClock> Result_Out, out float Last_Period_Out)
		{
			// All pin values go straight to the timer on every call. The defaults in the
			// attributes apply when a pin is not connected: 100 for period, 4 for wait accuracy,
			// Periodic mode, MTA apartment, no reset, enabled.
			var try_P51pKq3F2RCP2AV208jOkN = Timer.Update(out var Last_Period_Out_o, Period_In, Wait_Accuracy_In, Mode_In, Thread_Apartment_State_In, Reset_Counter_In, Enabled_In);
			Result_Out = try_P51pKq3F2RCP2AV208jOkN;
			Last_Period_Out = Last_Period_Out_o;
			// Timer is passed back unchanged, so __WITH__ returns this in both branches. For
			// example, Timer == this.Timer holds in the immutable case.
			return __WITH__(Timer);
			
		}
		
		public BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb Dispose_()
		{
			// The timer is disposed, but the field still refers to it, so calling Update
			// afterwards reaches a disposed object.
			Timer.Dispose();
			return this;
		}
		
		[CreateDefaultAttribute]
		public static BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb CreateDefault()
		{
			var __instance__ = new BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb(NodeContext.Current, NewIdentity());
			return __instance__.__CreateDefault__();
		}
		
		public BusyWaitTimer_Oiuupkv6usHNXRlLQ4SAwb __CreateDefault__()
		{
			
			// Stores null as Timer. In a mutable context this only overwrites the null that the
			// constructor already set.
			var __instance__ = __WITH__(null);
			return __instance__;
		}
		void IDisposable.Dispose()
		{
			// Makes this node's context current so that Dispose_ runs under it, whatever context
			// was current for the caller.
			__GetContext__().MakeCurrent();
			Dispose_();
		}
		
	}
}

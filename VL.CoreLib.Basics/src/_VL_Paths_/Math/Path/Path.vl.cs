/*
 * Gives a stateless node object that holds nothing beyond the context and identity passed to the
 * base VLObject. Create and CreateDefault each build a new instance with a fresh identity, then
 * run a setup step that hands back that same instance. Update, __With__ and __WITH__ all return
 * the current instance unchanged. Disposing through IDisposable makes the node context current and
 * then calls the empty public Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing.Text;
using System.IO;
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

namespace _VL_Paths_.Math.Path {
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
	[VL.Core.ElementAttribute(TracingId = 33549u, DocumentId = "DekR8FeSWkILGLRrir5wUO", PersistentId = "PoXsDZfcuYSL7l3kZlTMLp")]
	public class VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp : VLObject, IDisposable 
	{
		
		/// <summary>
		/// Only forwards context and identity to VLObject; there are no fields to set.
		/// </summary>
		public VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
		{
			
		}
		
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			// The values dictionary is ignored because the class has no fields that could take new
			// values.
			return __WITH__();
		}
		
		internal VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp __WITH__()
		{
			// Both branches return this: with no state, an immutable context has nothing to copy,
			// so the instance is its own updated version.
			if (__GetContext__().IsImmutable) 
			{
				{
					return this;
				}
			}
			else
			{
				return this;
			}
		}
		
		[CreateNewAttribute]
		public static VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp Create(NodeContext Node_Context)
		{
			var __instance__ = new VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp(Node_Context, NewIdentity());
			// The constructor only stores context and identity, so __Create__ is the step that
			// finishes construction.
			return __instance__.__Create__(Node_Context);
		}
		
		public VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp __Create__(NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when little stack is left, so deeply
			// nested creation fails early rather than with a stack overflow.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}
		
		public VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp Update()
		{
			
			return this;
		}
		
		[CreateDefaultAttribute]
		public static VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp CreateDefault()
		{
			// Unlike Create, this takes its context from NodeContext.Current, so it depends on
			// whatever context the caller has made current.
			var __instance__ = new VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp(NodeContext.Current, NewIdentity());
			return __instance__.__CreateDefault__();
		}
		
		public VL_PathsApplication_PoXsDZfcuYSL7l3kZlTMLp __CreateDefault__()
		{
			
			return this;
		}
		public void Dispose()
		{
		}
		/// <summary>
		/// Making the context current first lets Dispose run under this node's own context, even
		/// when the caller had another one current.
		/// </summary>
		void IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}
		
	}
}

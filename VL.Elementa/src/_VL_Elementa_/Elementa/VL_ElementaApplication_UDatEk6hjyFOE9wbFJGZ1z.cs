/*
 * A VL object with no state of its own. Create, CreateDefault, Update and the With path all return
 * the same instance. Disposal through IDisposable only makes the object's node context current and
 * then calls an empty Dispose.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Core.CompilerServices;
using VL.Lang;
namespace _VL_Elementa_.Elementa
{
	[Serializable]
	[VL.Core.ElementAttribute(TracingId = 179367u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "UDatEk6hjyFOE9wbFJGZ1z")]
	public class VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z : VLObject, IDisposable
	{
#pragma warning disable
		public VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z(NodeContext nodeContext, uint identity) : base(nodeContext, identity)
		{
		}
		
		/// <summary>
		/// The values dictionary is ignored because the class has no fields to change.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			return __WITH__();
		}
		
		internal VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z __WITH__()
		{
			// The IsImmutable result is discarded, and the instance comes back unchanged either
			// way.
			_ = __GetContext__().IsImmutable;
			return this;
		}
		
		[CreateNew()]
		public static VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z Create(NodeContext Node_Context)
		{
			VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z result = new VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z(Node_Context, NewIdentity());
			return result.__Create__(Node_Context);
		}
		
		public VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z __Create__(NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
			// deeply nested creation fails early instead of overflowing.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}
		
		public VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z Update()
		{
			return this;
		}
		
		[CreateDefault()]
		public static VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z CreateDefault()
		{
			// Takes NodeContext.Current rather than a passed context, so a default instance gets
			// whatever context is active at the call.
			VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z result = new VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z(NodeContext.Current, NewIdentity());
			return result.__CreateDefault__();
		}
		
		public VL_ElementaApplication_UDatEk6hjyFOE9wbFJGZ1z __CreateDefault__()
		{
			return this;
		}
		
		public void Dispose()
		{
		}
		
		void IDisposable.Dispose()
		{
			// The context is made current first, so the public Dispose runs under this object's
			// own context.
			__GetContext__().MakeCurrent();
			Dispose();
		}
#pragma warning restore
	}
}

/*
 * A VL node object with no state of its own, where each instance method returns the instance it
 * was called on. Create takes the node context as an argument and runs the stack check in
 * __Create__. CreateDefault uses the current context and skips that check.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Elementa_Widget_IntegerPolar_.Elementa.Widget
{
	[Serializable]
	[Element(TracingId = 334111u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "A8b4ZCNzpiuQP36hNruQsf")]
	public class VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf : VLObject, IDisposable
	{
		public VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf(NodeContext __context__, uint __identity__)
			: base(__context__, __identity__)
		{
		}

		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			// The values dictionary is ignored, so the existing instance stands in for the
			// modified copy.
			return this.__WITH__();
		}

		internal VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf __WITH__()
		{
			return this;
		}

		[CreateNew]
		public static VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf Create(NodeContext Node_Context)
		{
			VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf instance = new VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf(Node_Context, VLObject.NewIdentity());
			return instance.__Create__(Node_Context);
		}

		public VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf __Create__(NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when stack space runs low, which stops
			// deep recursive creation before a stack overflow.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}

		public VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf Update()
		{
			return this;
		}

		[CreateDefault]
		public static VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf CreateDefault()
		{
			VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf instance = new VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf(NodeContext.Current, VLObject.NewIdentity());
			return instance.__CreateDefault__();
		}

		public VL_Elementa_Widget_IntegerPolarApplication_A8b4ZCNzpiuQP36hNruQsf __CreateDefault__()
		{
			return this;
		}

		public void Dispose()
		{
		}

		void IDisposable.Dispose()
		{
			// The object's own context is made current before delegating, so disposal through the
			// interface runs under the context it was built with.
			base.__GetContext__().MakeCurrent();
			this.Dispose();
		}
	}
}

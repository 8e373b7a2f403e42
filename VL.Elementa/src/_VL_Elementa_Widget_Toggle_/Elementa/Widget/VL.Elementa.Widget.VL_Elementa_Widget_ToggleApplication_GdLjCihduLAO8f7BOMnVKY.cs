/*
 * Represents a stateless VL application object tied to a node context and identity. Create and
 * CreateDefault build an instance with a fresh identity and return it. Update, the With methods
 * and the create helpers all hand back that same instance. Disposal does no work.
 */
using System;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Stride.Core.Mathematics;
using System.Runtime.CompilerServices;
using VL.Lib.Mathematics;
using VL.Lib.Collections;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.Lang.PublicAPI;
namespace _VL_Elementa_Widget_Toggle_.Elementa.Widget
{
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 299470u, DocumentId="P3CwGvU5IQuOkN4HjcZPYb", PersistentId="GdLjCihduLAO8f7BOMnVKY")]
	public partial class VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY
	: 
	    VL.Core.VLObject,
	    IDisposable
	{
	    public VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY(NodeContext __context__, uint __identity__)
		: base(__context__, __identity__)
		{
		}
		
		protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			// The values dictionary is ignored because the class has no properties to set.
			return __WITH__();
		}
		
		void System.IDisposable.Dispose()
		{
			// The node context is made current before the public Dispose runs.
			__GetContext__().MakeCurrent();
			Dispose();
		}
		
		internal VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY __WITH__()
		{
			// With no fields to copy, immutable and mutable contexts both yield the same instance.
			if (__GetContext__().IsImmutable)
			{
				return this;
			}
			else
			{
				return this;
			}
		}
		
		[CreateNew]
		public static VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY Create(NodeContext Node_Context)
		{
			// NewIdentity gives each created instance its own identity.
			var __instance__ = new VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY(Node_Context, NewIdentity());
			return __instance__.__Create__(Node_Context);
		}
		
		public VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY __Create__(NodeContext Node_Context)
		{
			// This throws InsufficientExecutionStackException when the stack is nearly exhausted,
			// which stops deeply nested creation.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}
		
		public VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY Update()
		{
			return this;
		}
		
		[CreateDefault]
		public static VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY CreateDefault()
		{
			// The ambient NodeContext.Current is used here, where Create takes the context as an
			// argument.
			var __instance__ = new VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY(NodeContext.Current, NewIdentity());
			return __instance__.__CreateDefault__();
		}
		
		public VL_Elementa_Widget_ToggleApplication_GdLjCihduLAO8f7BOMnVKY __CreateDefault__()
		{
			return this;
		}
		
		
		public void Dispose()
		{
		}
	}
	
}

/*
 * Defines a VL runtime object type that declares no fields of its own. The constructor only passes
 * the context and identity to VLObject. Create and CreateDefault each build an instance with a new
 * identity and return it unchanged. Update returns the same instance, and disposal does nothing
 * beyond making the node context current.
 */
#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;


namespace _VL_Elementa_Widget_Textfield_.Elementa.Widget
{
	#region Textfield

	[Serializable]
	[Element(TracingId = 341185u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "H6BqSkrCpxnLWNauf4RMnO")]
	public class VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO : VLObject, IDisposable
	{
		#region C'tors
		
		public
			VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO
			(NodeContext __context__, uint __identity__) : base(__context__,__identity__)
		{
		}
		
		protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			// An empty change set returns this, and any other set also ends up returning this
			// through __WITH__, since there are no fields to copy.
			return values.Count == 0 
				? this 
				: __WITH__();
		}
		
		internal VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO __WITH__() => this;
		
		[CreateNew]
		public static VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO Create(NodeContext Node_Context) 
		{
			var _ = new VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO(Node_Context, VLObject.NewIdentity());
			return _.__Create__(Node_Context);
		}
		
		public VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO __Create__(NodeContext Node_Context) 
		{
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
			// deeply nested creation fails before the stack overflows.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}
		
		#endregion C'tors
		
		#region Methods
		public VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO Update()
		{
			return this;
		}
		
		[CreateDefault]
		public static VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO CreateDefault()
		{
			// Takes no context argument, so it uses the ambient NodeContext.Current.
			var @__Node_Context__=NodeContext.Current;
			var _ = new VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO(@__Node_Context__, VLObject.NewIdentity());
			return _.__CreateDefault__();
		}
		
		public VL_Elementa_Widget_TextfieldApplication_H6BqSkrCpxnLWNauf4RMnO __CreateDefault__()
		{
			return this;
		}
		
		#endregion
		
		#region dispose
		
		public void Dispose()
		{
		}
		
		void IDisposable.Dispose()
		{
			// Makes this instance's context current before calling the empty public Dispose.
			__GetContext__().MakeCurrent();
			Dispose();
		}
		
		#endregion dispose
	}
	#endregion Textfield
}
#pragma warning restore 1591

/*
 * A placeholder application type for the tabs widget with no fields and no behaviour. Creation,
 * update and the __WITH__ path all return the same instance, and Dispose releases nothing. It
 * holds no state, so immutable and mutable contexts give the same result.
 */
using System;
using System.Collections.Generic;
using _VL_Collections_.Collections;
using System.Reactive.Linq;
using VL.Lib.Collections;

using Stride.Core.Mathematics;
using VL.Lib.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Components;

using _VL_Elementa_Widget_RadioGroup_.Elementa.Widget;
using _VL_Elementa_Layout_Group_.Elementa.Layout;

using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

using VL.SkiaAppIsland;
namespace _VL_Elementa_Widget_Tabs_.Elementa.Layout
{
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 277720u, DocumentId = "CunwnQ6PCijNnKILVP3IZX", PersistentId = "H8lPolHCLgUMAGdUZhn0Ai")]
	public class VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai : VL.Core.VLObject, IDisposable
	{
		public VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
		}
		
		/// <summary>
		/// No fields exist, so the dictionary of values is ignored.
		/// </summary>
		protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this.__WITH__();

		/// <summary>
		/// Both branches return this, because there is no field that a new instance could differ
		/// in.
		/// </summary>
		internal VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai __WITH__()
		{
			if (this.__GetContext__().IsImmutable)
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
		
		[VL.Core.CompilerServices.CreateNew]
		public static VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai Create(VL.Core.NodeContext Node_Context)
		{
			var ____result = new VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai(Node_Context, VL.Core.VLObject.NewIdentity());;
			return ____result.__Create__(Node_Context);
		}
		
		/// <summary>
		/// Checks the stack depth as the other create paths do, then returns the instance
		/// unchanged.
		/// </summary>
		public VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai __Create__(VL.Core.NodeContext Node_Context)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}
		
		/// <summary>
		/// Nothing to update; the same instance is returned on every call.
		/// </summary>
		public VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai Update()
		{
			return this;
		}
		
		[VL.Core.CompilerServices.CreateDefault]
		public static VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai CreateDefault()
		{
			
			var ____result = new VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());;
			return ____result.__CreateDefault__();
		}
		
		public VL_Elementa_Widget_TabsApplication_H8lPolHCLgUMAGdUZhn0Ai __CreateDefault__()
		{
			
			return this;
		}
		
		public void Dispose()
		{
		}
		
		/// <summary>
		/// Makes the context current before calling the empty public Dispose.
		/// </summary>
		void IDisposable.Dispose()
		{
			this.__GetContext__().MakeCurrent();
			this.Dispose();
		}
	}
}

/*
 * Stores one Unset flag with a style property name and, as an IPropertyEditor_I, applies that flag
 * to a Property_M_R passed through SetStyleProperty. Update converts an Elementa.StyleProperties
 * member to its string name and stores it with the flag via __WITH__. __WITH__ returns a copy on
 * change when the context is immutable and writes in place when it is not. The interface entry
 * points make the node context current and forward to the public methods ending in an underscore.
 */
#pragma warning disable 1591

using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive.Object;


namespace _VL_Elementa_Component_Style_.Elementa.Component.Property
{
	[Serializable]
	[Element("P6lMUGGLKYMNL8awB8aFok","CT6t5TMk9IiOT0B0OoydZT",TracingId=320186U)]
	public class SetStylePropertyUnset_Enum_R: VL.Core.VLObject, IPropertyEditor_I, VL.Core.IVLObject, System.IDisposable
	{
		#pragma warning restore 1591
		
		/// <summary>
		/// Cache for CreateDefault, set on the first call and returned unchanged on later calls.
		/// </summary>
		private static SetStylePropertyUnset_Enum_R __DEFAULT__;
		
		#pragma warning disable 1591
		
		[Element("P6lMUGGLKYMNL8awB8aFok","Volmj8tWXogAgBhzA1NhZr",Name="Property Name",TracingId=320203U)]
		public string Property_Name;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","OMIKkkvnxTmS2k1RpckNBp",TracingId=320267U)]
		public bool Unset;
		
		#pragma warning restore 1591
		
		/// <summary>
		/// Copies the arguments directly; an omitted name stays null until __Create__ or
		/// __CreateDefault__ sets it to an empty string.
		/// </summary>
		public SetStylePropertyUnset_Enum_R(NodeContext __context__, uint __identity__, string Property_Name = default, bool Unset = default) : base(__context__, __identity__)
		{
			this.Property_Name = Property_Name;
			this.Unset = Unset;
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Property_Name",ref Property_Name), global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Unset",ref Unset));
		}
		
		#pragma warning disable 1591
		
		[CreateNew]
		internal SetStylePropertyUnset_Enum_R __WITH__ (string Property_Name, bool Unset)
		{
			{
				if (base.__GetContext__().IsImmutable)
				{
					// The string comparison is by value, so an Update that repeats the current
					// enum member and flag returns this.
					if (((Property_Name != this.Property_Name) || (Unset != this.Unset)))
						return (new SetStylePropertyUnset_Enum_R(base.__GetContext__(), base.__GetIdentity__(), Property_Name, Unset));
					return this;
				}
				// When the context is mutable, both fields change on this very object.
				this.Property_Name = Property_Name;
				this.Unset = Unset;
				return this;
			}
		}
		
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateNew]
		public static SetStylePropertyUnset_Enum_R Create (NodeContext Node_Context)
		{
			{
				// The immutable context is set before construction so that this editor and all its
				// updated forms are copy-on-change.
				Node_Context=Node_Context.WithIsImmutable(true);
				var __result__ = new SetStylePropertyUnset_Enum_R(Node_Context,NewIdentity(),null,false);
				return __result__.__Create__(Node_Context);
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public SetStylePropertyUnset_Enum_R __Create__(NodeContext Node_Context)
		{
			{
				System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
				// Because "" differs from the initial null name, this returns a new instance
				// rather than this.
				return __WITH__ ("",false);
			}
		}
		
		#pragma warning restore 1591
		
		public SetStylePropertyUnset_Enum_R Update(global::Elementa.StyleProperties Property_Name_In, bool Unset_In)
		{
			{
				// Only the string form of the enum member is stored, and GetPropertyName hands
				// back exactly that string.
				var Property_Name = ObjectHelpers.ToString(Property_Name_In);
				return __WITH__ (Property_Name,Unset_In);
			}
		}
		
		#pragma warning disable 1591
		
		public SetStylePropertyUnset_Enum_R GetPropertyName_(out string Property_Name_Out)
		{
			string Property_Name_out=default;
			Property_Name_out = Property_Name;
			Property_Name_Out = Property_Name_out;
			return this;
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public SetStylePropertyUnset_Enum_R SetStyleProperty_(Property_M_R Input_In, out Property_M_R Output_Out)
		{
			{
				// Writes the stored Unset flag onto the input through Property_M_R.SetUnset,
				// without comparing the input's Name with Property_Name. The result leaves through
				// Output_Out.
				var Unset = this.Unset;
				Property_M_R Output_Out1 = default;
				// SetUnset returns a new property only if the flag differs in an immutable
				// context; otherwise it returns the input.
				Output_Out1 = Input_In.SetUnset(Unset);
				Output_Out = Output_Out1;
				return this;
			}
		}
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateDefault]
		public static SetStylePropertyUnset_Enum_R CreateDefault ()
		{
			// Lazily creates the default against NodeContext.Current, then keeps returning that
			// single instance.
			return __DEFAULT__ ?? (__DEFAULT__ = __NEW__());
			SetStylePropertyUnset_Enum_R __NEW__()
			{
				{
					var __result__ = new SetStylePropertyUnset_Enum_R(NodeContext.Current.WithIsImmutable(true),NewIdentity(),null,false);
					return __result__.__CreateDefault__();
				}
			}
		}
		
		public SetStylePropertyUnset_Enum_R __CreateDefault__()
		{
			return __WITH__("",false);
		}
		
		#pragma warning restore 1591
		
		#line default
		#line hidden
		#pragma warning disable 1591
		public void Dispose() {  }
		#pragma warning restore 1591
		
		IPropertyEditor_I IPropertyEditor_I.SetStyleProperty(Property_M_R Input_In, out Property_M_R Output_Out)
		{
		    // The editor's context is made current first, so the delegated call runs under it.
		    base.__GetContext__().MakeCurrent();
		    return SetStyleProperty_(Input_In, out Output_Out);
		}
		IPropertyEditor_I IPropertyEditor_I.GetPropertyName(out string Property_Name_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetPropertyName_(out Property_Name_Out);
		}
		void System.IDisposable.Dispose()
		{
		    base.__GetContext__().MakeCurrent();
		    Dispose();
		}
	}
}
#pragma warning restore 1591

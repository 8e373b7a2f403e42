/*
 * Stores one Inherit flag with a style property name and, as an IPropertyEditor_I, writes that
 * flag onto whatever Property_M_R is passed to SetStyleProperty. Update turns an
 * Elementa.StyleProperties member into its string form and stores it with the flag through
 * __WITH__. __WITH__ copies on change in an immutable context and overwrites in place otherwise.
 * The explicit interface methods make the node context current and then delegate to the public
 * methods that end in an underscore.
 */
#pragma warning disable 1591

using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive.Object;


namespace _VL_Elementa_Component_Style_.Elementa.Component.Property
{
	[Serializable]
	[Element("P6lMUGGLKYMNL8awB8aFok","Ll5ZTycOq8eYL4aa4eq2zn",TracingId=319912U)]
	public class SetStylePropertyInherit_Enum_R: VL.Core.VLObject, IPropertyEditor_I, VL.Core.IVLObject, System.IDisposable
	{
		#pragma warning restore 1591
		
		/// <summary>
		/// Shared instance for CreateDefault, filled on the first call and reused after that.
		/// </summary>
		private static SetStylePropertyInherit_Enum_R __DEFAULT__;
		
		#pragma warning disable 1591
		
		[Element("P6lMUGGLKYMNL8awB8aFok","OSVRfiE1chbBkynoOm7dVb",Name="Property Name",TracingId=319933U)]
		public string Property_Name;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","VrAKl6iZtpiMXFcUwuFL97",TracingId=319978U)]
		public bool Inherit;
		
		#pragma warning restore 1591
		
		/// <summary>
		/// Assigns the arguments as given; a name left out stays null until __Create__ or
		/// __CreateDefault__ replaces it with an empty string.
		/// </summary>
		public SetStylePropertyInherit_Enum_R(NodeContext __context__, uint __identity__, string Property_Name = default, bool Inherit = default) : base(__context__, __identity__)
		{
			this.Property_Name = Property_Name;
			this.Inherit = Inherit;
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Property_Name",ref Property_Name), global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Inherit",ref Inherit));
		}
		
		#pragma warning disable 1591
		
		[CreateNew]
		internal SetStylePropertyInherit_Enum_R __WITH__ (string Property_Name, bool Inherit)
		{
			{
				if (base.__GetContext__().IsImmutable)
				{
					// The name is compared by string value, so calling Update again with the same
					// enum member and flag returns this instead of a new editor.
					if (((Property_Name != this.Property_Name) || (Inherit != this.Inherit)))
						return (new SetStylePropertyInherit_Enum_R(base.__GetContext__(), base.__GetIdentity__(), Property_Name, Inherit));
					return this;
				}
				// In a mutable context both fields are overwritten on this object and it is
				// returned.
				this.Property_Name = Property_Name;
				this.Inherit = Inherit;
				return this;
			}
		}
		
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateNew]
		public static SetStylePropertyInherit_Enum_R Create (NodeContext Node_Context)
		{
			{
				// Forcing an immutable context makes the created editor, and every later Update
				// result, copy-on-change.
				Node_Context=Node_Context.WithIsImmutable(true);
				var __result__ = new SetStylePropertyInherit_Enum_R(Node_Context,NewIdentity(),null,false);
				return __result__.__Create__(Node_Context);
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public SetStylePropertyInherit_Enum_R __Create__(NodeContext Node_Context)
		{
			{
				System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
				// The empty string differs from the null passed by Create, so in the immutable
				// context this yields a new instance.
				return __WITH__ ("",false);
			}
		}
		
		#pragma warning restore 1591
		
		public SetStylePropertyInherit_Enum_R Update(global::Elementa.StyleProperties Property_Name_In, bool Inherit_In)
		{
			{
				// The enum member is kept only as its string form, and that string is what
				// GetPropertyName reports.
				var Property_Name = ObjectHelpers.ToString(Property_Name_In);
				return __WITH__ (Property_Name,Inherit_In);
			}
		}
		
		#pragma warning disable 1591
		
		public SetStylePropertyInherit_Enum_R GetPropertyName_(out string Property_Name_Out)
		{
			string Property_Name_out=default;
			Property_Name_out = Property_Name;
			Property_Name_Out = Property_Name_out;
			return this;
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public SetStylePropertyInherit_Enum_R SetStyleProperty_(Property_M_R Input_In, out Property_M_R Output_Out)
		{
			{
				// Only the stored Inherit flag is written, through Property_M_R.SetInherit. The
				// input's Name is not checked here. The edited property leaves through Output_Out
				// and the editor returns itself unchanged.
				var Inherit = this.Inherit;
				Property_M_R Output_Out1 = default;
				// With an immutable input context, SetInherit returns a new property when the flag
				// differs and the input itself when the flag already matches.
				Output_Out1 = Input_In.SetInherit(Inherit);
				Output_Out = Output_Out1;
				return this;
			}
		}
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateDefault]
		public static SetStylePropertyInherit_Enum_R CreateDefault ()
		{
			// The first call builds and caches the default editor against NodeContext.Current, and
			// later calls get the same object.
			return __DEFAULT__ ?? (__DEFAULT__ = __NEW__());
			SetStylePropertyInherit_Enum_R __NEW__()
			{
				{
					var __result__ = new SetStylePropertyInherit_Enum_R(NodeContext.Current.WithIsImmutable(true),NewIdentity(),null,false);
					return __result__.__CreateDefault__();
				}
			}
		}
		
		public SetStylePropertyInherit_Enum_R __CreateDefault__()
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
		    // Makes this editor's context current before delegating, so the work inside runs under
		    // the editor's own context.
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

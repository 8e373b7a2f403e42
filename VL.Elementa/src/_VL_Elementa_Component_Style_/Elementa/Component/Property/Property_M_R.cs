/*
 * Holds one style property as six public fields (a name, a current value, an initial value and
 * three flags) and exposes getters and setters over them. Every setter, Update and
 * SetValueToInitialValue pass through __WITH__. When the node context is immutable, __WITH__
 * returns a fresh instance with the same identity if any field changed, and returns this
 * otherwise. When the context is mutable, it overwrites the fields in place. Create and
 * CreateDefault both force an immutable context, build a blank instance and then fill it through
 * __WITH__, so callers must keep the returned object from each setter rather than the one they
 * called it on.
 */
#pragma warning disable 1591

using System;
using VL.Core;
using VL.Core.CompilerServices;
using _CoreLibBasics_.Primitive.Object.Advanced;


namespace _VL_Elementa_Component_Style_.Elementa.Component.Property
{
	[Serializable]
	[Element("P6lMUGGLKYMNL8awB8aFok","L5UmkHGvZURG0r23MjXrWp",TracingId=318561U)]
	public class Property_M_R: VL.Core.VLObject, System.IDisposable
	{
		#pragma warning restore 1591
		
		/// <summary>
		/// Filled lazily by the first CreateDefault call and returned unchanged by every later
		/// call.
		/// </summary>
		private static Property_M_R __DEFAULT__;
		
		#pragma warning disable 1591
		
		[Element("P6lMUGGLKYMNL8awB8aFok","HlUxX4drbi9RMBD1273Nud",TracingId=318572U)]
		public string Name;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","LzD0OmBm1gfPAMErGrH0V6",TracingId=318585U)]
		public object Value;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","KsQsfHD5JIxU4CIiaA5EGV",TracingId=318604U)]
		public bool Inherit;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","Tl58JDSROFaSZwMw4raNwl",Name="Initial Value",TracingId=318613U)]
		public object Initial_Value;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","SnUMpbmqnRIWdq7PDSvB5x",TracingId=318620U)]
		public bool Unset;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","L0tDNk0jTRhJRSIkJQk4jU",TracingId=318665U)]
		public bool Initial;
		
		#pragma warning restore 1591
		
		/// <summary>
		/// Copies the arguments straight into the fields with no comparison or defaulting, so an
		/// omitted Name or object argument stays null, unlike the empty string and default objects
		/// that Create puts in.
		/// </summary>
		public Property_M_R(NodeContext __context__, uint __identity__, string Name = default, object Value = default, bool Inherit = default, object Initial_Value = default, bool Unset = default, bool Initial = default) : base(__context__, __identity__)
		{
			this.Name = Name;
			this.Value = Value;
			this.Inherit = Inherit;
			this.Initial_Value = Initial_Value;
			this.Unset = Unset;
			this.Initial = Initial;
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			// Keyed update path used by the base class: each field is read from the dictionary
			// under its field name (with the underscore in Initial_Value) or kept as it is, and
			// the full set then goes through __WITH__, so the copy-on-change rules below apply.
			return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Name",ref Name), global::VL.Core.CompilationHelper.GetValueOrExisting<object>(values, "Value",ref Value), global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Inherit",ref Inherit), global::VL.Core.CompilationHelper.GetValueOrExisting<object>(values, "Initial_Value",ref Initial_Value), global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Unset",ref Unset), global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Initial",ref Initial));
		}
		
		#pragma warning disable 1591
		
		[CreateNew]
		internal Property_M_R __WITH__ (string Name, object Value, bool Inherit, object Initial_Value, bool Unset, bool Initial)
		{
			{
				// In an immutable context fields are never written, so an instance already handed
				// out keeps its state.
				if (base.__GetContext__().IsImmutable)
				{
					// Name is compared by string value, but Value and Initial_Value are compared
					// by reference. Passing a different boxed 5 where the field holds another
					// boxed 5 counts as a change and yields a new instance; passing the identical
					// reference does not.
					if ((((((Name != this.Name) || ((object)Value != (object)this.Value)) || (Inherit != this.Inherit)) || ((object)Initial_Value != (object)this.Initial_Value)) || (Unset != this.Unset)) || (Initial != this.Initial))
						return (new Property_M_R(base.__GetContext__(), base.__GetIdentity__(), Name, Value, Inherit, Initial_Value, Unset, Initial));
					// Nothing differed, so the current instance is reused. The copy made above
					// keeps this instance's context and identity.
					return this;
				}
				// In a mutable context the fields are overwritten and the same object is returned,
				// so every holder of this reference sees the change.
				this.Name = Name;
				this.Value = Value;
				this.Inherit = Inherit;
				this.Initial_Value = Initial_Value;
				this.Unset = Unset;
				this.Initial = Initial;
				return this;
			}
		}
		
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateNew]
		public static Property_M_R Create (NodeContext Node_Context)
		{
			{
				// The context is switched to immutable before construction, so this instance and
				// every instance later derived through __WITH__ follow the copy-on-change path.
				Node_Context=Node_Context.WithIsImmutable(true);
				// Fields start as null and false. Because the empty name set by __Create__ differs
				// from null, the __WITH__ there always returns a new instance, and that instance
				// is what Create returns.
				var __result__ = new Property_M_R(Node_Context,NewIdentity(),null,null,false,null,false,false);
				return __result__.__Create__(Node_Context);
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public Property_M_R __Create__(NodeContext Node_Context)
		{
			{
				// Throws InsufficientExecutionStackException when the stack is close to its limit,
				// instead of overflowing during deeply nested creation.
				System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
				return __WITH__ ("", _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault(),false,_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault(),false,false);
			}
		}
		
		#pragma warning restore 1591
		
		/// <summary>
		/// Hands out Name and Value together through out parameters and returns the unchanged
		/// instance, so the call can sit in a chain.
		/// </summary>
		public Property_M_R Split(out string Name_Out, out object Value_Out)
		{
			string Name_out=default;
			object Value_out=default;
			Name_out = Name;
			Value_out = Value;
			Name_Out = Name_out;
			Value_Out = Value_out;
			return this;
		}
		
		#pragma warning disable 1591
		
		public Property_M_R GetInherit(out bool Inherit_Out)
		{
			bool Inherit_out=default;
			Inherit_out = Inherit;
			Inherit_Out = Inherit_out;
			return this;
		}
		
		public Property_M_R GetUnset(out bool Unset_Out)
		{
			bool Unset_out=default;
			Unset_out = Unset;
			Unset_Out = Unset_out;
			return this;
		}
		
		public Property_M_R GetInitial(out bool Initial_Out)
		{
			bool Initial_out=default;
			Initial_out = Initial;
			Initial_Out = Initial_out;
			return this;
		}
		
		public Property_M_R ConstrainType()
		{
			{
				var Value = this.Value;
				var Initial_Value = this.Initial_Value;
				var Initial_Value_Out = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
				var Value_Out = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
				_CoreLibBasics_.Primitive.TypeHelpers.Advanced._Operations_.ConstrainTypes<object>(Value, Initial_Value, Initial_Value_Out, Value_Out);
				return this;
			}
		}
		
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		public Property_M_R GetName(out string Name_Out)
		{
			string Name_out=default;
			Name_out = Name;
			Name_Out = Name_out;
			return this;
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public Property_M_R SetInherit(bool Inherit_In)
		{
			return __WITH__ (Name,Value,Inherit_In,Initial_Value,Unset,Initial);
		}
		
		public Property_M_R SetUnset(bool Unset_In)
		{
			return __WITH__ (Name,Value,Inherit,Initial_Value,Unset_In,Initial);
		}
		
		public Property_M_R SetInitial(bool Initial_In)
		{
			return __WITH__ (Name,Value,Inherit,Initial_Value,Unset,Initial_In);
		}
		
		public Property_M_R SetInitialValue(object Initial_Value_In)
		{
			return __WITH__ (Name,Value,Inherit,Initial_Value_In,Unset,Initial);
		}
		
		public Property_M_R SetValue(object Value_In)
		{
			return __WITH__ (Name,Value_In,Inherit,Initial_Value,Unset,Initial);
		}
		
		public Property_M_R SetName(string Name_In)
		{
			return __WITH__ (Name_In,Value,Inherit,Initial_Value,Unset,Initial);
		}
		
		public Property_M_R GetValue(out object Value_Out)
		{
			object Value_out=default;
			Value_out = Value;
			Value_Out = Value_out;
			return this;
		}
		
		public Property_M_R GetInitialValue(out object Initial_Value_Out)
		{
			object Initial_Value_out=default;
			Initial_Value_out = Initial_Value;
			Initial_Value_Out = Initial_Value_out;
			return this;
		}
		
		/// <summary>
		/// Value receives the same reference that Initial_Value holds, and Initial_Value stays as
		/// it is. If Value already held that reference, the immutable path returns this.
		/// </summary>
		public Property_M_R SetValueToInitialValue()
		{
			{
				var Initial_Value = this.Initial_Value;
				return __WITH__ (Name,Initial_Value,Inherit,Initial_Value,Unset,Initial);
			}
		}
		
		/// <summary>
		/// The parameter order differs from __WITH__: Initial_Value comes third and the flags
		/// arrive as Inherit, Initial, Unset. Each one is routed by name into __WITH__'s order of
		/// Inherit, Initial_Value, Unset, Initial.
		/// </summary>
		public Property_M_R Update(string Name_In, object Value_In, object Initial_Value_In, bool Inherit_In, bool Initial_In, bool Unset_In)
		{
			return __WITH__ (Name_In,Value_In,Inherit_In,Initial_Value_In,Unset_In,Initial_In);
		}
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateDefault]
		public static Property_M_R CreateDefault ()
		{
			// The first call builds the instance against NodeContext.Current and caches it, and
			// later calls return that same object. Its context is immutable, so setters called on
			// the shared default return copies instead of altering it.
			return __DEFAULT__ ?? (__DEFAULT__ = __NEW__());
			Property_M_R __NEW__()
			{
				{
					var __result__ = new Property_M_R(NodeContext.Current.WithIsImmutable(true),NewIdentity(),null,null,false,null,false,false);
					return __result__.__CreateDefault__();
				}
			}
		}
		
		public Property_M_R __CreateDefault__()
		{
			// Fills the same values as __Create__: an empty name, all flags false, and a default
			// object for each of Value and Initial_Value.
			return __WITH__("",_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault(),false,_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault(),false,false);
		}
		
		#pragma warning restore 1591
		
		#line default
		#line hidden
		#pragma warning disable 1591
		public void Dispose() {}
		#pragma warning restore 1591
		
		/// <summary>
		/// The explicit IDisposable entry makes this instance's node context current before it
		/// calls the public Dispose, which has an empty body.
		/// </summary>
		void System.IDisposable.Dispose()
		{
		    base.__GetContext__().MakeCurrent();
		    Dispose();
		}
	}
}
#pragma warning restore 1591

/*
 * Stores a typed value with a style property name and, as an IPropertyEditor_I, writes that value
 * as an object into a Property_M_R through SetValue. Creation needs a struct witness implementing
 * IAdaptiveCreateDefault<T> to supply the starting T, because default(T) is only used until
 * __Create__ or __CreateDefault__ replaces it. Update turns an Elementa.StyleProperties member
 * into its string name and stores it with the value through __WITH__. __WITH__ copies on change in
 * an immutable context and writes in place otherwise. The interface methods make the node context
 * current and then delegate.
 */
#pragma warning disable 1591

using System;
using VL.Core;
using VL.Core.CompilerServices;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Primitive.Object.Advanced;
using VL.Lib.Primitive.Object;


namespace _VL_Elementa_Component_Style_.Elementa.Component.Property
{
	[Serializable]
	[Element("P6lMUGGLKYMNL8awB8aFok","Is6Cq8TZrWjPjbehH3xbVU",TracingId=319555U)]
	public class SetStylePropertyValue_Enum_R<T>: VL.Core.VLObject, IPropertyEditor_I, VL.Core.IVLObject, System.IDisposable
	{
		#pragma warning restore 1591
		
		/// <summary>
		/// Static fields of a generic class exist once per closed T, so each T has its own cached
		/// default. The witness used on the first CreateDefault call for a given T decides the
		/// cached Value, and later calls with another witness get that same object.
		/// </summary>
		private static SetStylePropertyValue_Enum_R<T> __DEFAULT__;
		
		#pragma warning disable 1591
		
		[Element("P6lMUGGLKYMNL8awB8aFok","HddY4mTpj8WSUVtqUPmHYn",Name="Property Name",TracingId=319593U)]
		public string Property_Name;
		
		[Element("P6lMUGGLKYMNL8awB8aFok","TULQ9j1umqKMJLsEQCgFI0",TracingId=319655U)]
		public T Value;
		
		#pragma warning restore 1591
		
		/// <summary>
		/// Assigns the arguments as given; Create and CreateDefault pass default(T) and a null
		/// name, and both are replaced right after.
		/// </summary>
		public SetStylePropertyValue_Enum_R(NodeContext __context__, uint __identity__, string Property_Name = default, T Value = default) : base(__context__, __identity__)
		{
			this.Property_Name = Property_Name;
			this.Value = Value;
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Property_Name",ref Property_Name), global::VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value",ref Value));
		}
		
		#pragma warning disable 1591
		
		[CreateNew]
		internal SetStylePropertyValue_Enum_R<T> __WITH__ (string Property_Name, T Value)
		{
			{
				if (base.__GetContext__().IsImmutable)
				{
					// Value is compared through EqualityComparer<T>.Default. For T = int, an
					// Update from 3 to 3 under the same name returns this, while 3 to 4 returns a
					// new instance.
					if (((Property_Name != this.Property_Name) || (!System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value))))
						return (new SetStylePropertyValue_Enum_R<T>(base.__GetContext__(), base.__GetIdentity__(), Property_Name, Value));
					return this;
				}
				// In a mutable context the fields are overwritten on this object, which is then
				// returned.
				this.Property_Name = Property_Name;
				this.Value = Value;
				return this;
			}
		}
		
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateNew]
		public static SetStylePropertyValue_Enum_R<T> Create<TWitness> (NodeContext Node_Context) where TWitness: struct, IAdaptiveCreateDefault<T>
		{
			{
				// The context is forced immutable, so this editor and every instance derived from
				// it copy on change.
				Node_Context=Node_Context.WithIsImmutable(true);
				var __result__ = new SetStylePropertyValue_Enum_R<T>(Node_Context,NewIdentity(),null,default(T));
				return __result__.__Create__<TWitness>(Node_Context);
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public SetStylePropertyValue_Enum_R<T> __Create__<TWitness>(NodeContext Node_Context) where TWitness: struct, IAdaptiveCreateDefault<T>
		{
			{
				System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
				// TWitness is a struct, so default(TWitness) is a usable value with no allocation,
				// and its CreateDefault supplies the starting Value.
				var Witness = default(TWitness);
				T Value;
				Witness.CreateDefault(out Value);
				// The empty name differs from the null the constructor received, so this returns a
				// new instance.
				return __WITH__ ("",Value);
			}
		}
		
		#pragma warning restore 1591
		
		public SetStylePropertyValue_Enum_R<T> Update(global::Elementa.StyleProperties Property_Name_In, T Value_In)
		{
			{
				// The enum member is stored as its string name, which GetPropertyName later
				// reports.
				var Property_Name = ObjectHelpers.ToString(Property_Name_In);
				return __WITH__ (Property_Name,Value_In);
			}
		}
		
		#pragma warning disable 1591
		
		public SetStylePropertyValue_Enum_R<T> GetPropertyName_(out string Property_Name_Out)
		{
			string Property_Name_out=default;
			Property_Name_out = Property_Name;
			Property_Name_Out = Property_Name_out;
			return this;
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		
		public SetStylePropertyValue_Enum_R<T> SetStyleProperty_(Property_M_R Input_In, out Property_M_R Output_Out)
		{
			{
				// The typed Value is converted to object through CastAs_Generic, with a fresh
				// default object passed as the second argument. Result is what the input property
				// receives.
				var Value_In = Value;
				Property_M_R Output_Out1 = default;
				object Result;
				bool Success;
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs_Generic<T,object>(Value_In, _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault(), out Result, out Success);
				// Only the input's Value is replaced; SetValue carries its Name, Initial_Value and
				// flags over unchanged. The edited property leaves through Output_Out.
				Output_Out1 = Input_In.SetValue(Result);
				Output_Out = Output_Out1;
				return this;
			}
		}
		#pragma warning restore 1591
		
		#pragma warning disable 1591
		
		[CreateDefault]
		public static SetStylePropertyValue_Enum_R<T> CreateDefault<TWitness> () where TWitness: struct, IAdaptiveCreateDefault<T>
		{
			// The lookup is qualified with the closed type, so the cache check and store both hit
			// the field belonging to this T.
			return SetStylePropertyValue_Enum_R<T>.__DEFAULT__ ?? (SetStylePropertyValue_Enum_R<T>.__DEFAULT__ = __NEW__());
			SetStylePropertyValue_Enum_R<T> __NEW__()
			{
				{
					var __result__ = new SetStylePropertyValue_Enum_R<T>(NodeContext.Current.WithIsImmutable(true),NewIdentity(),null,default(T));
					return __result__.__CreateDefault__<TWitness>();
				}
			}
		}
		
		public SetStylePropertyValue_Enum_R<T> __CreateDefault__<TWitness>() where TWitness: struct, IAdaptiveCreateDefault<T>
		{
			{
				// Same witness pattern as __Create__: default(TWitness) supplies the value that
				// the default editor starts with.
				var Witness = default(TWitness);
				T Value;
				Witness.CreateDefault(out Value);
				return __WITH__ ("",Value);
			}
		}
		
		#pragma warning restore 1591
		
		#line default
		#line hidden
		#pragma warning disable 1591
		public void Dispose() {  }
		#pragma warning restore 1591
		
		IPropertyEditor_I IPropertyEditor_I.SetStyleProperty(Property_M_R Input_In, out Property_M_R Output_Out)
		{
		    // Makes this editor's context current before forwarding, so SetStyleProperty_ runs
		    // under it.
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

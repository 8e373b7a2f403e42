/*
 * Answers yes/no questions about an elementum: whether it carries an attribute with a given name,
 * an attribute with a given name and value, a given tag, or a given ID. Each method takes the
 * elementum's component dictionary and asks the shared GetComponent helper for one component type,
 * with __WITNESS__ as the type argument that supplies default instances of the three component
 * types. When the component is missing the answer is false. When it is present, the attribute and
 * tag checks scan its collection with Any_Predicate, and the ID check compares a single string.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using System;
using VL.Lib.Text;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;
using VL.Lib.Animations;
using VL.Lib.Basics.Imaging;
using VL.Lib.Reactive.IO.FileSystem;
using VL.Lang;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Collections_.Collections.Sequence;
using _VL_Elementa_Component_Common_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using VL.Lib.Primitive.Object;

namespace _VL_Elementa_Component_Common_.Elementa.Query.Condition
{
	/// <summary>
	/// Operations of Type Condition
	/// </summary>
	#region PIN DOCUMENTATION
	/// <summary>
	/// operation HasAttribute(Input_In: _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I=default(IElementum_I), Attribute_Name_In: Text = `Name`) : (Result_Out: VL.Lib.Basics.Primitive.Boolean)
	/// operation HasAttributeWithValue(Input_In: _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I=default(IElementum_I), Attribute_Name_In: Text = `Name`, Value_In: T=default(T)) : (Result_Out: VL.Lib.Basics.Primitive.Boolean)
	/// operation HasTag(Input_In: _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I=default(IElementum_I), Tag_In: Any=null) : (Result_Out: VL.Lib.Basics.Primitive.Boolean)
	/// operation HasID(Input_In: _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I=default(IElementum_I), ID_In: Text = `Elementa`) : (Result_Out: VL.Lib.Basics.Primitive.Boolean)
	/// </summary>
	#endregion
	[VL.Core.ElementAttribute(TracingId = 194448u, DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
	public static class _Operations_
	{
		/// <summary>
		/// Gives GetComponent a way to create a default Attributable_Spectral_C,
		/// Taggable_Spectral_C or ID_C; each implementation forwards to that type's own
		/// CreateDefault.
		/// </summary>
		private struct __WITNESS__ : IAdaptiveCreateDefault<Attributable_Spectral_C>, IAdaptiveCreateDefault<Taggable_Spectral_C>, IAdaptiveCreateDefault<ID_C>
		{
			void IAdaptiveCreateDefault<Attributable_Spectral_C>.CreateDefault(out Attributable_Spectral_C Output_Out)
			{
				var component = Attributable_Spectral_C.CreateDefault();
				Output_Out = component;
			}
			void IAdaptiveCreateDefault<Taggable_Spectral_C>.CreateDefault(out Taggable_Spectral_C Output_Out)
			{
				var component = Taggable_Spectral_C.CreateDefault();
				Output_Out = component;
			}
			void IAdaptiveCreateDefault<ID_C>.CreateDefault(out ID_C Output_Out)
			{
				var component = ID_C.CreateDefault();
				Output_Out = component;
			}
		}
		public static void HasAttribute(IElementum_I Input_In, string Attribute_Name_In, out bool Result_Out)
		{
			// hasComponent decides the outcome; attributable is only read when the lookup reports
			// that the component is present.
			Input_In.GetComponents(out ImmutableDictionary<string, IComponent_I> components);
			Attributable_Spectral_C attributable;
			bool hasComponent;
			_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Attributable_Spectral_C, __WITNESS__>(components, out attributable, out hasComponent);
			bool result;
			if (hasComponent)
			{
				attributable.GetAttributes(out ImmutableDictionary<string, object> attributes);
				// The current node context is captured here and made current inside the predicate,
				// so each test runs under the calling node's context.
				var nodeContext = VL.Core.NodeContext.Current;
				bool anyMatch;
				_VL_Collections_.Collections.Sequence._Operations_.Any_Predicate(attributes, (KeyValuePair<string, object> attribute) =>
				{
					using (nodeContext.MakeCurrent())
					{
						// Only keys are compared, using ordinal string equality, and the stored
						// value is ignored. A null name never matches, because an
						// ImmutableDictionary cannot hold a null key.
						return (attribute.Key == Attribute_Name_In);
					}
				}, out anyMatch);
				result = anyMatch;
			}
			else
			{
				result = false;
			}
			Result_Out = result;
		}
		public static void HasAttributeWithValue(IElementum_I Input_In, string Attribute_Name_In, object Value_In, out bool Result_Out)
		{
			Input_In.GetComponents(out ImmutableDictionary<string, IComponent_I> components);
			Attributable_Spectral_C attributable;
			bool hasComponent;
			_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Attributable_Spectral_C, __WITNESS__>(components, out attributable, out hasComponent);
			// The name and value are packed into one pair, and each stored pair is compared
			// against it as a whole, so the value takes part in the match as well as the name.
			var expectedAttribute = new KeyValuePair<string, object>(Attribute_Name_In, Value_In);
			bool result;
			if (hasComponent)
			{
				attributable.GetAttributes(out ImmutableDictionary<string, object> attributes);
				var nodeContext = VL.Core.NodeContext.Current;
				bool anyMatch;
				_VL_Collections_.Collections.Sequence._Operations_.Any_Predicate(attributes, (KeyValuePair<string, object> attribute) =>
				{
					using (nodeContext.MakeCurrent())
					{
						// The whole KeyValuePair goes to ObjectHelpers.Eq rather than the key
						// alone, so a stored attribute with the right name but a different value
						// should not count.
						return (ObjectHelpers.Eq(attribute, expectedAttribute));
					}
				}, out anyMatch);
				result = anyMatch;
			}
			else
			{
				result = false;
			}
			Result_Out = result;
		}
		public static void HasTag(IElementum_I Input_In, object Tag_In, out bool Result_Out)
		{
			Input_In.GetComponents(out ImmutableDictionary<string, IComponent_I> components);
			Taggable_Spectral_C taggable;
			bool hasComponent;
			_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Taggable_Spectral_C, __WITNESS__>(components, out taggable, out hasComponent);
			bool result;
			if (hasComponent)
			{
				// Tags sit in an ImmutableHashSet, but membership is found by scanning with
				// ObjectHelpers.Eq instead of the set's own lookup, so the result follows Eq's
				// notion of equality.
				taggable.GetTags(out ImmutableHashSet<object> tags);
				var nodeContext = VL.Core.NodeContext.Current;
				bool anyMatch;
				_VL_Collections_.Collections.Sequence._Operations_.Any_Predicate(tags, (object tag) =>
				{
					using (nodeContext.MakeCurrent())
					{
						return (ObjectHelpers.Eq(tag, Tag_In));
					}
				}, out anyMatch);
				result = anyMatch;
			}
			else
			{
				result = false;
			}
			Result_Out = result;
		}
		public static void HasID(IElementum_I Input_In, string ID_In, out bool Result_Out)
		{
			Input_In.GetComponents(out ImmutableDictionary<string, IComponent_I> components);
			ID_C idComponent;
			bool hasComponent;
			_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<ID_C, __WITNESS__>(components, out idComponent, out hasComponent);
			bool result;
			if (hasComponent)
			{
				idComponent.GetID(out string id);
				// This is ordinal string equality, so a null ID_In matches only a null stored ID,
				// and differences in case make the check fail.
				result = (id == ID_In);
			}
			else
			{
				result = false;
			}
			Result_Out = result;
		}
	}
}

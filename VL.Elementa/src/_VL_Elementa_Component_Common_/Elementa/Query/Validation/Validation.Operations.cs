/*
 * Wraps each Condition check in a Validation_R record. The check's boolean becomes the record's
 * met flag, together with a fixed priority and a not-required flag. Attribute and tag checks carry
 * priority 10, and the ID check carries 100. Each record gets its own node sub-context, keyed by
 * an identifier pair that differs at every call site.
 */
using System;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;
using VL.Lib.Text;
using VL.Lib.Animations;
using VL.Lib.Basics.Imaging;
using VL.Lib.Reactive.IO.FileSystem;
using VL.Lang;

namespace _VL_Elementa_Component_Common_.Elementa.Query.Validation
{
	/// <summary>
	/// Operations of Type Validation
	/// </summary>
	#region PIN DOCUMENTATION
	/// <summary>
	/// operation HasAttribute(Input_In: _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I=default(IElementum_I), Attribute_Name_In: Text = `Name`) : (Output_Out: _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R)
	/// </summary>
	#endregion
	[VL.Core.ElementAttribute(TracingId = 194448u, DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
	public static partial class _Operations_
	{
		/// <summary>
		/// An empty marker type passed to CreateSubContext, which ties each created sub-context to
		/// this class.
		/// </summary>
		private struct __WITNESS__ { }
		public static void HasAttribute(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, string Attribute_Name_In, out _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Out)
		{
			// Priority and the required flag are constants for each check, not inputs, so changing
			// them here changes every HasAttribute validation.
			int priority = 10;
			bool isRequired = false;
			bool conditionMet;
			_VL_Elementa_Component_Common_.Elementa.Query.Condition._Operations_.HasAttribute(Input_In, Attribute_Name_In, out conditionMet);
			// Each of the four call sites passes its own identifier pair and number to
			// CreateSubContext; a newly added check needs values distinct from these.
			var validation = _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R.Create(VL.Core.NodeContext.Current.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "QIZLWkAU1PpMqAqXIdQqns", 200099U, typeof(__WITNESS__)), conditionMet, priority, isRequired);
			Output_Out = validation;
		}
		public static void HasAttributeWithValue(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, string Attribute_Name_In, object Value_In, out _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Out)
		{
			int priority = 10;
			bool isRequired = false;
			bool conditionMet;
			_VL_Elementa_Component_Common_.Elementa.Query.Condition._Operations_.HasAttributeWithValue(Input_In, Attribute_Name_In, Value_In, out conditionMet);
			var validation = _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R.Create(VL.Core.NodeContext.Current.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "EhDG9Ak46TOUpx6mhu2Mk6", 200394U, typeof(__WITNESS__)), conditionMet, priority, isRequired);
			Output_Out = validation;
		}
		public static void HasTag(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, object Tag_In, out _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Out)
		{
			int priority = 10;
			bool isRequired = false;
			bool conditionMet;
			_VL_Elementa_Component_Common_.Elementa.Query.Condition._Operations_.HasTag(Input_In, Tag_In, out conditionMet);
			var validation = _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R.Create(VL.Core.NodeContext.Current.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "JmIXEb8s7JXHavxKAJyEU0", 204009U, typeof(__WITNESS__)), conditionMet, priority, isRequired);
			Output_Out = validation;
		}
		public static void HasID(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, string ID_In, out _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Out)
		{
			// The ID check is the one case given priority 100, ten times the value of the
			// attribute and tag checks.
			int priority = 100;
			bool isRequired = false;
			bool conditionMet;
			_VL_Elementa_Component_Common_.Elementa.Query.Condition._Operations_.HasID(Input_In, ID_In, out conditionMet);
			var validation = _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R.Create(VL.Core.NodeContext.Current.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "C0I5CtAVGMrCfS30VbqoWz", 213457U, typeof(__WITNESS__)), conditionMet, priority, isRequired);
			Output_Out = validation;
		}
	}
}

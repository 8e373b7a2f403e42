/*
 * Holds one validation result: a validity flag, an integer specificity and a dynamic flag.
 * Instances made by Create or CreateDefault carry an immutable context. In that context __WITH__
 * returns the same object when no value changes, and otherwise a new object that keeps the same
 * identity. In a mutable context it overwrites the fields in place. The getters return the
 * instance alongside their out values so calls can chain, and CreateDefault hands out one cached
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.IO;
using VL.Lib.IO.Imaging;
using VL.Model;

namespace _VL_Elementa_Query_.Elementa.Query.Validation
{
    [ElementAttribute(TracingId = 194323u, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP", PersistentId = "LW9zSclex0IPTE4yivvuYN")]
    [Serializable]
    public class Validation_R : VLObject, IDisposable 
    {
		[ElementAttribute(TracingId = 194344u, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP", PersistentId = "E8q4oPkjEtNPfxhxEGbhR5", Name = "Is Valid")]
		public bool Is_Valid;

		[ElementAttribute(TracingId = 194357u, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP", PersistentId = "VhMIJDUBMEGPlNaeC9klnk")]
		public int Specificity;

		[ElementAttribute(TracingId = 194370u, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP", PersistentId= "HbwyHUWsvutQDIW0A72jJY", Name= "Is Dynamic")]
		public bool Is_Dynamic;

		public Validation_R(NodeContext __context__, uint __identity__, bool Is_Valid = default, int Specificity = default, bool Is_Dynamic = default) : base(__context__, __identity__)
		{
		 	this.Is_Valid = Is_Valid;
		 	this.Specificity = Specificity;
		 	this.Is_Dynamic = Is_Dynamic;
		}

		/// <summary>
		/// Looks up each field under its own name and passes the results to __WITH__, so the
		/// immutable-copy rule applies here as well.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(
				values.GetValueOrExisting("Is_Valid", ref Is_Valid),
				values.GetValueOrExisting("Specificity", ref Specificity),
				values.GetValueOrExisting("Is_Dynamic", ref Is_Dynamic)
				);
		}

		internal _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R __WITH__(bool Is_Valid, int Specificity, bool Is_Dynamic)
		{
			// Example: on an immutable instance (true, 3, false), SetIsValid(true) returns this,
			// while SetIsValid(false) returns a new instance with the same identity.
			if (__GetContext__().IsImmutable)
			{
				if (Is_Valid == this.Is_Valid && Specificity == this.Specificity && Is_Dynamic == this.Is_Dynamic)
				{
					return this;
				}
				else
				{
					return new _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R(__GetContext__(), __GetIdentity__(), Is_Valid, Specificity, Is_Dynamic);
				}
			}
			// Mutable context: the fields change in place, so every holder of this reference sees
			// the new values.
			this.Is_Valid = Is_Valid;
			this.Specificity = Specificity;
			this.Is_Dynamic = Is_Dynamic;
			return this;
		}

		[CreateNew()]
		public static _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Create(NodeContext Node_Context, [SerializedDefaultValue(@"True", false)] bool Is_Valid_In, int Specificity_In, bool Is_Dynamic_In)
		{
			// Immutability is set before construction so that __WITH__ in __Create__ copies
			// instead of mutating. The constructed object starts at (false, 0, false). So
			// Create(ctx, false, 0, false) returns that object, while Create(ctx, true, 0, false)
			// returns a second instance.
			Node_Context = Node_Context.WithIsImmutable(true);
			var __result__ = new _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R(Node_Context, VLObject.NewIdentity());
			return __result__.__Create__(Node_Context, Is_Valid_In, Specificity_In, Is_Dynamic_In);
		}

		public _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R __Create__(NodeContext Node_Context, [SerializedDefaultValue(@"True", false)] bool Is_Valid_In, int Specificity_In, bool Is_Dynamic_In)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted,
			// instead of letting a stack overflow end the process.
			global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			
			return __WITH__(Is_Valid_In, Specificity_In, Is_Dynamic_In);
		}
		
		/// <summary>
		/// Reads all three fields and returns this unchanged.
		/// </summary>
		public _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Split(out bool Is_Valid_Out, out int Specificity_Out, out bool Is_Dynamic_Out)
		{
			bool temp0 = Is_Valid;
			int temp1 = Specificity;
			bool temp2 = Is_Dynamic;
			Is_Valid_Out = temp0;
			Specificity_Out = temp1;
			Is_Dynamic_Out = temp2;
			return this;
		}

		public _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R GetIsDynamic(out bool Is_Dynamic_Out)
		{
			bool temp0 = Is_Dynamic;
			Is_Dynamic_Out = temp0;
			return this;
		}
		
		public _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R GetIsValid(out bool Is_Valid_Out)
		{
			bool temp0 = Is_Valid;
			Is_Valid_Out = temp0;
			return this;
		}
		
		public _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R GetSpecificity(out int Specificity_Out)
		{
			int temp0 = Specificity;
			Specificity_Out = temp0;
			return this;
		}
		
		/// <summary>
		/// Keeps the current specificity and dynamic flag and changes only the validity flag.
		/// </summary>
		public _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R SetIsValid(bool Is_Valid_In)
		{
			return __WITH__(Is_Valid_In, Specificity, Is_Dynamic);
		}


		/// <summary>
		/// Filled on the first CreateDefault call, using the NodeContext.Current of that call, then
		/// returned by every later call.
		/// </summary>
		private static _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R __DEFAULT__;

		[CreateDefault()]
		public static _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R CreateDefault()
		{
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());

			_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R __COMPUTE__()
			{
				var __result__ = new _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R(NodeContext.Current.WithIsImmutable(true), VLObject.NewIdentity());
				return __result__.__CreateDefault__();
			}
		}

		public _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R __CreateDefault__()
		{
			// The constructor already set these values, so __WITH__ returns this. Is_Valid
			// defaults to false here, while Create's serialized default is True.
			return __WITH__(false, 0, false);
		}
		
		#region Component Model
		public void Dispose() { }
		
		/// <summary>
		/// Makes this object's context current while the public Dispose runs.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			using (__GetContext__().MakeCurrent())
				Dispose();
		}
		#endregion
	}
} // namespace

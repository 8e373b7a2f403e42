/*
 * Holds a pair of strings, a name and a value, as a VL object: Name_In goes into
 * __slot_O7krHOh4QJPLRFcfLMAddz and Value_In into __slot_Lq0R7n9VTnDPtITi4yoGra. Create builds an
 * instance on an immutable node context and passes both strings to __WITH__. When the context is
 * immutable, __WITH__ returns a new instance if a string differs and the same instance if not.
 * Update reads both strings back out, and CreateDefault hands out one cached instance holding two
 * empty strings.
 */
using System;
using VL.Lib.IO.File;
using VL.Lib.Reactive;
using VL.Lib.Collections;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

using VL.Lang.PublicAPI;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace _VL_HTTP_.IO.HTTP.Experimental
{
	[VL.Core.ElementAttribute(TracingId=86317u, DocumentId="GLM1d2Y2hD2MHwjLKXZpSR", PersistentId="Dsgt8N52s05NHYTpHk0BjL")]
	[System.Serializable]
	public class NameValueParameter_R : VL.Core.VLObject, System.IDisposable
	{
		/// <summary>
		/// Filled on the first CreateDefault call and returned by every later call.
		/// </summary>
		static NameValueParameter_R __DEFAULT__;
		
		[VL.Core.ElementAttribute(TracingId=86373u, DocumentId="GLM1d2Y2hD2MHwjLKXZpSR", PersistentId="O7krHOh4QJPLRFcfLMAddz")]
		public string __slot_O7krHOh4QJPLRFcfLMAddz;
		
		[VL.Core.ElementAttribute(TracingId=86384u, DocumentId="GLM1d2Y2hD2MHwjLKXZpSR", PersistentId="Lq0R7n9VTnDPtITi4yoGra")]
		public string __slot_Lq0R7n9VTnDPtITi4yoGra;
		
		/// <summary>
		/// Stores both strings directly without the change check in __WITH__; omitted arguments
		/// leave the fields null.
		/// </summary>
		public NameValueParameter_R(VL.Core.NodeContext __context__, uint __identity__, string __slot_O7krHOh4QJPLRFcfLMAddz = default(string), string __slot_Lq0R7n9VTnDPtITi4yoGra = default(string)) : base(__context__, __identity__)
		{
			this.__slot_O7krHOh4QJPLRFcfLMAddz = __slot_O7krHOh4QJPLRFcfLMAddz;
			this.__slot_Lq0R7n9VTnDPtITi4yoGra = __slot_Lq0R7n9VTnDPtITi4yoGra;
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			// Each slot takes the dictionary entry under its field name if present and otherwise
			// its current value, so a partial dictionary changes only the keys it contains.
			return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "__slot_O7krHOh4QJPLRFcfLMAddz", ref __slot_O7krHOh4QJPLRFcfLMAddz), VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "__slot_Lq0R7n9VTnDPtITi4yoGra", ref __slot_Lq0R7n9VTnDPtITi4yoGra));
		}
		
		internal NameValueParameter_R __WITH__(string __slot_O7krHOh4QJPLRFcfLMAddz, string __slot_Lq0R7n9VTnDPtITi4yoGra)
		{
			if (base.__GetContext__().IsImmutable)
			{
				// String != compares by value, so holding ("a","b") and passing ("a","c") yields a
				// new object with the same context and identity, while passing ("a","b") returns
				// this.
				if (__slot_O7krHOh4QJPLRFcfLMAddz != this.__slot_O7krHOh4QJPLRFcfLMAddz || __slot_Lq0R7n9VTnDPtITi4yoGra != this.__slot_Lq0R7n9VTnDPtITi4yoGra)
				{
					return new NameValueParameter_R(base.__GetContext__(), base.__GetIdentity__(), __slot_O7krHOh4QJPLRFcfLMAddz, __slot_Lq0R7n9VTnDPtITi4yoGra);
				}
				return this;
			}
			// With a mutable context, the fields are overwritten in place and every holder of this
			// reference sees the change.
			this.__slot_O7krHOh4QJPLRFcfLMAddz = __slot_O7krHOh4QJPLRFcfLMAddz;
			this.__slot_Lq0R7n9VTnDPtITi4yoGra = __slot_Lq0R7n9VTnDPtITi4yoGra;
			return this;
		}

		[VL.Core.CompilerServices.CreateNewAttribute]
		public static NameValueParameter_R Create(VL.Core.NodeContext Node_Context, System.String Name_In, System.String Value_In)
		{
			// Forcing immutability makes __WITH__ copy instead of mutating.
			Node_Context = Node_Context.WithIsImmutable(isImmutable: true);
			NameValueParameter_R __instance__ = new _VL_HTTP_.IO.HTTP.Experimental.NameValueParameter_R(Node_Context, VL.Core.VLObject.NewIdentity());
			return __instance__.__Create__(Node_Context, Name_In, Value_In);
		}
		
		/// <summary>
		/// Creates a new instance of _VL_HTTP_.IO.HTTP.Experimental.NameValueParameter from Name_In and Value_In (ignoring its current state).
		/// </summary>
		public NameValueParameter_R __Create__(VL.Core.NodeContext Node_Context, System.String Name_In, System.String Value_In)
		{
			// Throws InsufficientExecutionStackException if too little stack remains.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return __WITH__(Name_In, Value_In);
		}
		
		/// <summary>
		/// Writes the current data to the optional outputs.
		/// </summary>
		public NameValueParameter_R Update(out System.String Name_Out, out System.String Value_Out)
		{
			Name_Out = __slot_O7krHOh4QJPLRFcfLMAddz;
			Value_Out = __slot_Lq0R7n9VTnDPtITi4yoGra;
			return this;
		}
		
		
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		public static NameValueParameter_R CreateDefault()
		{
			NameValueParameter_R __COMPUTE__()
			{
				NameValueParameter_R __instance__ = new _VL_HTTP_.IO.HTTP.Experimental.NameValueParameter_R(VL.Core.NodeContext.Current.WithIsImmutable(isImmutable: true), VL.Core.VLObject.NewIdentity());
				return __instance__.__CreateDefault__();
			}
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
		}
		
		/// <summary>
		/// Creates a new default instance of _VL_HTTP_.IO.HTTP.Experimental.NameValueParameter.
		/// </summary>
		public NameValueParameter_R __CreateDefault__()
		{
			// Uses empty strings, not the null that the constructor defaults give.
			return __WITH__("", "");
		}
		
		/// <summary>
		/// Holds nothing to release.
		/// </summary>
		public void Dispose()
		{
		}
		void System.IDisposable.Dispose()
		{
			// Makes this instance's node context current before running the public Dispose.
			base.__GetContext__().MakeCurrent();
			Dispose();
		}
	}
}

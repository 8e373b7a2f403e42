/*
 * Node operations for KeepAlive<T>. Create_H makes the instance, and Update_H forwards a message
 * observable and an enabled flag to it, returning the observable it gives back along with the same
 * instance.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using _VL_Reactive_.Reactive.KeepAlive;
using Int32 = System.Int32;
using Single = System.Single;
using IntPtr = System.IntPtr;
using UInt32 = System.UInt32;
using Guid = System.Guid;
using Boolean = System.Boolean;
using String = System.String;
using UInt64 = System.UInt64;
using Object = System.Object;
using System.Runtime.CompilerServices;
using _CoreLibBasics_;

#pragma warning disable 109 // Suppress warning about new keyword not required

namespace _VL_Reactive_.Reactive.KeepAlive
{
	[Element(TracingId = 70883u, DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
	public static class _Operations_
	{
		[CreateNew]
		public static void Create_H<T>(NodeContext Node_Context, out KeepAlive<T> Output_Out)
		{
			var c = new KeepAlive<T>(
								);
			Output_Out = c;
		}
		/// <summary>
		/// SerializedDefaultValue marks Enabled_In as true when the caller leaves it unset, so a
		/// fresh node starts enabled.
		/// </summary>
		public static void Update_H<T>(KeepAlive<T> Input_In, IObservable<T> Message_In, [SerializedDefaultValue("True", false)] Boolean Enabled_In, out KeepAlive<T> Output_Out, out IObservable<T> Result_Out)
		{var c = Input_In.Update(
					Message_In, Enabled_In);
			Output_Out = Input_In;
			Result_Out = c;
		}
		
	}
}
#pragma warning restore

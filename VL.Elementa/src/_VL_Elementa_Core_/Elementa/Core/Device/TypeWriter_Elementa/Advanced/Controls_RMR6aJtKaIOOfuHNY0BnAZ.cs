/*
 * Turns each keyboard notification into a spread of text-editing commands (ControlData_R) for
 * inserting, erasing, moving the cursor, selecting, clipboard use and word jumps. Update compares
 * key names from the notification with the static name slots and builds one candidate command per
 * kind. It appends only the commands whose trigger holds, always in the same order. Two flip-flops
 * carry the held state of Back and Delete from one call to the next, and the last key-down name is
 * kept too. Create or CreateDefault must run before Update, and callers must keep the instance
 * that each call returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Reactive;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace _VL_Elementa_Core_.Elementa.Core.Device.TypeWriter_Elementa.Advanced
{
	#pragma warning disable 1573, 0292, 0168, 0219, 0162
	
	[Serializable]
	[VL.Core.ElementAttribute(TracingId = 197671u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "RMR6aJtKaIOOfuHNY0BnAZ")]
	public partial class Controls_RMR6aJtKaIOOfuHNY0BnAZ 
	               : VL.Core.VLObject
	               , IDisposable
	{
	    /// <summary>
	    /// Marker type passed to CreateSubContext in __Create__ when the two child flip-flops get
	    /// their node contexts.
	    /// </summary>
	    private struct __WITNESS__ { }
	    /// <summary>
	    /// Each name slot is compared by string equality with the result of
	    /// KeyboardNodes.ToKeyName, and each slot feeds exactly one comparison in Update. Several
	    /// names repeat across slots, so editing one slot changes only its own test. Back is tested
	    /// against keyName, which is set on key-down and on key-up, so both edges of Back drive the
	    /// first flip-flop.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 197706u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "KTSBKjGR4UQNMrgP5AVbQ2")]
	    public static string __slot_KTSBKjGR4UQNMrgP5AVbQ2 = @"Back";
	    
	    /// <summary>
	    /// Tested like Back, on both edges, and drives the second flip-flop.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 197732u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "EJN5O53liCcLwBtHD0Jykh")]
	    public static string __slot_EJN5O53liCcLwBtHD0Jykh = @"Delete";
	    
	    /// <summary>
	    /// Tab and Return count only on key-down and set their own flags on the insert command.
	    /// Their characters are control characters, so the printable test would drop them.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 198341u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "VcRkglTdTqgQZoi5FIDGPS")]
	    public static string __slot_VcRkglTdTqgQZoi5FIDGPS = @"Tab";
	    
	    [VL.Core.ElementAttribute(TracingId = 198494u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "BqP5CM6Al8NO4OBaSX8rnS")]
	    public static string __slot_BqP5CM6Al8NO4OBaSX8rnS = @"Return";
	    
	    /// <summary>
	    /// This Left, and the Right, Up and Down slots after it, are tested against plainKeyName.
	    /// That name is empty while Ctrl is held, so these slots give plain cursor moves only.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 198739u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "KdYLtIoGSxPPxpRUKhzdEc")]
	    public static string __slot_KdYLtIoGSxPPxpRUKhzdEc = @"Left";
	    
	    [VL.Core.ElementAttribute(TracingId = 198825u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "S9gCUfIGarHL6OFLlw6Uwl")]
	    public static string __slot_S9gCUfIGarHL6OFLlw6Uwl = @"Right";
	    
	    [VL.Core.ElementAttribute(TracingId = 198905u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "OaynOyP9fc1PatSitWKat0")]
	    public static string __slot_OaynOyP9fc1PatSitWKat0 = @"Up";
	    
	    [VL.Core.ElementAttribute(TracingId = 198984u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "N8ODXJaD2LiOVKUMRfoxTK")]
	    public static string __slot_N8ODXJaD2LiOVKUMRfoxTK = @"Down";
	    
	    /// <summary>
	    /// Escape on key-down clears the selection.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 199832u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "R3dJcd97IaBNX7kitFvvm5")]
	    public static string __slot_R3dJcd97IaBNX7kitFvvm5 = @"Escape";
	    
	    /// <summary>
	    /// This Left, with the Right, Up, Down, Home, End, PageUp and Next slots that pair with it,
	    /// is tested against keyDownName whatever the Ctrl state. These slots only decide whether
	    /// the selection is cleared or extended.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 199855u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "PccKxiQQxQlMH8LFExErla")]
	    public static string __slot_PccKxiQQxQlMH8LFExErla = @"Left";
	    
	    [VL.Core.ElementAttribute(TracingId = 199891u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "PHXXIk110PmMkIaBxRMzn7")]
	    public static string __slot_PHXXIk110PmMkIaBxRMzn7 = @"Right";
	    
	    /// <summary>
	    /// A together with Ctrl selects all.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 200164u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Go11D9JNfxqMDIOEcATre8")]
	    public static string __slot_Go11D9JNfxqMDIOEcATre8 = @"A";
	    
	    /// <summary>
	    /// C, X and V are tested together with Ctrl and mean copy, cut and paste.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 200430u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "TI1VXsnzYV3QISE4PvTDqc")]
	    public static string __slot_TI1VXsnzYV3QISE4PvTDqc = @"C";

	    [VL.Core.ElementAttribute(TracingId = 200693u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "JJq4RtUeP2KLAn4em4QMbT")]
	    public static string __slot_JJq4RtUeP2KLAn4em4QMbT = @"V";

	    /// <summary>
	    /// Left and Right together with Ctrl are word jumps.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 200850u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "OGOPYBr2QbZMygMMKKKvNG")]
	    public static string __slot_OGOPYBr2QbZMygMMKKKvNG = @"Left";

	    [VL.Core.ElementAttribute(TracingId = 200885u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "BHcc3sqGpk8OJOt1MuuXuM")]
	    public static string __slot_BHcc3sqGpk8OJOt1MuuXuM = @"Right";
	    
	    [VL.Core.ElementAttribute(TracingId = 201121u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "LVci1g73mjDP0ibR31uGPe")]
	    public static string __slot_LVci1g73mjDP0ibR31uGPe = @"Up";
	    
	    [VL.Core.ElementAttribute(TracingId = 201168u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "LnVWHUKjeIXO8q3icgqy31")]
	    public static string __slot_LnVWHUKjeIXO8q3icgqy31 = @"Down";
	    
	    [VL.Core.ElementAttribute(TracingId = 201281u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "SGnZwD7A9rUQOBdggJ0IvU")]
	    public static string __slot_SGnZwD7A9rUQOBdggJ0IvU = @"X";
	    
	    /// <summary>
	    /// Home, End, PageUp and Next are plain cursor moves. Page down is matched by the name
	    /// "Next", so this string must match what ToKeyName returns for that key.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 203209u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "HBnEUm8bRs6OXd4SZlpLRb")]
	    public static string __slot_HBnEUm8bRs6OXd4SZlpLRb = @"Home";
	    
	    [VL.Core.ElementAttribute(TracingId = 203239u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "VOP8Qz2emTBLqwghSiqSMI")]
	    public static string __slot_VOP8Qz2emTBLqwghSiqSMI = @"End";
	    
	    [VL.Core.ElementAttribute(TracingId = 203277u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "R4JJDTYoSUJPqMtd5PQhWb")]
	    public static string __slot_R4JJDTYoSUJPqMtd5PQhWb = @"Home";
	    
	    [VL.Core.ElementAttribute(TracingId = 203310u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "DZeiy5Y7KRBNqdqsOp9Wve")]
	    public static string __slot_DZeiy5Y7KRBNqdqsOp9Wve = @"End";
	    
	    [VL.Core.ElementAttribute(TracingId = 203345u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "KCMn4XyO4x1Nirig7xwAhk")]
	    public static string __slot_KCMn4XyO4x1Nirig7xwAhk = @"PageUp";
	    
	    [VL.Core.ElementAttribute(TracingId = 203360u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "MnLBldG6YE8Pu7ioM0LYnA")]
	    public static string __slot_MnLBldG6YE8Pu7ioM0LYnA = @"Next";
	    
	    [VL.Core.ElementAttribute(TracingId = 203387u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "HCdl3ClpyOWNEQbmRJfEeE")]
	    public static string __slot_HCdl3ClpyOWNEQbmRJfEeE = @"PageUp";
	    
	    [VL.Core.ElementAttribute(TracingId = 203419u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "UtxAOk2Pc1ZQXxRIo8N2Gc")]
	    public static string __slot_UtxAOk2Pc1ZQXxRIo8N2Gc = @"Next";
	    
	    #pragma warning disable 649 
	    /// <summary>
	    /// Key-down name from the latest Update, or empty when that call had no key-down. Create
	    /// and CreateDefault start it empty, and Update never reads it back.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 203124u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "V0qtl5y9FN8PIxOxAixCE5")]
	    public System.String __slot_V0qtl5y9FN8PIxOxAixCE5;
	    
	    #pragma warning restore 649 
	    
	    /// <summary>
	    /// Held state of Back: set on Back key-down, reset on Back key-up, and read through
	    /// GetState on every Update.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 203463u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "TroBzfsaSWcKPT4oVIuDtU", IsManaged=true, IsAutoGenerated=true)]
	    public  _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_TrcDcwhlSKvNFK6sNRdOhU;

	    /// <summary>
	    /// Held state of Delete, kept the same way as Back in the field above.
	    /// </summary>
	    [VL.Core.ElementAttribute(TracingId = 203513u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "AlsmYsKgWjkNRK07R6m8UE", IsManaged=true, IsAutoGenerated=true)]
	    public  _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_AlteMkYoMiaONF17J0s6DA;
	    
	    /// <summary>
	    /// The child arguments default to null. Create and CreateDefault supply real flip-flops,
	    /// and Update needs both to be non-null because it calls Set, Reset or GetState on them.
	    /// </summary>
	    public Controls_RMR6aJtKaIOOfuHNY0BnAZ(VL.Core.NodeContext __context__, UInt32 __identity__, String __slot_V0qtl5y9FN8PIxOxAixCE5 = null, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_TrcDcwhlSKvNFK6sNRdOhU = null, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_AlteMkYoMiaONF17J0s6DA = null)
		       : base(__context__, __identity__)
	    {
	    	this.__slot_V0qtl5y9FN8PIxOxAixCE5 = __slot_V0qtl5y9FN8PIxOxAixCE5;
	    	this.FlipFlop_TrcDcwhlSKvNFK6sNRdOhU = FlipFlop_TrcDcwhlSKvNFK6sNRdOhU;
	    	this.FlipFlop_AlteMkYoMiaONF17J0s6DA = FlipFlop_AlteMkYoMiaONF17J0s6DA;
	    }
	    
	    /// <summary>
	    /// Rebuilds the object from a name/value map, and each missing entry keeps the current
	    /// field. The flip-flops are looked up under keys made from the persistent ids in their
	    /// field attributes, not from their field names.
	    /// </summary>
	    protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<String, Object> values)
	    {
	    	return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<String>(values, "__slot_V0qtl5y9FN8PIxOxAixCE5", ref __slot_V0qtl5y9FN8PIxOxAixCE5), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_TroBzfsaSWcKPT4oVIuDtU", ref FlipFlop_TrcDcwhlSKvNFK6sNRdOhU), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_AlsmYsKgWjkNRK07R6m8UE", ref FlipFlop_AlteMkYoMiaONF17J0s6DA));
	    }
	    
	    internal Controls_RMR6aJtKaIOOfuHNY0BnAZ __WITH__(String __slot_V0qtl5y9FN8PIxOxAixCE5, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_TrcDcwhlSKvNFK6sNRdOhU, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_AlteMkYoMiaONF17J0s6DA)
	    {
	    	// In an immutable context, if all three values are equal by == to the current ones,
	    	// this same object comes back. Otherwise a new instance is built with the same context
	    	// and identity.
	    	if(this.__GetContext__().IsImmutable)
	    	{
		    	if(__slot_V0qtl5y9FN8PIxOxAixCE5 == this.__slot_V0qtl5y9FN8PIxOxAixCE5 && FlipFlop_TrcDcwhlSKvNFK6sNRdOhU == this.FlipFlop_TrcDcwhlSKvNFK6sNRdOhU && FlipFlop_AlteMkYoMiaONF17J0s6DA == this.FlipFlop_AlteMkYoMiaONF17J0s6DA)
		    		return this;
		        return new Controls_RMR6aJtKaIOOfuHNY0BnAZ(this.__GetContext__(), this.__GetIdentity__(), __slot_V0qtl5y9FN8PIxOxAixCE5, FlipFlop_TrcDcwhlSKvNFK6sNRdOhU, FlipFlop_AlteMkYoMiaONF17J0s6DA);
			}
			else
			{
				// In a mutable context the fields are overwritten in place and the same object is
				// returned.
				this.__slot_V0qtl5y9FN8PIxOxAixCE5 = __slot_V0qtl5y9FN8PIxOxAixCE5;
		    	this.FlipFlop_TrcDcwhlSKvNFK6sNRdOhU = FlipFlop_TrcDcwhlSKvNFK6sNRdOhU;
		    	this.FlipFlop_AlteMkYoMiaONF17J0s6DA = FlipFlop_AlteMkYoMiaONF17J0s6DA;
		    	return this;
			}
	    }
	    
	    #pragma warning disable 1591
	    
	    [VL.Core.CompilerServices.CreateNewAttribute]
	    public static Controls_RMR6aJtKaIOOfuHNY0BnAZ Create(VL.Core.NodeContext Node_Context)
	    {
		    // Each created instance gets a fresh identity before its children are built.
		    Controls_RMR6aJtKaIOOfuHNY0BnAZ instance = new Controls_RMR6aJtKaIOOfuHNY0BnAZ(Node_Context, VL.Core.VLObject.NewIdentity());
		    return instance.__Create__(Node_Context);
		}
		
		public Controls_RMR6aJtKaIOOfuHNY0BnAZ __Create__(VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when too little stack remains, so deeply
			// nested node creation fails early instead of overflowing the stack.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

	    	_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC child0;
			// The sub-context ids match the persistent id and tracing id in the attribute of the
			// field that stores this child.
			child0 = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "TroBzfsaSWcKPT4oVIuDtU", 203463u, typeof(__WITNESS__)));

	    	_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC child1;
			child1 = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "AlsmYsKgWjkNRK07R6m8UE", 203513u, typeof(__WITNESS__)));

	    	return __WITH__("", child0, child1);
		}
		
	    public Controls_RMR6aJtKaIOOfuHNY0BnAZ Update(
	    	VL.Lib.IO.Notifications.KeyNotification Key_Notification_In, 
	    	out VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> Output_Out
	    )
		{
			// Always false, so doSelection depends only on extend, select-all and clear.
			Boolean forceSelection = false;
			String nodeValue0 = __slot_BqP5CM6Al8NO4OBaSX8rnS;
			String nodeValue1 = __slot_VcRkglTdTqgQZoi5FIDGPS;
			String nodeValue2 = __slot_EJN5O53liCcLwBtHD0Jykh;
			String nodeValue3 = __slot_KTSBKjGR4UQNMrgP5AVbQ2;
			String nodeValue4 = __slot_Go11D9JNfxqMDIOEcATre8;
			String nodeValue5 = __slot_R3dJcd97IaBNX7kitFvvm5;
			String nodeValue6 = __slot_PccKxiQQxQlMH8LFExErla;
			String nodeValue7 = __slot_PHXXIk110PmMkIaBxRMzn7;
			String nodeValue8 = __slot_LVci1g73mjDP0ibR31uGPe;
			String nodeValue9 = __slot_LnVWHUKjeIXO8q3icgqy31;
			String nodeValue10 = __slot_R4JJDTYoSUJPqMtd5PQhWb;
			String nodeValue11 = __slot_DZeiy5Y7KRBNqdqsOp9Wve;
			String nodeValue12 = __slot_KCMn4XyO4x1Nirig7xwAhk;
			String nodeValue13 = __slot_MnLBldG6YE8Pu7ioM0LYnA;
			String nodeValue14 = __slot_OGOPYBr2QbZMygMMKKKvNG;
			String nodeValue15 = __slot_TI1VXsnzYV3QISE4PvTDqc;
			String nodeValue16 = __slot_SGnZwD7A9rUQOBdggJ0IvU;
			String nodeValue17 = __slot_JJq4RtUeP2KLAn4em4QMbT;
			String nodeValue18 = __slot_BHcc3sqGpk8OJOt1MuuXuM;
			String nodeValue19 = __slot_N8ODXJaD2LiOVKUMRfoxTK;
			String nodeValue20 = __slot_S9gCUfIGarHL6OFLlw6Uwl;
			String nodeValue21 = __slot_OaynOyP9fc1PatSitWKat0;
			String nodeValue22 = __slot_HBnEUm8bRs6OXd4SZlpLRb;
			String nodeValue23 = __slot_VOP8Qz2emTBLqwghSiqSMI;
			String nodeValue24 = __slot_HCdl3ClpyOWNEQbmRJfEeE;
			String nodeValue25 = __slot_UtxAOk2Pc1ZQXxRIo8N2Gc;
			String nodeValue26 = __slot_KdYLtIoGSxPPxpRUKhzdEc;
			Boolean isKeyUp = Key_Notification_In.IsKeyUp;
			Boolean isKeyDown = Key_Notification_In.IsKeyDown;
			// Needed so that keyName is also read on a release, which the Back and Delete
			// flip-flops need.
			Boolean isKeyUpOrDown = isKeyDown || isKeyUp;
			String keyDownName;
			// The key name is read only on key-down. On key-up or key-press keyDownName stays
			// empty, so every keyDownName test below is false for those events.
			if (isKeyDown == true)
			{
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.KeyCodeNotification>(Key_Notification_In, (VL.Lib.IO.Notifications.KeyCodeNotification)null, out VL.Lib.IO.Notifications.KeyCodeNotification keyDownNotification, out bool Success);
				keyDownName = VL.Lib.IO.KeyboardNodes.ToKeyName(keyDownNotification.KeyCode);
			}
			else
			{
				keyDownName = "";
			}
			Boolean isReturnName = keyDownName == nodeValue0;
			Boolean isReturn = isKeyDown && isReturnName;
			Boolean isTabName = keyDownName == nodeValue1;
			Boolean isTab = isKeyDown && isTabName;
			Char keyChar;
			// Only a key-press carries a character. Other events leave the default '\0'.
			if (Key_Notification_In.IsKeyPress == true)
			{
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.KeyPressNotification>(Key_Notification_In, (VL.Lib.IO.Notifications.KeyPressNotification)null, out VL.Lib.IO.Notifications.KeyPressNotification keyPressNotification, out bool Success2);
				keyChar = keyPressNotification.KeyChar;
			}
			else
			{
				keyChar = default(Char);
			}
			// '\0' is a control character, so events without a key-press never count as printable.
			Boolean isPrintable = !(char.IsControl(keyChar));
			String keyCharText = char.ToString(keyChar);
			String emptyText = "";
			// Picks between the empty string and the character by the printable flag. For example,
			// pressing 'a' gives insert "a", while a Tab key-down gives insert "" with isTab true.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<String>(isPrintable, emptyText, keyCharText, out string insert);
			_VL_Typewriter_.Text.Advanced.ControlData_R insertData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			// Built on every call, but added to the output only when doInsert holds.
			var insertResult = insertData.SetInsert(isTab, isReturn, insert);
			String noInsert = "";
			Boolean hasInsert = !(insert == noInsert);
			Boolean doInsert = isTab || isReturn || hasInsert;
			String keyName;
			// Read on key-up as well as key-down, because releasing Back or Delete must be seen
			// and keyDownName is empty on key-up.
			if (isKeyUpOrDown == true)
			{
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.KeyCodeNotification>(Key_Notification_In, (VL.Lib.IO.Notifications.KeyCodeNotification)null, out VL.Lib.IO.Notifications.KeyCodeNotification keyNotification, out bool Success3);
				keyName = VL.Lib.IO.KeyboardNodes.ToKeyName(keyNotification.KeyCode);
			}
			else
			{
				keyName = "";
			}
			Boolean isBackName = keyName == nodeValue3;
			Boolean backDown = isKeyDown && isBackName;
			// The flip-flop is Set on key-down and then Reset on key-up. If a notification had
			// both flags, the Reset step comes last and wins.
			_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC backFlipFlop = this.FlipFlop_TrcDcwhlSKvNFK6sNRdOhU;
			if (backDown==true)
			{
				backFlipFlop = this.FlipFlop_TrcDcwhlSKvNFK6sNRdOhU.Set();
			}
			Boolean backUp = isKeyUp && isBackName;
			_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC backResetFlipFlop = backFlipFlop;
			if (backUp==true)
			{
				backResetFlipFlop = backFlipFlop.Reset();
			}
			// GetState gives the held flag and the flip-flop that __WITH__ stores for the next
			// call.
			_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC backState = backResetFlipFlop.GetState(out bool isBackHeld);
			Boolean isDeleteName = keyName == nodeValue2;
			Boolean deleteDown = isKeyDown && isDeleteName;
			_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC deleteFlipFlop = this.FlipFlop_AlteMkYoMiaONF17J0s6DA;
			if (deleteDown==true)
			{
				deleteFlipFlop = this.FlipFlop_AlteMkYoMiaONF17J0s6DA.Set();
			}
			Boolean deleteUp = isKeyUp && isDeleteName;
			_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC deleteResetFlipFlop = deleteFlipFlop;
			if (deleteUp==true)
			{
				deleteResetFlipFlop = deleteFlipFlop.Reset();
			}
			_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC deleteState = deleteResetFlipFlop.GetState(out bool isDeleteHeld);
			_VL_Typewriter_.Text.Advanced.ControlData_R eraseData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			Boolean eraseSelection = false;
			// Trace: on Back key-down the held flag is true, so the command is SetErase(true,
			// false, false). On Back key-up the Reset makes it false and SetErase(false, false,
			// false) is sent. Delete works the same in the second argument.
			var eraseResult = eraseData.SetErase(isBackHeld, isDeleteHeld, eraseSelection);
			// Release edges count too, so each release of Back or Delete sends an erase command
			// with that key's flag cleared.
			Boolean doErase = backDown || backUp || deleteDown || deleteUp;
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withInsert;
		    // The output chain starts empty and adds, in this order: erase, insert, move,
		    // selection, copy/cut, clipboard erase, paste, word move and word selection. Each
		    // stage is added only when its condition holds.
		    VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> emptySpread = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Typewriter_.Text.Advanced.ControlData_R>();
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withErase = emptySpread;
			if (doErase==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(emptySpread, eraseResult, out withErase);
			}
			withInsert = withErase;
			if (doInsert==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withErase, insertResult, out withInsert);
			}
			Boolean ctrl = Key_Notification_In.CtrlKey;
			Boolean noCtrl = !(ctrl);
			String noKeyName = "";
			// plainKeyName equals keyDownName when Ctrl is up and is empty when Ctrl is down, so
			// Ctrl with an arrow never sends a plain move.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<String>(noCtrl, noKeyName, keyDownName, out string plainKeyName);
			Boolean moveLeft = plainKeyName == nodeValue26;
			Boolean moveRight = plainKeyName == nodeValue20;
			Boolean moveUp = plainKeyName == nodeValue21;
			Boolean moveDown = plainKeyName == nodeValue19;
			Boolean moveHome = plainKeyName == nodeValue22;
			Boolean moveEnd = plainKeyName == nodeValue23;
			Boolean movePageUp = plainKeyName == nodeValue24;
			Boolean movePageDown = plainKeyName == nodeValue25;
			_VL_Typewriter_.Text.Advanced.ControlData_R moveData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			// Sent when any of the eight move flags is true.
			var moveResult = moveData.SetMoveCursor(moveLeft, moveRight, moveUp, moveDown, moveHome, moveEnd, movePageUp, movePageDown);
			Boolean doMove = moveLeft || moveRight || moveUp || moveDown || moveHome || moveEnd || movePageUp || movePageDown;
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withMove = withInsert;
			if (doMove==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withInsert, moveResult, out withMove);
			}
			Boolean isAName = keyDownName == nodeValue4;
			Boolean selectAll = isAName && ctrl;
			Boolean isEscape = keyDownName == nodeValue5;
			Boolean isLeft = keyDownName == nodeValue6;
			Boolean isRight = keyDownName == nodeValue7;
			Boolean isUp = keyDownName == nodeValue8;
			Boolean isDown = keyDownName == nodeValue9;
			Boolean isHome = keyDownName == nodeValue10;
			Boolean isEnd = keyDownName == nodeValue11;
			Boolean isPageUp = keyDownName == nodeValue12;
			Boolean isPageDown = keyDownName == nodeValue13;
			// Uses keyDownName whatever the Ctrl state, unlike the move flags above.
			Boolean isNavigation = isLeft || isRight || isUp || isDown || isHome || isEnd || isPageUp || isPageDown;
			Boolean shift = Key_Notification_In.ShiftKey;
			Boolean noShift = !(shift);
			Boolean navigateWithoutShift = isNavigation && noShift;
			// Right alone sends a move and a clear. Shift+Right sends a move and an extend.
			// Ctrl+Right sends a clear and a word move, with no plain move. Ctrl+Shift+Right sends
			// an extend, a word move and a word selection.
			Boolean clearSelection = isEscape || navigateWithoutShift;
			Boolean extendSelection = shift && isNavigation;
			var selectionData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			var selectionResult = selectionData.SetSelection(selectAll, clearSelection, extendSelection);
			Boolean isWordLeftName = keyDownName == nodeValue14;
			// Reads the same CtrlKey flag as ctrl above.
			Boolean ctrlPressed = Key_Notification_In.CtrlKey;
			Boolean wordLeft = isWordLeftName && ctrlPressed;
			Boolean wordRight = keyDownName == nodeValue18 && ctrlPressed;
			Boolean moveByWord = wordLeft || wordRight;
			Boolean selectByWord = shift && moveByWord;
			Boolean copy = keyDownName == nodeValue15 && ctrlPressed;
			Boolean cut = keyDownName == nodeValue16 && ctrlPressed;
			Boolean copyOrCut = copy || cut;
			Boolean paste = keyDownName == nodeValue17 && ctrlPressed;
			// Cut and paste also send an erase command whose only flag is the selection flag. It
			// sits after the copy command and before the paste command in the output.
			Boolean eraseForClipboard = paste || cut;
			var pasteData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			Boolean pasteCopy = false;
			String pasteText = "";
			// The paste command is built with an empty text and the copy flag false.
			var pasteResult = pasteData.SetClipboard(pasteCopy, paste, pasteText);
			Boolean doSelection = forceSelection || extendSelection || selectAll || clearSelection;
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withSelection = withMove;
			if (doSelection==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withMove, selectionResult, out withSelection);
			}
			var copyData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			Boolean copyPaste = false;
			String copyText = "";
			// The copy flag is true for both copy and cut.
			var copyResult = copyData.SetClipboard(copyOrCut, copyPaste, copyText);
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withCopy = withSelection;
			if (copyOrCut==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withSelection, copyResult, out withCopy);
			}
			bool clipboardEraseBack = false;
			bool clipboardEraseDelete = false;
			var clipboardEraseData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			var clipboardEraseResult = clipboardEraseData.SetErase(clipboardEraseBack, clipboardEraseDelete, eraseForClipboard);
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withClipboardErase = withCopy;
			if (eraseForClipboard==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withCopy, clipboardEraseResult, out withClipboardErase);
			}
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withPaste = withClipboardErase;
			if (paste==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withClipboardErase, pasteResult, out withPaste);
			}
			_VL_Typewriter_.Text.Advanced.ControlData_R wordData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			var wordResult = wordData.SetMoveCursorByWord(wordLeft, wordRight);
			VL.Lib.Collections.Spread<_VL_Typewriter_.Text.Advanced.ControlData_R> withWord = withPaste;
			if (moveByWord==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withPaste, wordResult, out withWord);
			}
			bool wordSelectAll = false;
			bool wordClearSelection = false;
			var wordSelectionData = _VL_Typewriter_.Text.Advanced.ControlData_R.CreateDefault();
			var wordSelectionResult = wordSelectionData.SetSelection(wordSelectAll, wordClearSelection, selectByWord);
			// Set before the last stage because the conditional add below may replace it.
			Output_Out = withWord;
			if (selectByWord==true)
			{
				_VL_Collections_.Collections.Spread._Operations_.Add<_VL_Typewriter_.Text.Advanced.ControlData_R>(withWord, wordSelectionResult, out Output_Out);
			}
			// Stores the key-down name and both flip-flops. In an immutable context a new object
			// comes back when anything changed, so the caller must keep the return value.
			return this.__WITH__(keyDownName, backState, deleteState);
	    }

	    [VL.Core.CompilerServices.CreateDefaultAttribute]
	    public static Controls_RMR6aJtKaIOOfuHNY0BnAZ CreateDefault()
	    {
	    	// Uses the current node context, unlike Create, which takes the context as an
	    	// argument.
	    	Controls_RMR6aJtKaIOOfuHNY0BnAZ instance = new Controls_RMR6aJtKaIOOfuHNY0BnAZ(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
	    	return instance.__CreateDefault__();
		}
		
		public Controls_RMR6aJtKaIOOfuHNY0BnAZ __CreateDefault__()
		{
	    	// Starts with an empty last-key name and default flip-flops, the same starting state
	    	// as __Create__ but without sub-contexts.
	    	return this.__WITH__("", _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault(), _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault());
		}
		
	    ///<summary>Manual dispose parts</summary>
	    public void Dispose()
		{
			// SafeDispose is applied to each child flip-flop in turn.
			VL.Core.CompilationHelper.SafeDispose(FlipFlop_TrcDcwhlSKvNFK6sNRdOhU);
			VL.Core.CompilationHelper.SafeDispose(FlipFlop_AlteMkYoMiaONF17J0s6DA);
		}
		
		void IDisposable.Dispose()
		{
			// Makes this node's context current before Dispose, so the children are disposed under
			// it.
			this.__GetContext__().MakeCurrent();
			Dispose();
		}
	    
	    #pragma warning restore 1591
	}
}

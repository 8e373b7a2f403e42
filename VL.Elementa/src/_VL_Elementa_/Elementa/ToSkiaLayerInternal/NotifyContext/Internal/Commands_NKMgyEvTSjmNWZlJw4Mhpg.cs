/*
 * Turns mouse side buttons and keyboard shortcuts into command strings pushed onto a string
 * subject, once per Update call. X button 1 sends Forward and X button 2 sends Backwards whenever
 * their first reported flag is true. Control+Z without Shift sends Undo, and Control+Shift+Z sends
 * Redo. Two counters are incremented on each detected shortcut, and a command is sent only when
 * its counter changed in that call. Update returns the state through __WITH__, so callers must
 * keep the returned instance to carry the counters forward.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VL.Core;
using VL.Lib.Mathematics;
using Stride.Core.Mathematics;

#pragma warning disable 109

namespace _VL_Elementa_.Elementa.ToSkiaLayerInternal.NotifyContext.Internal
{
	/// <summary>
	/// Instances hold only the Undo and Redo counters. The key settings and command names are
	/// static, filled once by the static constructor and shared by all instances.
	/// </summary>
	[System.Serializable]
	[ElementAttribute(TracingId = 174209u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "NKMgyEvTSjmNWZlJw4Mhpg")]
    public class Commands_NKMgyEvTSjmNWZlJw4Mhpg : VLObject, IDisposable
    {
		/// <summary>
		/// Gesture settings as key-kind and key pairs: undo and redo both watch Z with kind Down,
		/// while the Shift and Control modifiers are checked with kind Pressed.
		/// </summary>
		[ElementAttribute(TracingId = 174233u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "LZO5KWqnBXDP7k9BDalVfw")]
		public static global::Elementa.KeyboardEventKind __slot_LZO5KWqnBXDP7k9BDalVfw;
		[ElementAttribute(TracingId = 174237u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "FxH75fhnD70LXR63zHqluo")]
		public static Keys __slot_FxH75fhnD70LXR63zHqluo;
		[ElementAttribute(TracingId = 174270u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Vm4WoLibm0rPi8IortaeLi")]
		public static global::Elementa.KeyboardEventKind __slot_Vm4WoLibm0rPi8IortaeLi;
		[ElementAttribute(TracingId = 174275u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Ju8cJKsFmx0QMImH8iW8eA")]
		public static Keys __slot_Ju8cJKsFmx0QMImH8iW8eA;
		[ElementAttribute(TracingId = 174306u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "B4WdFi0ntdELwa7mLFhkjR")]
		public static global::Elementa.KeyboardEventKind __slot_B4WdFi0ntdELwa7mLFhkjR;
		[ElementAttribute(TracingId = 174312u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "R0JPIUBhOQqNtBWi0tdZCi")]
		public static Keys __slot_R0JPIUBhOQqNtBWi0tdZCi;
		[ElementAttribute(TracingId = 174356u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "TEvk3P9sVwEMfcHwplrWBv")]
		public static global::Elementa.KeyboardEventKind __slot_TEvk3P9sVwEMfcHwplrWBv;
		[ElementAttribute(TracingId = 174363u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Sh7pDROVdnMMlxXk6PdfqQ")]
		public static Keys __slot_Sh7pDROVdnMMlxXk6PdfqQ;
		/// <summary>
		/// Command strings sent on the subject: Undo, Redo, Forward and Backwards, in field order.
		/// </summary>
		[ElementAttribute(TracingId = 174535u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "BUSoW3bE02zLyPL53jpnwT")]
		public static System.String __slot_BUSoW3bE02zLyPL53jpnwT;
		[ElementAttribute(TracingId = 174543u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "RFkVMqBBwydMwPVPBIgiQw")]
		public static System.String __slot_RFkVMqBBwydMwPVPBIgiQw;
		[ElementAttribute(TracingId = 174603u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "OO2EEWBlDMoNMdNuHnILGB")]
		public static System.String __slot_OO2EEWBlDMoNMdNuHnILGB;
		[ElementAttribute(TracingId = 174650u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Dc2idbzyv58NQg8tcaf3Lq")]
		public static System.String __slot_Dc2idbzyv58NQg8tcaf3Lq;
		/// <summary>
		/// Undo
		/// </summary>
		[ElementAttribute(TracingId = 174401u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "GqkWLD1gOimLi4Gx0d2brK")]
		public System.Int32 Undo;
		/// <summary>
		/// Redo
		/// </summary>
		[ElementAttribute(TracingId = 174431u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "S5A4aHAc5jqObkFScv5jHo")]
		public System.Int32 Redo;
        
        /// <summary>
        /// Stores both counters as given; Create and CreateDefault pass zero for each.
        /// </summary>
        public Commands_NKMgyEvTSjmNWZlJw4Mhpg(NodeContext __context__, uint __identity__, System.Int32 Undo = default(System.Int32), System.Int32 Redo = default(System.Int32)) : base(__context__, __identity__)
        {
            this.Undo = Undo;
            this.Redo = Redo;
        }

        /// <summary>
        /// Takes Undo and Redo from the dictionary when present, otherwise keeps the current field
        /// values, then applies them through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(values.GetValueOrExisting("Undo", ref Undo), values.GetValueOrExisting("Redo", ref Redo));
        }

        /// <summary>
        /// In an immutable context a changed counter yields a new instance with the same context
        /// and identity, and unchanged counters return this.
        /// </summary>
        internal Commands_NKMgyEvTSjmNWZlJw4Mhpg __WITH__(System.Int32 Undo, System.Int32 Redo)
        {
            var __result__ = this;

            if (__result__.__GetContext__().IsImmutable)
            {
                if (Undo == __result__.Undo && Redo == __result__.Redo)
                {
                    return this;
                }
                return new Commands_NKMgyEvTSjmNWZlJw4Mhpg(__result__.__GetContext__(), __result__.__GetIdentity__(), Undo, Redo);
            }
            // In a mutable context the counters are overwritten in place and the same instance is
            // returned.
            __result__.Undo = Undo;
            __result__.Redo = Redo;
            return __result__;
        }
        
        /// <summary>
        /// Builds an instance with a fresh identity in the given context and resets it through
        /// __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static Commands_NKMgyEvTSjmNWZlJw4Mhpg Create(NodeContext Node_Context)
        {
            var __result__ = new Commands_NKMgyEvTSjmNWZlJw4Mhpg(Node_Context, VLObject.NewIdentity(), default(System.Int32), default(System.Int32));

            return __result__.__Create__(Node_Context);
        }

        public Commands_NKMgyEvTSjmNWZlJw4Mhpg __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // state is touched.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __WITH__(default(System.Int32), default(System.Int32));
        }

        /// <summary>
        /// Reads mouse and keyboard state for one call, sends any triggered commands on the
        /// subject, and returns the state with updated counters. Side buttons send on every call
        /// where their flag is true, while undo and redo send only when the shortcut check passes
        /// in that call.
        /// </summary>
        public Commands_NKMgyEvTSjmNWZlJw4Mhpg Update(System.Reactive.Subjects.Subject<System.String> Command_Stream_In, _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C Mouse_State_In, _VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C Keyboard_State_In)
        {
            var forwardCommand = __slot_OO2EEWBlDMoNMdNuHnILGB;
            var backwardsCommand = __slot_Dc2idbzyv58NQg8tcaf3Lq;
            var undoCommand = __slot_BUSoW3bE02zLyPL53jpnwT;
            var undoCount = this.Undo;
            var undoKeyKind = __slot_LZO5KWqnBXDP7k9BDalVfw;
            var undoKey = __slot_FxH75fhnD70LXR63zHqluo;
            var shiftKeyKind = __slot_B4WdFi0ntdELwa7mLFhkjR;
            var shiftKey = __slot_R0JPIUBhOQqNtBWi0tdZCi;
            var redoKeyKind = __slot_Vm4WoLibm0rPi8IortaeLi;
            var redoKey = __slot_Ju8cJKsFmx0QMImH8iW8eA;
            var redoCount = this.Redo;
            var redoCommand = __slot_RFkVMqBBwydMwPVPBIgiQw;
            var controlKeyKind = __slot_TEvk3P9sVwEMfcHwplrWBv;
            var controlKey = __slot_Sh7pDROVdnMMlxXk6PdfqQ;

            var _state_ = this;
            // Only the first of the four outputs decides whether Forward is sent; the other three
            // are ignored.
            Mouse_State_In.GetXButton1(out System.Boolean xButton1, out System.Boolean xButton1Out2, out System.Boolean xButton1Out3, out System.Boolean xButton1Out4);
            var OnNext_out = Command_Stream_In;
            if (xButton1)
            {
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<System.String>(Command_Stream_In, forwardCommand, out OnNext_out);
            }
            Mouse_State_In.GetXButton2(out System.Boolean xButton2, out System.Boolean xButton2Out2, out System.Boolean xButton2Out3, out System.Boolean xButton2Out4);
            var OnNext_out1 = Command_Stream_In;
            if (xButton2)
            {
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<System.String>(Command_Stream_In, backwardsCommand, out OnNext_out1);
            }
            // Control is checked once here and reused for both the undo and the redo test.
            Keyboard_State_In.CheckGesture(controlKeyKind, controlKey, out System.Boolean controlPressed);
            Keyboard_State_In.CheckGesture(undoKeyKind, undoKey, out System.Boolean undoKeyDown);
            Keyboard_State_In.CheckGesture(shiftKeyKind, shiftKey, out System.Boolean shiftPressed);
            // Shift must be absent so that Control+Shift+Z, which is redo, does not also count as
            // undo; with Control and Z down but no Shift, an undo count of 3 becomes 4.
            var IsPress = controlPressed && undoKeyDown && !shiftPressed;
            var newUndo = undoCount;
            if (IsPress) {
                newUndo = VL.Lib.Primitive.Integer32Extensions.Inc(undoCount);
            }
            // A command is sent only if the counter differs from its value at the start of the
            // call, so a call without the shortcut sends nothing.
            var notNodes = !(newUndo == undoCount);
            var OnNext_out3 = Command_Stream_In;
            if (notNodes)
            {
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<System.String>(Command_Stream_In, undoCommand, out OnNext_out3);
            }
            Keyboard_State_In.CheckGesture(redoKeyKind, redoKey, out System.Boolean redoKeyDown);
            // Redo needs all three conditions together: Control, Shift and Z. For example, a redo
            // count of 0 becomes 1 when all three hold.
            var IsPress1 = controlPressed && shiftPressed && redoKeyDown;
            var newRedo = redoCount;
            if (IsPress1) {
                newRedo = VL.Lib.Primitive.Integer32Extensions.Inc(redoCount);
            }
            var notNodes1 = !(newRedo == redoCount);
            var OnNext_out2 = Command_Stream_In;
            if (notNodes1)
            {
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<System.String>(Command_Stream_In, redoCommand, out OnNext_out2);
            }
            // Both new counts go through __WITH__, so in an immutable context a new instance comes
            // back only when a count changed.
            return __WITH__(newUndo, newRedo);
        }

        /// <summary>
        /// Same as Create but uses NodeContext.Current as the context.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static Commands_NKMgyEvTSjmNWZlJw4Mhpg CreateDefault()
        {
            var __result__ = new Commands_NKMgyEvTSjmNWZlJw4Mhpg(NodeContext.Current, VLObject.NewIdentity(), default(System.Int32), default(System.Int32));

            return __result__.__CreateDefault__();
        }

        public Commands_NKMgyEvTSjmNWZlJw4Mhpg __CreateDefault__()
        {
            return __WITH__(default(System.Int32), default(System.Int32));
        }

		/// <summary>
		/// Fills every static slot once before first use; the gesture kinds and keys are parsed
		/// from their names, and the command strings are assigned directly.
		/// </summary>
		static Commands_NKMgyEvTSjmNWZlJw4Mhpg()
		{
		__slot_LZO5KWqnBXDP7k9BDalVfw = CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Down");
		__slot_FxH75fhnD70LXR63zHqluo = CompilationHelper.DeserializeString<Keys>("Z");
		__slot_Vm4WoLibm0rPi8IortaeLi = CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Down");
		__slot_Ju8cJKsFmx0QMImH8iW8eA = CompilationHelper.DeserializeString<Keys>("Z");
		__slot_B4WdFi0ntdELwa7mLFhkjR = CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Pressed");
		__slot_R0JPIUBhOQqNtBWi0tdZCi = CompilationHelper.DeserializeString<Keys>("ShiftKey");
		__slot_TEvk3P9sVwEMfcHwplrWBv = CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Pressed");
		__slot_Sh7pDROVdnMMlxXk6PdfqQ = CompilationHelper.DeserializeString<Keys>("ControlKey");
		__slot_BUSoW3bE02zLyPL53jpnwT = "Undo";
		__slot_RFkVMqBBwydMwPVPBIgiQw = "Redo";
		__slot_OO2EEWBlDMoNMdNuHnILGB = "Forward";
		__slot_Dc2idbzyv58NQg8tcaf3Lq = "Backwards";
		}

        public void Dispose() {}
        /// <summary>
        /// Makes this instance's context current before running the public Dispose, which has an
        /// empty body.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
#pragma warning restore 109

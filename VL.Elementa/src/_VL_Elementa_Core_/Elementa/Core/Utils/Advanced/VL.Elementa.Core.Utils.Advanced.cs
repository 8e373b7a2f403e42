/*
 * Reads keyboard and mouse state through an element's context, and writes an element's bounds back
 * into the current solution. The bounds write takes the element's node path and sets the
 * "Position" pin and then the "Size" pin. Each set returns a new solution, and the next step
 * starts from that one. The chain ends with one Confirm call using a fixed update kind.
 */
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Model;

#pragma warning disable 1591 // ignore missing comments

namespace _VL_Elementa_Core_.Elementa.Core.Utils.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 197112u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
    public static class _Operations_
    {
        /// <summary>
        /// Read from the string "DontCompile" once, when the class is initialized, and reused by
        /// every Confirm call below.
        /// </summary>
        private static SolutionUpdateKind __Solution_Update_Kind0 = 
        CompilationHelper.DeserializeString<SolutionUpdateKind>("DontCompile");

        public static void GetKeyboardState_Elementum(Elementa.Core.Advanced.IElementum_I Input_In, out Elementa.Core.Device.Advanced.KeyboardState_C Keyboard_State_Out)
        {
            // Both state getters ask the element for its context first, so the state they return
            // is whatever that context holds.
            Input_In.GetContext(out var __context);
            __context.GetKeyboardState(out var Keyboard_State_Out1);
            Keyboard_State_Out = Keyboard_State_Out1;
        }

        public static void GetMouseState_Elementum(Elementa.Core.Advanced.IElementum_I Input_In, out Elementa.Core.Device.Advanced.MouseState_C Mouse_State_Out)
        {
            Input_In.GetContext(out var __context);
            __context.GetMouseState(out var Mouse_State_Out1);
            Mouse_State_Out = Mouse_State_Out1;
        }

        public static void WriteLocalBoundsToInputPins(Elementa.Core.Advanced.IElementum_I IElementum_In, Stride.Core.Mathematics.RectangleF Local_Bounds_In, [SerializedDefaultValueAttribute("True", false)] bool Set_Position_In, [SerializedDefaultValueAttribute("True", false)] bool Set_Size_In)
        {
            IElementum_In.GetNodeContext(out NodeContext Node_Context);
            NodePath Input_Path = Node_Context.Path;
            // The stack from the element's node path tells SetPinValue which node instance gets
            // the pin values.
            ImmutableStack<uint> Input_ObsoleteStack = Input_Path.ObsoleteStack;
            _VL_Lang_.VL._Operations_.CurrentSolution(out VL.Model.Solution CurrentSolution_Solution);
            VL.Lang.PublicAPI.ISolution Input_Solution = CurrentSolution_Solution;
            Stride.Core.Mathematics.Vector2 Input_Value = Local_Bounds_In.TopLeft;
            VL.Lang.PublicAPI.ISolution SetPinValue_Solution = Input_Solution;
            // SetPinValue returns a new solution, so the chain is built step by step. When the
            // flag is false, the previous solution is passed through unchanged.
            VL.Lang.PublicAPI.ISolution Input_Solution1 = Set_Position_In ? Input_Solution.SetPinValue(Input_ObsoleteStack, "Position", Input_Value) : SetPinValue_Solution;
            // For bounds at (10, 20) with width 100 and height 50, Position gets (10, 20) and Size
            // gets (100, 50).
            VL.Lib.Mathematics.RectangleNodes.Size(ref Local_Bounds_In, out Stride.Core.Mathematics.Vector2 Size_Vector);
            Input_Value = Size_Vector;
            VL.Lang.PublicAPI.ISolution Input_Solution2 = Set_Size_In ? Input_Solution1.SetPinValue(Input_ObsoleteStack, "Size", Input_Value) : Input_Solution1;
            // Confirm is called even when both flags are false, in which case it gets the
            // unchanged current solution.
            Input_Solution2.Confirm(__Solution_Update_Kind0);
        }
    }
}

#pragma warning restore 1591 // ignore missing comments

/*
 * Wraps the Oscillator type as two node operations: Create returns a new Oscillator, and Update
 * drives one toward a target position. Update hands the target, filter time, cycles and cyclic
 * flag to Oscillator.Update. It outputs the Oscillator that call returns, along with position and
 * velocity.
 */
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
#pragma warning disable CS1591 // missing XML comment

namespace _CoreLibBasics_.Animation.Oscillator_Old.Advanced.Obsolete
{
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create
        (
            global::VL.Core.NodeContext Node_Context, 
            out global::VL.Lib.Animation.Oscillator Output_Out
        )
        {
            global::VL.Lib.Animation.Oscillator _ = new global::VL.Lib.Animation.Oscillator( );
            Output_Out = _;
        }

        public static void Update
        (
            global::VL.Lib.Animation.Oscillator Input_In, 
            float Goto_Position_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]
            float Filter_Time_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)]
            float Cycles_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]
            bool Cyclic_In, 
            out global::VL.Lib.Animation.Oscillator Output_Out, 
            out float Position_Out, 
            out float Velocity_Out
        )
        {
            global::VL.Lib.Animation.Oscillator _;
            float _dup_0;
            float _dup_1;
            // Output_Out is the value Update returns, not Input_In itself. Position and velocity
            // come from Update's out parameters.
            _ = Input_In.Update(Goto_Position_In, out _dup_0, out _dup_1, Filter_Time_In,Cycles_In,Cyclic_In);
            Output_Out = _;
            Position_Out = _dup_0;
            Velocity_Out = _dup_1;
        }
    }
}

using System;
using VL.Core;

namespace _CoreLibBasics_.Primitive.ManageProcess
{
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create<TState, TOutput>(NodeContext Node_Context, out global::VL.Lib.ManageProcess<TState, TOutput> Output_Out)
        {
            Output_Out = new global::VL.Lib.ManageProcess<TState, TOutput>();
        }

        /// <summary>
        /// One step of the process: while Enabled_In is true its state is kept (made by Create_In where there is none,
        /// made again on Reset_In) and moved on by Update_In, which also gives the output; otherwise the state is
        /// disposed and the output is the default. A null manager (a default instance) is made on first use.
        /// </summary>
        public static void Update<TState, TOutput>(global::VL.Lib.ManageProcess<TState, TOutput> Input_In, Func<TState> Create_In, Func<TState, Tuple<TState, TOutput>> Update_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, bool Reset_In, out global::VL.Lib.ManageProcess<TState, TOutput> Output_Out, out TOutput Output_2_Out)
        {
            var process = Input_In ?? new global::VL.Lib.ManageProcess<TState, TOutput>();
            Output_Out = process.Update(Create_In, Update_In, Enabled_In, Reset_In, out Output_2_Out);
        }
    }
}

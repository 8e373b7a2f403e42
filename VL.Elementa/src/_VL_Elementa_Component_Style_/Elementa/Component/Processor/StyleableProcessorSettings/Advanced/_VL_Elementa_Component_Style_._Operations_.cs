/*
 * Returns one shared StyleableProcessorSettings_C through the SingleInstance node instead of a new
 * object per call. The factory lambda captures the node context that is current when this method
 * runs. When the lambda is invoked, it creates the settings in a sub-context of that context and
 * immediately calls Update(false, true, fresh default sheet).
 */
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings.Advanced
{
    [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 240902u)]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        [CreateDefault]
        public static StyleableProcessorSettings_C CreateDefault()
        {
            bool reinit = default;
            VL.Lib.Experimental.SingleInstanceBehaviorOnStop stopBehavior = default;

            var __nodeContext___2 = NodeContext.Current;
            // The captured context is made current inside the lambda, so creation uses the
            // caller's context whenever SingleInstance invokes the factory. The using block
            // restores the previous context afterwards.
            System.Func<StyleableProcessorSettings_C> Create_StyleableProcessorSettings_C_____StyleableProcessorSettings_C = () =>
            {
                using (__nodeContext___2.MakeCurrent())
                {
                    // Traced result: Force_Compute_Style is false, Start_From_Base_StyleSheet is
                    // true, and Custom_StyleSheet is a new default sheet. Base_StyleSheet is
                    // copied from Default_Base_StyleSheet, which __Create__ set from
                    // CreateDefaultStyleSheet.
                    return StyleableProcessorSettings_C.Create(NodeContext.Current.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "CBzaaJn6FFqHHiArZYxgcq", 260048u, typeof(_Operations_.__WITNESS__))).Update(false, true, StyleSheet_R.CreateDefault());
                }
            };

            _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<StyleableProcessorSettings_C>(reinit, Create_StyleableProcessorSettings_C_____StyleableProcessorSettings_C, stopBehavior, out StyleableProcessorSettings_C Result);
            return Result;
        }
    }
}

/*
 * Provides the default LayoutProcessorSettings_C by creating an instance in a sub-context of the
 * caller's node context and writing false to its Force Layout Update flag through Update. The work
 * sits in a lambda handed to SingleInstance, which fills Output_Out. The captured context is made
 * current again inside the lambda.
 */
using VL.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_CoreLib_Experimental_.Primitive.Experimental;
using VL.Lib.Experimental;
using _CoreLibBasics_._2D;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Processor.LayoutProcessorSettings.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 218450u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td")]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static LayoutProcessorSettings_C CreateDefault()
        {
            LayoutProcessorSettings_C Output_Out;
            var nodecontext = NodeContext.Current;
            _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance(false, () =>
            {
                using (nodecontext.MakeCurrent())
                {
                    var result = LayoutProcessorSettings_C.Create(NodeContext.Current.CreateSubContext("RMTR8CMlYASLcOSoOqZ9td", "A0hXCFSlIgTPYjLibc6uOJ", 279459u, typeof(__WITNESS__)));
                    var Force_Layout_Update_In = false;
                    // Update returns the same instance, so the lambda's result is the created
                    // object with the flag written.
                    return result.Update(Force_Layout_Update_In);
                }
            }
            , default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop), out Output_Out
            );
            return Output_Out;
        }
    }
}

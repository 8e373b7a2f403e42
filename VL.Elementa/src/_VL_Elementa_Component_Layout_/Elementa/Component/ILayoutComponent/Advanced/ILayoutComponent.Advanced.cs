/*
 * Supplies the default value for ILayoutComponent_I by building a LayoutableLeaf_C whose input
 * bounds are a default rectangle. The construction sits in a lambda handed to SingleInstance,
 * which fills Output_Out; the caller's node context is captured first and made current again
 * inside the lambda.
 */
using VL.Core;
using _VL_CoreLib_Experimental_.Primitive.Experimental;
using Stride.Core.Mathematics;
using _VL_Elementa_Core_.Elementa.Component;
using _CoreLibBasics_._2D;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 218450u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td")]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static ILayoutComponent_I CreateDefault()
        {
            ILayoutComponent_I Output_Out;
            // Captured outside the lambda so that NodeContext.Current inside it is the caller's
            // context whenever the lambda runs.
            var nodecontext = NodeContext.Current;
            _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<ILayoutComponent_I>(false, () =>
            {
                using (nodecontext.MakeCurrent())
                {
                    // The sub-context is created under the restored context, so the leaf is
                    // parented to the caller's node.
                    var Node_Context = NodeContext.Current.CreateSubContext("RMTR8CMlYASLcOSoOqZ9td", "B1XlWA6CjjKTtbrL1dS6ms", 271309u, typeof(__WITNESS__));
                    var input_node_bounds_in = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
                    return LayoutableLeaf_C.Create(Node_Context, input_node_bounds_in);
                }
            }
            , default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop), out Output_Out
            );
            return Output_Out;
        }
    }
}

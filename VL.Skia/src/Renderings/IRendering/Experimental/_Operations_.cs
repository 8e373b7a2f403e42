/*
 * Supplies the default rendering value: a DefaultRendering_C created inside a sub-context derived
 * from the current node context.
 */
namespace _VL_Skia_.Graphics.Skia.Renderings.IRendering.Experimental
{

    [VL.Core.ElementAttribute(TracingId = 27092u,
    DocumentId = "TTuiw20kKkCQVOiomg84XZ")]
    public static partial class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static _VL_Skia_.Graphics.Skia.DefaultRendering_C CreateDefault()
        {
            // The sub-context comes from NodeContext.Current, so the result depends on whichever
            // context is current when the default is requested.
            var nodeContext = VL.Core.NodeContext.Current
            .CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "F8zgKHmIh3hRMCM45EKsJT", 155955u, typeof(_Operations_.__WITNESS__))
            ;
            
            return _VL_Skia_.Graphics.Skia.DefaultRendering_C.Create(
            nodeContext
            )
            ;
        }
        private struct __WITNESS__ { }
    }
}

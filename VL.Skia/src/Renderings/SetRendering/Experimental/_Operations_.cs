/*
 * Exposes SetRendering as a node. Create_H builds one instance, and each Update_H call hands the
 * input layer and rendering to that instance's Update and returns the layer it produces.
 */
namespace _VL_Skia_.Graphics.Skia.Renderings.SetRendering.Experimental
{

    [VL.Core.ElementAttribute(TracingId = 27092u,
    DocumentId = "TTuiw20kKkCQVOiomg84XZ")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create_H(
            VL.Core.NodeContext Node_Context
            , out VL.Skia.SetRendering Output_Out)
        {
            
            VL.Skia.SetRendering setRendering = new VL.Skia.SetRendering();
            Output_Out = setRendering;
        }
        
        public static void Update_H(
            VL.Skia.SetRendering Input__this__In
            , VL.Skia.ILayer Input_In
            , VL.Skia.IRendering Rendering_In
            , out VL.Skia.SetRendering Output__this__Out
            , out VL.Skia.ILayer Output_Out
            )
        {
            
            // The layer output comes from the instance's Update alone; this method adds no logic
            // of its own.
            Input__this__In.Update(
            Input_In
            , Rendering_In
            , out VL.Skia.ILayer @ResultOut
            )
            ;
            // The same instance is returned unchanged, so the next update works on the object that
            // Create_H built.
            Output__this__Out = Input__this__In;
            Output_Out = @ResultOut;
        }
    }
}

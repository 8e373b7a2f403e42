/*
 * Passes a colour through unchanged when the activity value is at least 0.5, and otherwise returns
 * it scaled by 0.6.
 */
#pragma warning disable 1591

namespace _VL_EditorViews_.Graphics.Skia.EditorViews.GizmoView.Experimental {
    
    
    /// <summary>
    /// Represents the nodes within this document
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=199533U, DocumentId="P1bB18MlyTRO1yLBJGQi9H")]
    public static class _Operations_ {
        public static void Highlight(Stride.Core.Mathematics.Color4 Input_In, float Is_Active_In, out Stride.Core.Mathematics.Color4 Output_Out) {
            float D_Scale = 0.6F;
            float D_Enabled = 0.5F;
            // Values below 0.5 count as inactive, so exactly 0.5 counts as active; for example,
            // 0.4 gives the scaled colour.
            bool isInactive = Is_Active_In < D_Enabled;
            Stride.Core.Mathematics.Color4 output = Input_In;
            if (isInactive) {
                Stride.Core.Mathematics.Color4 scaledColor;
                VL.Lib.Color.ColorNodes.Scale(ref Input_In, out scaledColor, D_Scale);
                output = scaledColor;
            }
            // Active inputs return Input_In as it came in.
            Output_Out = output;
        }
    }
}

#pragma warning restore 1591

namespace _VL_Skia_.Graphics.Skia.Paint.Advanced
{
    [VL.Core.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw")]
    public static partial class _Operations_
    {
        /// <summary>
        /// The outline that drawing the input path with the paint covers (its stroke turned into a fill path); Res
        /// Scale is the precision of the outline, above 1 for drawing scaled up.
        /// </summary>
        public static void GetFIllPath(global::SkiaSharp.SKPath Input_In, VL.Skia.VaryingSKPaint Paint_In, float Res_Scale_In, ref global::SkiaSharp.SKPath Output_Out)
        {
            var output = new global::SkiaSharp.SKPath();
            if (Input_In != null)
                Paint_In.Paint.GetFillPath(Input_In, output, Res_Scale_In);
            Output_Out = output;
        }
    }
}

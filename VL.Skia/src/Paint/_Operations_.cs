using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    public static partial class _Operations_
    {
        /// <summary>
        /// Whether the layers drawn with the paint also draw their helpers (bounds, baselines).
        /// </summary>
        public static void ShowHelpers(SkiaPaint_R Input_In, out bool Show_Helpers_Out)
        {
            (Input_In ?? SkiaPaint_R.CreateDefault()).Favorites_(out var favorites);
            Show_Helpers_Out = favorites.ShowHelpers;
        }

        public static void ShowHelpers(VaryingSKPaint Input_In, out bool Show_Helpers_Out) => Show_Helpers_Out = Input_In?.ShowHelpers ?? false;
    }
}

// Stand-in for the SafeDispose extension of VL.Core: `x.SafeDispose()` on any value, as the generated Dispose methods write it.
namespace VL.Core
{
    public static class SafeDisposeExtensions
    {
        /// <summary>Disposes the value where it is disposable; an exception is reported, not thrown (CompilationHelper.SafeDispose).</summary>
        public static void SafeDispose<T>(this T value) => CompilationHelper.SafeDispose(value);
    }
}

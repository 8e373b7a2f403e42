// Stand-in for VL.Lib.MemoryUtils: views of arrays as Memory<T>.
using System;

namespace VL.Lib
{
    public static class MemoryUtils
    {
        /// <summary>The whole array as writable memory, not a copy.</summary>
        public static Memory<T> AsMemory<T>(T[] array) => new Memory<T>(array);
    }
}

/*
 * Supplies Chunk<T>.Default as the default chunk value for any element type T through the method
 * marked with the CreateDefault attribute.
 */
using System.Diagnostics.CodeAnalysis;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Net;
using _VL_CoreLib_IO_.IO.Chunk.Advanced;
using VL.Core;
using _VL_CoreLib_IO_.IO.Net.Advanced;

namespace _VL_CoreLib_IO_.IO.Chunk.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateDefault]
        public static Chunk<T> CreateDefault<T>()
        {
            return Chunk<T>.Default;
        }
    }
}

/*
 * Reads the key of a LINQ grouping and passes the grouping itself back out, so its elements can
 * still be enumerated.
 */
using System.Linq;
using System.Runtime.CompilerServices;

namespace _VL_Collections_.Collections.Sequence.Grouping
{
    [VL.Core.ElementAttribute(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        public static void Key<T, T2>(System.Linq.IGrouping<T, T2> Input_In, out System.Linq.IGrouping<T, T2> Output_Out, out T Key_Out)
        {
            var __tuple1 = Input_In.Key;
            Output_Out = Input_In;
            Key_Out = __tuple1;
        }
    }
}

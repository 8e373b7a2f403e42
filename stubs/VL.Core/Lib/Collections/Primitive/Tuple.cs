// Stand-in for VL.Lib.Primitive.Tuple's TupleHelpers: the items of an eight-slot tuple, the eighth (Rest) as it is.
using System;

namespace VL.Lib.Primitive.Tuple
{
    public static class TupleHelpers
    {
        public static void Split<T1, T2, T3, T4, T5, T6, T7, TRest>(Tuple<T1, T2, T3, T4, T5, T6, T7, TRest> input,
            out T1 item1, out T2 item2, out T3 item3, out T4 item4, out T5 item5, out T6 item6, out T7 item7, out TRest rest)
        {
            item1 = input.Item1;
            item2 = input.Item2;
            item3 = input.Item3;
            item4 = input.Item4;
            item5 = input.Item5;
            item6 = input.Item6;
            item7 = input.Item7;
            rest = input.Rest;
        }
    }
}

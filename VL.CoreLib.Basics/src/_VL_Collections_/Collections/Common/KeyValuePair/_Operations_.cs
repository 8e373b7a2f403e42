/*
 * Splits a KeyValuePair into its key and value, and builds a default pair whose key and value each
 * come from a witness type's CreateDefault.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace _VL_Collections_.Collections.Common.KeyValuePair
{
    [VL.Core.ElementAttribute(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Mind the type order: T2 is the key type and T is the value type.
        /// </summary>
        public static void Split<T2, T>(System.Collections.Generic.KeyValuePair<T2, T> Input_In, out T2 Key_Out, out T Value_Out)
        {
            var __tuple1 = Input_In.Key;
            var __tuple2 = Input_In.Value;
            Key_Out = __tuple1;
            Value_Out = __tuple2;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static KeyValuePair<T, T2> CreateDefault<T, T2, TWitness>()
            where TWitness : struct,
                _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, // key
                _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2> // value
        {
            // The witness is a struct, so default(TWitness) is a usable instance without any
            // allocation. Its two CreateDefault overloads are picked by the out type, producing
            // the key first and then the value.
            TWitness __witness__ = default(TWitness);
            __witness__.CreateDefault(out T __tuple1);
            __witness__.CreateDefault(out T2 __tuple2);
            return new KeyValuePair<T, T2>(__tuple1, __tuple2);
        }
    }
}

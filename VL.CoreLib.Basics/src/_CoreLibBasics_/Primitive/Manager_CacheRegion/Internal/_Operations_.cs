using VL.Core;
using VL.Lib.Primitive.CacheRegion;

namespace _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal
{
    [Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// A cache region's manager before its first run: it holds no inputs yet, so the region runs on its first update.
        /// </summary>
        public static Manager<TInputs, TOutputs> CreateDefault<TInputs, TOutputs, TWitness>()
            where TWitness : struct
            => new Manager<TInputs, TOutputs>();
    }
}

/*
 * Supplies CancellationToken.None as the default CancellationToken value. That token never reports
 * cancellation.
 */
namespace _VL_Reactive_.Reactive.CancellationToken.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 70883 ,DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::System.Threading.CancellationToken CreateDefault()
        {
            return global::System.Threading.CancellationToken.None;
        }
    }
}

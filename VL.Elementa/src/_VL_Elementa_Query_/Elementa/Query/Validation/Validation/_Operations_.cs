/*
 * Supplies the default Validation_R by passing a factory to SingleInstance, which returns the
 * instance through an out parameter.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Experimental;

namespace _VL_Elementa_Query_.Elementa.Query.Validation.Validation
{
    [Element(TracingId = 194244u, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP")]
    public static partial class _Operations_
    {
        [CreateDefault]
        public static Validation_R CreateDefault()
        {
            // Captured here so that the factory builds under this context, whatever context is
            // current when the factory runs.
            var nodeContext = NodeContext.Current;
            _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<Validation_R>(false, () =>
            {
                using (nodeContext.MakeCurrent())
                {
                    // The sub-context is keyed by this document's id, an element id, a tracing id
                    // and the __WITNESS__ type.
                    var context = NodeContext.Current.CreateSubContext("UmNtOGCcZzJQZfcx0ydKgP", "I4o4zRjJP3XJDw3GhyiCNp", 194520u, typeof(_Operations_.__WITNESS__));
                    return Validation_R.Create(context, true, 0, false);
                }
            }, default(SingleInstanceBehaviorOnStop), out var result);
            return result;
        }
        private struct __WITNESS__
        {
        }
    }
}

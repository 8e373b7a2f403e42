/*
 * Supplies the default ElementaFactory_C: CreateDefault builds one through
 * ElementaFactory_C.Create, passing a sub-context of the current NodeContext that carries fixed
 * document and element ids and the private __WITNESS__ type.
 */
using System.Runtime.CompilerServices;

using _VL_Elementa_Core_.Elementa.Core.Advanced;

using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Elementa_Core_.Elementa.Core.ElementaFactory.Advanced
{
    #pragma warning disable 1591
    
    [VL.Core.ElementAttribute(TracingId = 197112, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
    public static partial class _Operations_
    {
        /// <summary>
        /// Empty marker type; only its Type object is used, as the witness handed to
        /// CreateSubContext.
        /// </summary>
        private struct __WITNESS__ { }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C CreateDefault()
        {
            #pragma warning disable 162, 219, 414
            return _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C.Create(NodeContext.Current.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Mf1YTsiBF1CBd84BnhiKJ6", 241109, typeof(_Operations_.__WITNESS__)));
            #pragma warning restore 162, 219, 414
        }
    }
}

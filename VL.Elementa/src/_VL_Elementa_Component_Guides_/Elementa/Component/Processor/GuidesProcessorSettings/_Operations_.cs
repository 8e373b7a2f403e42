/*
 * Supplies the default guides processor settings object through SingleInstance. A creator delegate
 * captures the node context current at call time and builds the settings with
 * GuidesProcessorSettings_C.Create under a sub-context; SingleInstance receives that delegate
 * together with isDisposed set to false and a default stop behaviour, and hands back the result
 * returned here.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Elementa_Component_Guides_.Elementa.Component;

namespace _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesProcessorSettings
{
    [ElementAttribute(TracingId = 260487u, DocumentId = "GXUFAAtZM4AOk2CInLEzvy")]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        #region _Element GuidesProcessorSettings
        [CreateDefault()]
        public static _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesProcessorSettings_C CreateDefault()
        {
            var result = default(_VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesProcessorSettings_C);
            var isDisposed = false;
            var behaviorOnStop = default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop);
            
            {
                var nodeContext = NodeContext.Current;
                System.Func<_VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesProcessorSettings_C> creator = () =>
                {
                    // The captured context is made current for the creation, so it applies even if
                    // the delegate is invoked while another context is current.
                    using (var temporaryContext = nodeContext.MakeCurrent()) 
                    {
                        return GuidesProcessorSettings_C.Create(NodeContext.Current.CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "JXt8a61aETEUIH4cLZpFIe", 274417u, typeof(__WITNESS__)));
                    }
                };
                
                _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance(isDisposed, creator, behaviorOnStop, out result);
            }
            
            return result;
        }
        #endregion
    }
}

/*
 * Supplies the default value for the transformation processor settings type by passing a factory
 * to the SingleInstance operation rather than constructing the value directly.
 */
#pragma warning disable 1591
using System;
using VL;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Graph;
using VL.Core.Operations;
using VL.Core.Reactive;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationProcessorSettings.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 246790u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H")]
    public static partial class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationProcessorSettings_C CreateDefault()
        {
            bool @SingleInstance____16 = (bool)(false);
            VL.Lib.Experimental.SingleInstanceBehaviorOnStop @SingleInstance_____2 = VL.Lib.Experimental.SingleInstanceBehaviorOnStop.Remove;
            // The node context is captured here because SingleInstance decides when the factory
            // delegate runs. The lambda makes this context current again, so Create and
            // CreateSubContext see the caller's context rather than whatever is current at that
            // moment.
            VL.Core.NodeContext @__nodeContext___2 = VL.Core.NodeContext.Current;
            _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationProcessorSettings_C @Output_____2;
            
            {
            // The settings object gets a sub context built from fixed document and element ids and
            // this class's witness type. The using block disposes the subscription from
            // MakeCurrent as soon as the factory returns.
            _VL_CoreLib_Experimental_.Primitive.Experimental.@_Operations_.SingleInstance<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationProcessorSettings_C>(@SingleInstance____16,new Func<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationProcessorSettings_C>(()=>{ using (VL.Core.NodeContext.CurrentSubscription @nodeContextCurrentSubscription____2 = @__nodeContext___2.MakeCurrent()) { return _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationProcessorSettings_C.Create(VL.Core.NodeContext.Current.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "JhWO6JJ4BgJG3azxTnEJyl", 296282u, typeof(@_Operations_.@__WITNESS__))); } }),@SingleInstance_____2, out @Output_____2);
            }
            return @Output_____2;
        }
    }
}
#pragma warning restore 1591

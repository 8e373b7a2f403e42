/*
 * Declares a VL object contract that combines two IComponent_I values, A and B, into one
 * IComponent_I returned through an out parameter.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Core_.Elementa.Component
{
    [VL.Core.ElementAttribute(TracingId = 250352u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "FxLQWtH4sxmPZn1RicMcc0")]
    public interface IComponentMerger_I : VL.Core.IVLObject
    {
        /// <summary>
        /// The merged component comes back through Output_Out, so the two inputs are passed
        /// separately from the result.
        /// </summary>
        IComponentMerger_I Merge(IComponent_I Component_A_In, IComponent_I Component_B_In, out IComponent_I Output_Out);
    }
}

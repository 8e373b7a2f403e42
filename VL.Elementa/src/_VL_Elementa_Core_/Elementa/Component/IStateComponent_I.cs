/*
 * Declares a VL object contract with two read-only queries: a state name as a string and an
 * is-active flag as a bool.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Core_.Elementa.Component
{
    /// <summary>
    /// The interface has no setters, so any change to the name or flag has to happen in the
    /// implementation.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 248975u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "LLPYY1StPECL9PIah08pZY")]
    public interface IStateComponent_I: VL.Core.IVLObject
    {
        IStateComponent_I GetStateName(out string State_Name_Out);
        IStateComponent_I GetIsActive(out bool Is_Active_Out);
    }
}

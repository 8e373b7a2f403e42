/*
 * Declares a VL object contract with a single argument-free Update call that returns an
 * IUpdateableState_I.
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

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 235106u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "T6HdpSxhoZVNAmQa3Ig4uN")]
    public interface IUpdateableState_I : VL.Core.IVLObject
    {
        /// <summary>
        /// Update has no inputs and no out parameters, so whatever it changes stays inside the
        /// implementation.
        /// </summary>
        IUpdateableState_I Update();
    }
}

/*
 * Declares a VL object contract for processor settings: it accepts a Context_C and reports a
 * required processor name as a string.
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
    [VL.Core.ElementAttribute(TracingId = 226633u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "NxxDhkUZTeFLth7TYPkcwE")]
    public interface IProcessorSettings_I: VL.Core.IVLObject
    {
        IProcessorSettings_I SetContext(Context_C Context_In);
        /// <summary>
        /// The same string-valued query appears on IComponent_I, so components and settings state a
        /// required processor in the same form.
        /// </summary>
        IProcessorSettings_I GetRequiredProcessor(out string Required_Processor_Out);
    }
}

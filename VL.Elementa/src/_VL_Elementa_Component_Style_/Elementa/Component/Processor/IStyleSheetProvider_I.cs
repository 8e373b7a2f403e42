/*
 * Declares a VL object contract with a single query that hands out a StyleSheet_R through an out
 * parameter.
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

namespace _VL_Elementa_Component_Style_.Elementa.Component.Processor
{
    [VL.Core.ElementAttribute(TracingId = 259958u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JxQVg7Hw1q0PmsUZa9KYNj")]
    public interface IStyleSheetProvider_I: VL.Core.IVLObject
    {
        /// <summary>
        /// The return value is an IStyleSheetProvider_I, so the caller keeps a provider reference
        /// in the same call that yields the style sheet.
        /// </summary>
        IStyleSheetProvider_I GetStyleSheet(out StyleSheet_R StyleSheet_Out);
    }
}

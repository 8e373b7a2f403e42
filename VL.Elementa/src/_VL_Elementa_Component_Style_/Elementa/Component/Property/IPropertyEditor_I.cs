/*
 * Declares a VL object contract for editing one style property. It is paired with a query for the
 * property's name.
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

namespace _VL_Elementa_Component_Style_.Elementa.Component.Property
{
    [VL.Core.ElementAttribute(TracingId = 317120u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VmYrORGHkC6Ofh7uaFR5NC")]
    public interface IPropertyEditor_I: VL.Core.IVLObject
    {
        /// <summary>
        /// The input and the output are separate Property_M_R parameters, so the edited value comes
        /// back through Output_Out.
        /// </summary>
        IPropertyEditor_I SetStyleProperty(Property_M_R Input_In, out Property_M_R Output_Out);
        /// <summary>
        /// The name comes back as a plain string through the out parameter.
        /// </summary>
        IPropertyEditor_I GetPropertyName(out string Property_Name_Out);
    }
}

/*
 * Declares the untyped value property contract: read, write and observe a value as object, and
 * read its default. Each member returns the property, so calls chain.
 */
#pragma warning disable 1591

namespace _VL_Elementa_Component_Common_.Elementa.Component.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Mathematics;
    using System;
    using System.Buffers;
    using System.Collections.Immutable;
    using System.ComponentModel;
    using System.Numerics;
    using System.Reactive;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using VL.Lang;
    using VL.Lang.PublicAPI;
    using _CoreLibBasics_.Primitive;
    using VL.Lib.Basics.Collections;



    [VL.Core.ElementAttribute(TracingId = 220719, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "Ln6HAqwYSWvNsrTuZLgueM")]
    public interface IValueProperty_I : VL.Core.IVLObject
    {
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValueProperty_I GetValue(out object Value_Out);

        /// <summary>
        /// Push_To_Observable_In has a serialized default of true.
        /// </summary>
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValueProperty_I SetValue(object Value_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]bool Push_To_Observable_In);

        /// <summary>
        /// Returns a Subject&lt;object&gt;, so a holder can both observe and publish values through
        /// it.
        /// </summary>
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValueProperty_I GetValueObservable(out System.Reactive.Subjects.Subject<System.Object> Value_Observable_Out);

        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValueProperty_I GetDefault(out object Default_Out);


    }
}


#pragma warning restore 1591

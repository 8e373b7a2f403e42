/*
 * Declares the typed side of a value property. IValuePropertyT_I<T> extends the untyped
 * IValueProperty_I with get, set, reset-to-default, default and observable members on T, plus
 * object-typed members that carry a trailing underscore. Every member returns the property itself,
 * so calls chain and an implementation can hand back a different instance.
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


    [VL.Core.ElementAttribute(TracingId = 219664, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "DUUiYetodpVPCtYeii52vt")]
    public interface IValuePropertyT_I<T> : _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValueProperty_I
    {
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> GetValueT(out T Value_Out);

        /// <summary>
        /// Push_To_Observable_In has a serialized default of true.
        /// </summary>
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> SetValueT(T Value_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]bool Push_To_Observable_In);

        /// <summary>
        /// Hands out the Subject itself, so whoever holds it can both subscribe to values and push
        /// values into it.
        /// </summary>
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> GetValueTObservable(out System.Reactive.Subjects.Subject<T> Value_Observable_Out);

        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> GetDefaultT(out T Default_Out);

        /// <summary>
        /// Unlike SetValueT, this flag has no serialized default.
        /// </summary>
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> SetValueTtoDefault(bool Push_To_Observable_In);

        /// <summary>
        /// Object-typed members whose names end in an underscore, declared alongside the
        /// IValueProperty_I members of the same name without it.
        /// </summary>
        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> GetValue_(out object Value_Out);

        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> SetValue_(object Value_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]bool Push_To_Observable_In);

        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> GetValueObservable_(out System.Reactive.Subjects.Subject<System.Object> Value_Observable_Out);

        _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<T> GetDefault_(out object Default_Out);

    }
}


#pragma warning restore 1591

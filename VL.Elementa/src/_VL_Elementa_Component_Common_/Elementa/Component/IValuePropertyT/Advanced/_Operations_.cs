/*
 * Provides the default IValuePropertyT_I<T> by taking it from the core NULL operation, so this
 * interface type's default comes from that single operation.
 */
using System;
using VL.Core;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lib.Collections;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using _CoreLibBasics_.Primitive;
using _VL_Elementa_Core_.Elementa.Component;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using VL.Lib.Mathematics;
using VL.Lib.Primitive.CacheRegion;
using VL.Lib.Primitive;
using _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal;
using _CoreLibBasics_.Primitive.Object.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
namespace _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced
{
    #region PublicStaticClassAffix
    [Element(TracingId=194448, DocumentId="BVi7VB7VelzMOyn3KqIBel")]
    #endregion
    public static class _Operations_
    {
        /// <summary>
        /// Marked with CreateDefault so VL can use this method when it needs a default
        /// IValuePropertyT_I&lt;T&gt;; the generic T passes straight through to the interface type.
        /// </summary>
        [CreateDefault]
        public static IValuePropertyT_I<T> CreateDefault<T>()
        {
            // No instance is built here: callers get whatever NULL yields for the interface type.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.NULL<IValuePropertyT_I<T>>(out var node_output);
            return node_output;
        }
    }
}

/*
 * Holds one spread of IElementum_I for each taskable in GetElementum's loop, keeping the children
 * spread committed on the previous call so that the next builder can start from it. How it is
 * updated depends on the node context. An immutable context yields a new object whenever the
 * spread reference changes, while a mutable one is changed in place.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.Import;

namespace _VL_Elementa_Component_Taskable_.Elementa.Component.Processor
{
    partial class TaskableComponentProcessor_C
    {
        [System.Serializable()]
        [VL.Core.ElementAttribute(TracingId = 265087u, DocumentId = "VvZhqfSzNevP8edZKzFDRF", PersistentId = "M1pLRX40aVPLtF9H07QdC7")]
        public partial class ForEach_1 : VL.Core.VLObject, System.IDisposable
        {
            #region VL
            /// <summary>
            /// When the spread is omitted it defaults to null, but GetElementum passes a default
            /// spread whenever it creates one of these.
            /// </summary>
            public ForEach_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_TPnvwmqx48CNez8C9MnWk3 = default(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>)) : base(__context__, __identity__)
            {
                this.__splicer_TPnvwmqx48CNez8C9MnWk3 = __splicer_TPnvwmqx48CNez8C9MnWk3;
            }
            /// <summary>
            /// For any key missing from values, the field's current value is used, so a partial
            /// update keeps the existing spread.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(values.GetValueOrExisting("__splicer_TPnvwmqx48CNez8C9MnWk3", ref __splicer_TPnvwmqx48CNez8C9MnWk3));
            internal TaskableComponentProcessor_C.ForEach_1 __WITH__(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_TPnvwmqx48CNez8C9MnWk3)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    // This compares references, not contents, so an equal but distinct spread
                    // still produces a new ForEach_1 carrying the same identity.
                    if (object.ReferenceEquals(__splicer_TPnvwmqx48CNez8C9MnWk3, this.__splicer_TPnvwmqx48CNez8C9MnWk3)) { return this; }
                    else { return new TaskableComponentProcessor_C.ForEach_1(this.__GetContext__(),base.__GetIdentity__(), __splicer_TPnvwmqx48CNez8C9MnWk3); } 
                } 
                else
                {
                    // In a mutable context the instance itself is changed and returned, so every
                    // holder of this reference sees the new spread.
                    this.__splicer_TPnvwmqx48CNez8C9MnWk3 = __splicer_TPnvwmqx48CNez8C9MnWk3;
                    return this; 
                }
            }
            public void Dispose()
            {
            }
            void System.IDisposable.Dispose()
            {
                // The node context is made current before the public Dispose runs, which has an
                // empty body.
                base.__GetContext__().MakeCurrent();
                this.Dispose();
            }
            #endregion VL
        }
    }
}

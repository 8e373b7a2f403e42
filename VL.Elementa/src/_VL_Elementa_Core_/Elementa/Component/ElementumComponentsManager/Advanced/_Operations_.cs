/*
 * Handles a component that is assigned and not already in the given spread of current components:
 * it creates a default elementum and passes it to the component's SetElementum. A null component
 * or one already in the spread does nothing. If_1_1 is a stateless object that this branch
 * constructs with the current node context and a new identity.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;

using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Primitive.Object;

using _VL_Collections_.Collections.Dictionary;
using _VL_Collections_.Collections.Spread;

using _VL_Elementa_Core_.Elementa.Core;

namespace _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 197112, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa" )] 
    public static class _Operations_
    {

        public static void UnregisterComponent(
            /* <summary>Current Components</summary> */
        VL.Lib.Collections.Spread<IComponent_I> Current_Components_In,
            /* <summary>Component to Unregister</summary> */
        IComponent_I Component_In)
        {
            bool result__;

            _VL_Collections_.Collections.Spread._Operations_.Contains<IComponent_I>(Current_Components_In,Component_In, out result__);

            bool result__1;
            bool result__2;

            VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Component_In, out result__1, out result__2);

            // Both checks must hold: the component is absent from Current_Components_In, and it is
            // assigned.
            var ifThen__ = (!result__ && result__1);
            If_1_1 if_1_1_def__ = null;
            if(ifThen__)
            {
                if(if_1_1_def__ == null)
                {

                    // A fresh default elementum is made on each call that takes this branch.
                    _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum__ = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();

                    Component_In.SetElementum(elementum__);

                    if_1_1_def__ = new If_1_1(NodeContext.Current, VLObject.NewIdentity());
                }
            }
        }
        
        /// <summary>
        /// Holds no fields, so __WITH__ returns the same instance whether or not the context is
        /// immutable, since there is nothing to copy.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 258508, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "QMtSUwrlyQWM7MINa6HeBR")]
        public class If_1_1 : VL.Core.VLObject, System.IDisposable
        {
            public If_1_1(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__) { }
    
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                var clone = __WITH__();
                return clone;
            }
    
            internal If_1_1 __WITH__()
            {
                var clone = this;
                {
                    var isImmutable = clone.__GetContext__().IsImmutable;
                }
                return clone;
            }
    
            public void Dispose()
            {
            }
            /// <summary>
            /// Disposing through the interface makes the object's node context current before
            /// calling the public Dispose, which does nothing.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
    }
}

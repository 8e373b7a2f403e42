/*
 * Builds a node that, on creation, looks up the entry keyed "DefaultStyleSheet" in the Elementa
 * factory's dictionary. It casts that entry to StyleSheet_R, with a newly created default
 * stylesheet as the fallback, and stores the result in an instance slot. Update then hands back
 * that stored value on every call. Slot changes go through __WITH__, which copies the node in an
 * immutable context and overwrites the slot in place otherwise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Elementa_Core_.Elementa.Core;


#pragma warning disable CS0169

namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
{

    [System.Serializable]
    [Element(TracingId = 274536u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MpGhdIkxfmdMnHZe8cD4Q4")]
    public class GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4 : VLObject, IDisposable
    {
        /// <summary>
        /// Dictionary key used by __Create__ to find the shared stylesheet.
        /// </summary>
        [Element(TracingId = 274629u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "QhXSzV3sOP6MqMQyFs1xjR")]
        public static string __slot_QhXSzV3sOP6MqMQyFs1xjR = "DefaultStyleSheet";

        /// <summary>
        /// Holds the stylesheet resolved at creation, which is the value Update returns.
        /// </summary>
        [Element(TracingId = 274711u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HLPRU4KxWFbN4kca9ChIbO")]
        public StyleSheet_R __slot_HLPRU4KxWFbN4kca9ChIbO;

        public GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4(NodeContext __context__, uint __identity__, StyleSheet_R __slot_HLPRU4KxWFbN4kca9ChIbO = default) : base(__context__, __identity__)
        {
            this.__slot_HLPRU4KxWFbN4kca9ChIbO = __slot_HLPRU4KxWFbN4kca9ChIbO;
        }
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<StyleSheet_R>(values, "__slot_HLPRU4KxWFbN4kca9ChIbO", ref __slot_HLPRU4KxWFbN4kca9ChIbO));
        }
        /// <summary>
        /// In an immutable context, passing the same reference returns this unchanged, and any
        /// other reference yields a new node with the same context and identity. In a mutable
        /// context the field is overwritten and this is returned, so callers must always continue
        /// with the returned instance.
        /// </summary>
        internal GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4 __WITH__(StyleSheet_R __slot_HLPRU4KxWFbN4kca9ChIbO)
        {
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(__slot_HLPRU4KxWFbN4kca9ChIbO, this.__slot_HLPRU4KxWFbN4kca9ChIbO))
                {
                    return this;
                }
                return new GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4(__GetContext__(), __GetIdentity__(), __slot_HLPRU4KxWFbN4kca9ChIbO);
            }
            this.__slot_HLPRU4KxWFbN4kca9ChIbO = __slot_HLPRU4KxWFbN4kca9ChIbO;
            return this;
        }

        [CreateNewAttribute]
        public static GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4 Create(NodeContext Node_Context)
        {
            // The node starts with a default slot, and __Create__ then fills it from the factory
            // lookup.
            var ____result____ = new GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4(Node_Context, VLObject.NewIdentity());
            return ____result____.__Create__(Node_Context);
        }

        public GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4 __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing when the stack is
            // nearly exhausted.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var Key_U50onj9rE3LL2HxeWg6NdR = __slot_QhXSzV3sOP6MqMQyFs1xjR;
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out var ElementaFactory_OhujeDwhBXJLqk2CgorX9D);
            // Only Item feeds the cast below; the other output is not used.
            ElementaFactory_OhujeDwhBXJLqk2CgorX9D.GetItemFromDictionary(Key_U50onj9rE3LL2HxeWg6NdR, out var Output_XagYCHwDE4iPNKZ2bbYtJZ, out var Item_TsB9aiemEDCNVybn0ua0A2);
            var Default_O7xdAo5ce3LNk2xYDRdQ4k = StyleSheet_R.CreateDefault();
            // The freshly built default is passed as the fallback value for the cast.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<StyleSheet_R>(Item_TsB9aiemEDCNVybn0ua0A2, Default_O7xdAo5ce3LNk2xYDRdQ4k, out var Result_tbleA5KA03MNaVeymXu8Bu, out var Output_8wfDJSNTf0ALZfGAC0BTbC);
            return __WITH__(Result_tbleA5KA03MNaVeymXu8Bu);
        }

        /// <summary>
        /// Reads only the slot, so the dictionary is not consulted again after creation.
        /// </summary>
        public GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4 Update([global::System.Runtime.InteropServices.Out()] out StyleSheet_R Output_Out)
        {
            var Value_Y1DWkgdOBAvNm0MU2M67lG = __slot_HLPRU4KxWFbN4kca9ChIbO;
            Output_Out = Value_Y1DWkgdOBAvNm0MU2M67lG;
            return this;
        }

        [CreateDefaultAttribute]
        public static GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4 CreateDefault()
        {
            var ____result____ = new GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4(NodeContext.Current, VLObject.NewIdentity());
            return ____result____.__CreateDefault__();
        }

        public GetDefaultStyleSheet_MpGhdIkxfmdMnHZe8cD4Q4 __CreateDefault__()
        {
            // Unlike __Create__, this path skips the factory lookup and stores a plain default
            // stylesheet.
            var Default_O7xdAo5ce3LNk2xYDRdQ4 = StyleSheet_R.CreateDefault();
            return __WITH__(Default_O7xdAo5ce3LNk2xYDRdQ4);
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The node's context is made current before the empty public Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
#pragma warning restore CS0169

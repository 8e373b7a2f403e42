/*
 * Holds one value of T between frames: GetValue reads the stored value without touching state, and
 * SetValue replaces it for later reads. The one-frame delay comes only from call order. If
 * SetValue runs before GetValue in the same frame, GetValue sees the value just set. Create seeds
 * the value with Initial_Value, CreateDefault with default(T). Writes go through __WITH__, which
 * mutates in place or, in an immutable context, returns a copy with the same identity.
 */
namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Hands out on GetValue what SetValue was given the frame before: call GetValue first, then
    /// SetValue, once per frame. Until the first SetValue it hands out the initial value.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VYPkCl1PIexL9IROxeL6ju")]
    public class FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> : VL.Core.VLObject, global::System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VYPkCl1PIexL9IROxeL6ju", Name = "Value")]
        public T Value;

        public FrameDelay_VYPkCl1PIexL9IROxeL6ju(VL.Core.NodeContext __context__, uint __identity__, T Value = default(T)) : base(__context__, __identity__)
        {
            this.Value = Value;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref Value));
        }

        internal FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> __WITH__(T Value)
        {
            if (__GetContext__().IsImmutable)
            {
                // With a value equal under EqualityComparer<T>.Default, the instance is kept even
                // in an immutable context.
                if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value))
                {
                    return this;
                }
                return new FrameDelay_VYPkCl1PIexL9IROxeL6ju<T>(__GetContext__(), __GetIdentity__(), Value);
            }
            this.Value = Value;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> Create(VL.Core.NodeContext Node_Context, T Initial_Value)
        {
            // __Create__ replaces this default(T) with Initial_Value right after construction.
            var new_instance = new _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T));
            return new_instance.__Create__(Node_Context, Initial_Value);
        }

        public _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> __Create__(VL.Core.NodeContext Node_Context, T Initial_Value)
        {
            return __WITH__(Initial_Value);
        }

        /// <summary>
        /// The value given to SetValue on the previous frame (the initial value before that).
        /// </summary>
        public _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> GetValue(out T Value_Out)
        {
            Value_Out = Value;
            // Returns the same instance, since reading changes nothing.
            return this;
        }

        /// <summary>
        /// Keeps the value for the next frame's GetValue.
        /// </summary>
        public _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> SetValue(T Value_In)
        {
            // Example: SetValue 5 in one frame, then GetValue in the next frame gives 5, and
            // SetValue 7 afterwards is seen only by later reads.
            return __WITH__(Value_In);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> CreateDefault()
        {
            var new_instance = new _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(T));
            return new_instance.__CreateDefault__();
        }

        public _CoreLibBasics_.Control.FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> __CreateDefault__()
        {
            return __WITH__(default(T));
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes the node's context current before the public Dispose runs through the
            // interface.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

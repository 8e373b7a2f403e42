/*
 * Stores one boolean that Flip inverts, Reset sets to false and GetValue reads without changing.
 * Both factories start it at false. Flip and Reset return the instance from __WITH__. In an
 * immutable context that is a new object with the same identity whenever the value differs, so
 * callers need to keep the returned instance for the next call.
 */
namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Holds a boolean that Flip inverts and Reset sets back to false.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NRtjXBFlZv8LkW1dAEOgnz")]
    public class Toggle_NRtjXBFlZv8LkW1dAEOgnz : VL.Core.VLObject, global::System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NRtjXBFlZv8LkW1dAEOgnz", Name = "Value")]
        public bool Value;

        public Toggle_NRtjXBFlZv8LkW1dAEOgnz(VL.Core.NodeContext __context__, uint __identity__, bool Value = false) : base(__context__, __identity__)
        {
            this.Value = Value;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Value", ref Value));
        }

        internal Toggle_NRtjXBFlZv8LkW1dAEOgnz __WITH__(bool Value)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((Value == this.Value))
                {
                    return this;
                }
                return new Toggle_NRtjXBFlZv8LkW1dAEOgnz(__GetContext__(), __GetIdentity__(), Value);
            }
            this.Value = Value;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Create(VL.Core.NodeContext Node_Context)
        {
            var new_instance = new _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz(Node_Context, VL.Core.VLObject.NewIdentity(), false);
            return new_instance.__Create__(Node_Context);
        }

        public _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz __Create__(VL.Core.NodeContext Node_Context)
        {
            return __WITH__(false);
        }

        public _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Flip()
        {
            // Inverts the current field, so two Flips before a read cancel out.
            return __WITH__(!Value);
        }

        public _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Reset()
        {
            return __WITH__(false);
        }

        public _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz GetValue(out bool Value_Out)
        {
            // Reading changes nothing, so the same instance is returned.
            Value_Out = Value;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz CreateDefault()
        {
            var new_instance = new _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), false);
            return new_instance.__CreateDefault__();
        }

        public _CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz __CreateDefault__()
        {
            return __WITH__(false);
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

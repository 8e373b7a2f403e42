/*
 * Reports true on the first Update of an instance and on any Update where Simulate is true, and
 * false otherwise. The Opened field records that an Update has already run. Both factories start
 * it false, and Update sets it true after computing the output. Because __WITH__ keeps the
 * instance when the value is equal, every Update after the first leaves the state untouched in an
 * immutable context.
 */
namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Opened is true on the first Update only, and on any Update whose Simulate input is true.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FuW9Q3o4A1QLNwSJwTBGFz")]
    public class OnOpen_FuW9Q3o4A1QLNwSJwTBGFz : VL.Core.VLObject, global::System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FuW9Q3o4A1QLNwSJwTBGFz", Name = "Opened")]
        public bool Opened;

        public OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(VL.Core.NodeContext __context__, uint __identity__, bool Opened = false) : base(__context__, __identity__)
        {
            this.Opened = Opened;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Opened", ref Opened));
        }

        internal OnOpen_FuW9Q3o4A1QLNwSJwTBGFz __WITH__(bool Opened)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((Opened == this.Opened))
                {
                    return this;
                }
                return new OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(__GetContext__(), __GetIdentity__(), Opened);
            }
            this.Opened = Opened;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz Create(VL.Core.NodeContext Node_Context)
        {
            var new_instance = new _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(Node_Context, VL.Core.VLObject.NewIdentity(), false);
            return new_instance.__Create__(Node_Context);
        }

        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz __Create__(VL.Core.NodeContext Node_Context)
        {
            return __WITH__(false);
        }

        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Simulate_In, out bool Opened_Out)
        {
            // Not yet opened means this is the first update.
            Opened_Out = !Opened || Simulate_In;
            // Setting it true after the output is computed is what lets the first call see false.
            // Example: Updates with Simulate false, false, true give true, false, true.
            return __WITH__(true);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz CreateDefault()
        {
            var new_instance = new _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), false);
            return new_instance.__CreateDefault__();
        }

        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz __CreateDefault__()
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

/*
 * Supplies the base-branch object as a BaseBranch_R obtained through SingleInstance, with reset
 * false and the default stop behavior. Its factory builds the object on a sub-context of the
 * calling node context. CreateDefault forwards to the same method, so default values come from the
 * same path.
 */
using VL.Core;
namespace _MergeVLDocs_.Main.BaseBranch {
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static partial class _Operations_ {
        private struct __WITNESS__ { }
        public static void BaseBranch(out BaseBranch_R Output_Out) {
            bool reset = false;
            VL.Lib.Experimental.SingleInstanceBehaviorOnStop onStop = default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop);
            // Captured before the lambda and made current inside it, so the sub-context derives
            // from the caller's node context rather than whichever context is current when the
            // factory runs.
            VL.Core.NodeContext __nodeContext___3 = VL.Core.NodeContext.Current;
            BaseBranch_R instance; _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance(reset, () => {
            using (VL.Core.NodeContext.CurrentSubscription _ = __nodeContext___3.MakeCurrent()) {
            return BaseBranch_R.Create(VL.Core.NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "MY12gbUIlyHL2HBJ7oJYnj", 102617u, typeof(_Operations_.__WITNESS__))); }}, onStop, out instance);
            Output_Out = instance;
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static BaseBranch_R CreateDefault() { BaseBranch_R instance; BaseBranch(out instance); return instance;
        }
    }
}

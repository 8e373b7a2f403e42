/*
 * Supplies the remote-branch object as a RemoteBranch_R obtained through SingleInstance, with
 * reset false and the default stop behavior. Its factory creates the object on a sub-context of
 * the caller's node context, and CreateDefault returns what this method produces.
 */
using VL.Core;
namespace _MergeVLDocs_.Main.RemoteBranch {
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static partial class _Operations_ {
        private struct __WITNESS__ { }
        public static void RemoteBranch(out RemoteBranch_R Output_Out) {
            bool reset = false;
            VL.Lib.Experimental.SingleInstanceBehaviorOnStop onStop = default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop);
            // Kept outside the lambda and made current inside it, so the remote branch's
            // sub-context is created under the caller's node context.
            VL.Core.NodeContext __nodeContext___3 = VL.Core.NodeContext.Current;
            RemoteBranch_R instance; _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance(reset, () => {
            using (VL.Core.NodeContext.CurrentSubscription _ = __nodeContext___3.MakeCurrent()) {
            return RemoteBranch_R.Create(VL.Core.NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "K3LNEykSKfvZCDxgUYridy", 107245u, typeof(_Operations_.__WITNESS__))); }}, onStop, out instance);
            Output_Out = instance;
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static RemoteBranch_R CreateDefault() { RemoteBranch_R instance; RemoteBranch(out instance); return instance;
        }
    }
}

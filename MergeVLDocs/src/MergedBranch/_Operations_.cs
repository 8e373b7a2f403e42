/*
 * Supplies the merged-branch object as a MergedBranch_R obtained through SingleInstance, with
 * reset false and the default stop behavior. Its factory creates the object on a sub-context of
 * the caller's node context, and CreateDefault goes through this same method.
 */
using VL.Core;
namespace _MergeVLDocs_.Main.MergedBranch {
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static partial class _Operations_ {
        private struct __WITNESS__ { }
        public static void MergedBranch(out MergedBranch_R Output_Out) {
            bool reset = false;
            VL.Lib.Experimental.SingleInstanceBehaviorOnStop onStop = default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop);
            // Captured outside the lambda so that MakeCurrent inside it puts the caller's context
            // back before CreateSubContext reads NodeContext.Current.
            VL.Core.NodeContext __nodeContext___3 = VL.Core.NodeContext.Current;
            MergedBranch_R instance; _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance(reset, () => {
            using (VL.Core.NodeContext.CurrentSubscription _ = __nodeContext___3.MakeCurrent()) {
            return MergedBranch_R.Create(VL.Core.NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "PutlE6CQmLaS5vpl2zOhHu", 107611u, typeof(_Operations_.__WITNESS__))); }}, onStop, out instance);
            Output_Out = instance;
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static MergedBranch_R CreateDefault() { MergedBranch_R instance; MergedBranch(out instance); return instance;
        }
    }
}

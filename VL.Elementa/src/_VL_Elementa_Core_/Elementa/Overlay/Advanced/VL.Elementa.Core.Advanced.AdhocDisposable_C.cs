/*
 * Wraps a System.Action so that disposing the object runs it. Create forces a mutable context,
 * allocates with an empty slot, and __Create__ then stores Action_In in that slot. Dispose_
 * invokes the slot. The explicit IDisposable.Dispose makes the object's context current and then
 * calls Dispose_, so whoever disposes the object triggers the action. __With__ and __WITH__ swap
 * the action: they assign in place when the context is mutable and copy when it is immutable.
 */
using System;
using System.Runtime.CompilerServices;

using VL.Core;

namespace _VL_Elementa_Core_.Elementa.Overlay.Advanced
{
    #pragma warning disable 1591
    
    [System.Serializable]
    [VL.Core.Element(TracingId = 248089, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "UoiL0krptdiQRi0dlRFvjF")]
    public class AdhocDisposable_C : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Holds the action run on disposal; it is reassigned in place by __WITH__ whenever the
        /// context is mutable.
        /// </summary>
        [VL.Core.Element(TracingId = 248150, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "MvRHMSb0W8RQCok2O0YXrj")]
        public System.Action __slot_MvRHMSb0W8RQCok2O0YXrj;
        
        /// <summary>
        /// The action parameter is optional and defaults to null.
        /// </summary>
        public AdhocDisposable_C(VL.Core.NodeContext __context__, uint __identity__, System.Action __slot_MvRHMSb0W8RQCok2O0YXrj = default(System.Action)) : 
                base(__context__, __identity__)
        {
            this.__slot_MvRHMSb0W8RQCok2O0YXrj = __slot_MvRHMSb0W8RQCok2O0YXrj;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the action from values when that key is present, otherwise the current field,
            // and hands it to __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Action>(values, "__slot_MvRHMSb0W8RQCok2O0YXrj", ref __slot_MvRHMSb0W8RQCok2O0YXrj));
        }
        
        internal AdhocDisposable_C __WITH__(System.Action __slot_MvRHMSb0W8RQCok2O0YXrj)
        {
            if (__GetContext__().IsImmutable)
            {
                // The casts make this Delegate equality, which compares method and target rather
                // than references. An equal action returns this; a different one returns a new
                // instance with the same context and identity.
                if ((System.Delegate)__slot_MvRHMSb0W8RQCok2O0YXrj == (System.Delegate)this.__slot_MvRHMSb0W8RQCok2O0YXrj)
                    return this;
                else
                    return new AdhocDisposable_C(__GetContext__(), __GetIdentity__(), __slot_MvRHMSb0W8RQCok2O0YXrj);
            }
            // In a mutable context the field is overwritten and the same object returned.
            this.__slot_MvRHMSb0W8RQCok2O0YXrj = __slot_MvRHMSb0W8RQCok2O0YXrj;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNew()]
        public static AdhocDisposable_C Create(VL.Core.NodeContext Node_Context, System.Action Action_In)
        {
            // Forces a mutable context, so later __WITH__ calls on this instance assign in place
            // instead of copying.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new AdhocDisposable_C(Node_Context, VL.Core.VLObject.NewIdentity(), default(System.Action));
            return __result__.__Create__(Node_Context, Action_In);
            
        }
        
        public AdhocDisposable_C __Create__(VL.Core.NodeContext Node_Context, System.Action Action_In)
        {
            
            RuntimeHelpers.EnsureSufficientExecutionStack();
            //<auto generated>
            __slot_MvRHMSb0W8RQCok2O0YXrj = _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_0.Advanced._Operations_.CreateDefault();
            this.__slot_MvRHMSb0W8RQCok2O0YXrj = Action_In;
            //</auto generated>
            
            return this;
        }
        
        public AdhocDisposable_C Dispose_()
        {
            
            {
                #pragma warning disable 162
                // The slot is invoked without a null check, so a null action throws
                // NullReferenceException here.
                this.__slot_MvRHMSb0W8RQCok2O0YXrj();
                #pragma warning restore 162
            }
            return this;
            
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        public static AdhocDisposable_C CreateDefault()
        {
            // Uses the same mutable context as Create, but the slot keeps the library's default
            // delegate instead of a caller's action.
            var __result__ = new AdhocDisposable_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), default(System.Action));
            return __result__.__CreateDefault__();
        }
        
        public AdhocDisposable_C __CreateDefault__()
        {
            
            //<auto generated>
            __slot_MvRHMSb0W8RQCok2O0YXrj = _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_0.Advanced._Operations_.CreateDefault();
            //</auto generated>
            
            return this;
        }
        
        
        void System.IDisposable.Dispose()
        {
            // Makes this object's context current, then runs Dispose_, which invokes the stored
            // action.
            __GetContext__().MakeCurrent();
            this.Dispose_();
        }
    }
}

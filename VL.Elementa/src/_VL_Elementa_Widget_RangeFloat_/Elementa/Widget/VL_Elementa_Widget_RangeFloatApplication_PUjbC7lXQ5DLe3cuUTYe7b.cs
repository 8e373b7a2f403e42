/*
 * A VL node object that holds no state and has no behavior of its own. Create and CreateDefault
 * build an instance with a fresh identity and return it after a trivial init step. Update and the
 * With methods hand back the same instance. The explicit IDisposable.Dispose makes the node's
 * context current before calling the empty public Dispose.
 */
namespace _VL_Elementa_Widget_RangeFloat_.Elementa.Widget
{
    
    
    /// <summary>
    /// Node that creates an instance of VL_Elementa_Widget_RangeFloatApplication
    /// </summary>
    [System.Serializable()]
    [VL.Core.ElementAttribute(TracingId=302526, DocumentId="DJnoc1TkkmVMVnnHNn6T3X", PersistentId="PUjbC7lXQ5DLe3cuUTYe7b")]
    public class VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b : VL.Core.VLObject, System.IDisposable
    {
        public VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored because the class has no fields to replace, so the
            // call reduces to __WITH__.
            return __WITH__();
        }
        
        internal VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b __WITH__()
        {
            // Both branches return this: with no state, even an immutable context needs no copy.
            if (this.__GetContext__().IsImmutable)
            {
                return this;
                
            }
            else
            {
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b Create(VL.Core.NodeContext Node_Context)
        {
            // Create binds the instance to the caller's context, while CreateDefault binds it to
            // NodeContext.Current.
            VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b __result__ = new VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        public VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails cleanly instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        /// <summary>
        /// There is no per-frame state, so the instance comes back unchanged.
        /// </summary>
        public VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b CreateDefault()
        {
            VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b __result__ = new VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b(VL.Core.NodeContext.Current, NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        public VL_Elementa_Widget_RangeFloatApplication_PUjbC7lXQ5DLe3cuUTYe7b __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // The context is made current first, so anything run during Dispose sees this node's
            // context.
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

/*
 * An application object with no fields or state, whose creation, update and copy methods all hand
 * back the same instance. __WITH__ returns this whether or not the context is immutable, since
 * there is nothing to copy. Dispose releases nothing; the explicit IDisposable version only makes
 * the context current before calling it.
 */
using VL.Core;
using System;
#nullable enable
namespace _VL_Elementa_Widget_Press_.Elementa.Widget
{

    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 259901u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "RbUy4NvqANfO8shMtiBnD5")]
    public class VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5 :
    VL.Core.VLObject,
    System.IDisposable
    {

        public VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5(VL.Core.NodeContext __context__ , uint __identity__) 
        : base(__context__ , __identity__) 
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object?> values) => __WITH__();

        

        /// <summary>
        /// Both branches return this, because with no fields a changed copy can never arise.
        /// </summary>
        internal VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5 __WITH__()
        {
            var _this = this;
            if (_this.__GetContext__().IsImmutable)
            {
                
                // no pins define an override 
                
                return this;
            }
            return this;
        }
        [VL.Core.CompilerServices.CreateNew]
        public static VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5 Create(VL.Core.NodeContext Node_Context)
        {
            // The identity is newly allocated for each created instance.
            var instance = new VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5 __Create__(VL.Core.NodeContext Node_Context)
        {
            // This guards against stack exhaustion during nested creation before returning the
            // unchanged instance.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        
        /// <summary>
        /// Update has no work to do and returns the same instance every time.
        /// </summary>
        public VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5 Update()
        {
            return this;
        }
        [VL.Core.CompilerServices.CreateDefault]
        public static VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5 CreateDefault()
        {
            // With no context argument, the default instance binds to NodeContext.Current.
            var instance = new VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public VL_Elementa_Widget_PressApplication_RbUy4NvqANfO8shMtiBnD5 __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // The context is made current first, matching the disposal order of the other widget
            // objects.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
    }

}

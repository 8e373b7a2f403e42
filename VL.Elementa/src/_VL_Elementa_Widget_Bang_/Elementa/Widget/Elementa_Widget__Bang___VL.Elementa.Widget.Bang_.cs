namespace _VL_Elementa_Widget_Bang_.Elementa.Widget {




    /// <summary>
    /// Object for the Bang widget application; it has no fields, so __With__, Update and __Create__
    /// each hand back the same instance they were called on.
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 202297U, DocumentId = "RyJBfg9Lpo2M5j8wduErXa", PersistentId = "SzdgfpmuHPANWhCOLjqkax")]
    public class VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax : global::VL.Core.VLObject, global::System.IDisposable
    {

		public VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax(global::VL.Core.NodeContext __context__, uint __identity__) :
			base(__context__, __identity__)
		{
		}


        /// <summary>
        /// The values dictionary is ignored: with no fields to replace, __WITH__ returns this
        /// instance unchanged.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax __WITH__()
        {
            var isImmutable = __GetContext__().IsImmutable;
            
            return this;
        }

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax Create(
            global::VL.Core.NodeContext Node_Context
            )
        {
            // A fresh identity from VLObject.NewIdentity is paired with the given context, then
            // __Create__ runs on the new object and returns it.
            var __node_instance__ = new VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax(Node_Context, VL.Core.VLObject.NewIdentity());
            return __node_instance__.__Create__(Node_Context);
        }

		public VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax __Create__(
            global::VL.Core.NodeContext Node_Context
            )
        {
            // Throws InsufficientExecutionStackException when too little stack remains, so deeply
            // nested creation fails with that exception instead of a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();




            return this;
        }

        
        
        /// <summary>
        /// Does no work per call and returns this same instance.
        /// </summary>
        public VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax Update()
        {

            return this;
        }


        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax CreateDefault()
        {
            // Takes NodeContext.Current instead of a passed context, so the result depends on
            // whichever context is current when this is called.
            var __node_instance__ = new VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax(global::VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __node_instance__.__CreateDefault__();
        }

        
        
        public VL_Elementa_Widget_BangApplication_SzdgfpmuHPANWhCOLjqkax __CreateDefault__()
        {
            return this;
        }


        
        
        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this object's own context current before running the public Dispose, which itself
        /// does nothing.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

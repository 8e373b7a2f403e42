/*
 * Wraps a layer in a transform given directly as a Stride matrix. Update turns that matrix into a
 * SkiaSharp SKMatrix and hands the layer plus the converted matrix to the TransformUpstream held
 * in the slot field, whose output becomes the result layer. The slot is created by Create and
 * reused by each Update. CreateDefault keeps it at its default value.
 */
#pragma warning disable 1591

namespace _VL_Skia_.Graphics.Skia.Transform
{
    /// <remarks>Patch defined type "Transform_FwX2Jt8yhtVOKxyXSTS8pk".</remarks>
    /// <exclude />
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 147435u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "FwX2Jt8yhtVOKxyXSTS8pk")]
    public class Transform_FwX2Jt8yhtVOKxyXSTS8pk : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// State carried from one Update to the next; the same TransformUpstream receives every
        /// frame's input.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 147541u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "IRzQvmbe6PCLGlNQfuTmEU")]
        public VL.Skia.TransformUpstream __slot_IRzQvmbe6PCLGlNQfuTmEU;
        
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk(VL.Core.NodeContext __context__, uint __identity__, VL.Skia.TransformUpstream __slot_IRzQvmbe6PCLGlNQfuTmEU = default) : base(__context__, __identity__)
        {
            this.__slot_IRzQvmbe6PCLGlNQfuTmEU = __slot_IRzQvmbe6PCLGlNQfuTmEU;
        }
        
        /// <summary>
        /// Restores the slot from a value map, or keeps the current one when the map has no
        /// matching key.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_IRzQvmbe6PCLGlNQfuTmEU", ref __slot_IRzQvmbe6PCLGlNQfuTmEU));
        }
        
        /// <summary>
        /// Immutable contexts get either this, when the slot reference is unchanged, or a new
        /// instance with the same context and identity. Mutable contexts get the field overwritten
        /// in place.
        /// </summary>
        internal Transform_FwX2Jt8yhtVOKxyXSTS8pk __WITH__(VL.Skia.TransformUpstream __slot_IRzQvmbe6PCLGlNQfuTmEU)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)__slot_IRzQvmbe6PCLGlNQfuTmEU == (object)this.__slot_IRzQvmbe6PCLGlNQfuTmEU)
                {
                    return this;
                }
                
                return new Transform_FwX2Jt8yhtVOKxyXSTS8pk(__GetContext__(), __GetIdentity__(), __slot_IRzQvmbe6PCLGlNQfuTmEU);
            }
            else
            {
                this.__slot_IRzQvmbe6PCLGlNQfuTmEU = __slot_IRzQvmbe6PCLGlNQfuTmEU;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static Transform_FwX2Jt8yhtVOKxyXSTS8pk Create(VL.Core.NodeContext Node_Context)
        {
            // Begins with a default slot, which __Create__ then fills.
            var instance = new Transform_FwX2Jt8yhtVOKxyXSTS8pk(Node_Context, VL.Core.VLObject.NewIdentity(), default);
            return instance.__Create__(Node_Context);
        }
        
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, instead of
            // overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var output0 = new VL.Skia.TransformUpstream();
            // Through __WITH__, an immutable context yields a new instance carrying the new slot.
            return __WITH__(output0);
        }
        
        /// <summary>
        /// Experimental node to enable Transformations in VL.Skia.<br />-----------
        /// </summary>
        /// <remarks>
        /// Stateful/ needs State<br />
        /// </remarks>
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk Update(VL.Skia.ILayer Input_In, Stride.Core.Mathematics.Matrix Transformation_In, out VL.Skia.ILayer Output_Out)
        {
            var context = this;
            var regionState = context.__slot_IRzQvmbe6PCLGlNQfuTmEU;
            SkiaSharp.SKMatrix transformation_In;
            // Only a type conversion happens here; the matrix values are passed on without any
            // scaling, rotation or translation step.
            _VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(Transformation_In, out transformation_In);
            // The slot is used without being replaced, so the method returns this.
            regionState.Update(Input_In, transformation_In, out var output_Out_62167923);
            Output_Out = output_Out_62167923;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static Transform_FwX2Jt8yhtVOKxyXSTS8pk CreateDefault()
        {
            var instance = new Transform_FwX2Jt8yhtVOKxyXSTS8pk(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default);
            return instance.__CreateDefault__();
        }
        
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk __CreateDefault__()
        {
            // Leaves the slot at its default; nothing changes, so an immutable context returns the
            // same instance.
            return __WITH__(default);
        }
        
        public void Dispose()
        {
            return;
        }
        
        void System.IDisposable.Dispose()
        {
            // The context is made current before Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
            return;
        }
    }
}
#pragma warning restore 1591

/*
 * Wraps a layer in a 2D transform built from scaling, rotation, translation and a center point,
 * applied on top of an incoming matrix. Update folds these values into one Stride matrix, turns it
 * into a SkiaSharp SKMatrix and passes the layer and that matrix to the TransformUpstream held in
 * the single slot field, which yields the output layer. Create is the path that fills the slot
 * with a new TransformUpstream, while CreateDefault leaves it at its default value. The same slot
 * object then serves every later Update.
 */
#pragma warning disable 1591

namespace _VL_Skia_.Graphics.Skia.Transform
{
    /// <remarks>Patch defined type "TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA".</remarks>
    /// <exclude />
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 148202u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "IDRH5HnCHo2Mp7t8yu2gaA")]
    public class TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Per-instance state kept between Update calls: the same TransformUpstream object receives
        /// each frame's layer and matrix.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 148281u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Bl8toa8QOKlQSLIRS4vheR")]
        public VL.Skia.TransformUpstream __slot_Bl8toa8QOKlQSLIRS4vheR;
        
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(VL.Core.NodeContext __context__, uint __identity__, VL.Skia.TransformUpstream __slot_Bl8toa8QOKlQSLIRS4vheR = default) : base(__context__, __identity__)
        {
            this.__slot_Bl8toa8QOKlQSLIRS4vheR = __slot_Bl8toa8QOKlQSLIRS4vheR;
        }
        
        /// <summary>
        /// Rebuilds the instance from a name-to-value map, keeping the current slot when the map
        /// holds no entry under the field's name.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_Bl8toa8QOKlQSLIRS4vheR", ref __slot_Bl8toa8QOKlQSLIRS4vheR));
        }
        
        /// <summary>
        /// In an immutable context this returns this when the given slot is the same reference.
        /// Otherwise it returns a new instance with this context and identity, so the old instance
        /// stays untouched. In a mutable context it overwrites the field in place and returns this.
        /// </summary>
        internal TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA __WITH__(VL.Skia.TransformUpstream __slot_Bl8toa8QOKlQSLIRS4vheR)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)__slot_Bl8toa8QOKlQSLIRS4vheR == (object)this.__slot_Bl8toa8QOKlQSLIRS4vheR)
                {
                    return this;
                }
                
                return new TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(__GetContext__(), __GetIdentity__(), __slot_Bl8toa8QOKlQSLIRS4vheR);
            }
            else
            {
                this.__slot_Bl8toa8QOKlQSLIRS4vheR = __slot_Bl8toa8QOKlQSLIRS4vheR;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA Create(VL.Core.NodeContext Node_Context)
        {
            // Starts with a default slot that __Create__ fills afterwards.
            var instance = new TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(Node_Context, VL.Core.VLObject.NewIdentity(), default);
            return instance.__Create__(Node_Context);
        }
        
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deep nesting fails with that exception instead of a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var output0 = new VL.Skia.TransformUpstream();
            // Routed through __WITH__ so the immutability rule applies: in an immutable context
            // the new slot differs from the default one, so a new instance comes back.
            return __WITH__(output0);
        }
        
        /// <summary>
        /// Experimental node to enable Transformations in VL.Skia.<br />-----------
        /// </summary>
        /// <remarks>
        /// Stateful/ needs State<br />
        /// </remarks>
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA Update(VL.Skia.ILayer Input_In, Stride.Core.Mathematics.Matrix Transformation_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Stride.Core.Mathematics.Vector2 Scaling_In, float Rotation_In, Stride.Core.Mathematics.Vector2 Translation_In, Stride.Core.Mathematics.Vector2 Center_In, out VL.Skia.ILayer Output_Out)
        {
            var context = this;
            var regionState = context.__slot_Bl8toa8QOKlQSLIRS4vheR;
            Stride.Core.Mathematics.Matrix transformation_In = default;
            // Merges the incoming matrix with scaling, rotation, translation and center into a
            // single matrix.
            _CoreLibBasics_._2D.Transform._Operations_.TransformSRT_Center(Transformation_In, Scaling_In, Rotation_In, Translation_In, Center_In, out transformation_In);
            SkiaSharp.SKMatrix transformation_In2;
            _VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(transformation_In, out transformation_In2);
            // The slot itself is not replaced here, which is why Update returns this rather than
            // going through __WITH__.
            regionState.Update(Input_In, transformation_In2, out var output_Out_62215182);
            Output_Out = output_Out_62215182;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA CreateDefault()
        {
            var instance = new TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default);
            return instance.__CreateDefault__();
        }
        
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA __CreateDefault__()
        {
            // Keeps the slot at its default. In an immutable context the same instance comes back,
            // because the slot already matches.
            return __WITH__(default);
        }
        
        public void Dispose()
        {
            return;
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this node's context current before the cleanup runs.
            __GetContext__().MakeCurrent();
            Dispose();
            return;
        }
    }
}
#pragma warning restore 1591

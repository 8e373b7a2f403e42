/*
 * Wraps a layer in a 2D transform made from scaling, rotation and translation only, with no
 * incoming matrix and no center input. Update starts from the matrix returned by the 3D Matrix
 * CreateDefault operation, applies the three values, turns the result into a SkiaSharp SKMatrix
 * and forwards the layer and that matrix to the TransformUpstream in the slot field. Create fills
 * that slot once, CreateDefault leaves it at its default, and every Update reuses the stored
 * object.
 */
#pragma warning disable 1591

namespace _VL_Skia_.Graphics.Skia.Transform
{
    /// <remarks>Patch defined type "TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b".</remarks>
    /// <exclude />
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 147929u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Oc7C6Oc4qP6M6mhsHRSy9b")]
    public class TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// TransformUpstream kept across calls; each Update hands it the current layer and matrix.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 148013u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "PIhr4HmFQI7LDEqUlg1EjH")]
        public VL.Skia.TransformUpstream __slot_PIhr4HmFQI7LDEqUlg1EjH;
        
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(VL.Core.NodeContext __context__, uint __identity__, VL.Skia.TransformUpstream __slot_PIhr4HmFQI7LDEqUlg1EjH = default) : base(__context__, __identity__)
        {
            this.__slot_PIhr4HmFQI7LDEqUlg1EjH = __slot_PIhr4HmFQI7LDEqUlg1EjH;
        }
        
        /// <summary>
        /// Builds the instance from a map of field names to values and falls back to the existing
        /// slot when the name is absent.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_PIhr4HmFQI7LDEqUlg1EjH", ref __slot_PIhr4HmFQI7LDEqUlg1EjH));
        }
        
        /// <summary>
        /// Reference comparison decides the outcome in an immutable context: an identical slot
        /// returns this, while a different one yields a copy sharing context and identity. A
        /// mutable context assigns the field directly.
        /// </summary>
        internal TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b __WITH__(VL.Skia.TransformUpstream __slot_PIhr4HmFQI7LDEqUlg1EjH)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)__slot_PIhr4HmFQI7LDEqUlg1EjH == (object)this.__slot_PIhr4HmFQI7LDEqUlg1EjH)
                {
                    return this;
                }
                
                return new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(__GetContext__(), __GetIdentity__(), __slot_PIhr4HmFQI7LDEqUlg1EjH);
            }
            else
            {
                this.__slot_PIhr4HmFQI7LDEqUlg1EjH = __slot_PIhr4HmFQI7LDEqUlg1EjH;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b Create(VL.Core.NodeContext Node_Context)
        {
            // Constructed with a default slot, which __Create__ replaces with a fresh
            // TransformUpstream.
            var instance = new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(Node_Context, VL.Core.VLObject.NewIdentity(), default);
            return instance.__Create__(Node_Context);
        }
        
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b __Create__(VL.Core.NodeContext Node_Context)
        {
            // Guards against running out of stack by throwing InsufficientExecutionStackException
            // early.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var output0 = new VL.Skia.TransformUpstream();
            // Goes through __WITH__, so an immutable context returns a new instance holding the
            // new slot.
            return __WITH__(output0);
        }
        
        /// <summary>
        /// Experimental node to enable Transformations in VL.Skia.<br />-----------
        /// </summary>
        /// <remarks>
        /// Stateful/ needs State<br />
        /// </remarks>
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b Update(VL.Skia.ILayer Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Stride.Core.Mathematics.Vector2 Scaling_In, float Rotation_In, Stride.Core.Mathematics.Vector2 Translation_In, out VL.Skia.ILayer Output_Out)
        {
            var context = this;
            var regionState = context.__slot_PIhr4HmFQI7LDEqUlg1EjH;
            // Base matrix for the SRT step; unlike the Center variant, callers cannot supply one.
            var matrix_62256204 = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
            Stride.Core.Mathematics.Matrix transformation_In;
            // Scaling defaults to (1, 1) through the serialized default value on the parameter.
            _CoreLibBasics_._2D.Transform._Operations_.TransformSRT(matrix_62256204, Scaling_In, Rotation_In, Translation_In, out transformation_In);
            SkiaSharp.SKMatrix transformation_In2;
            _VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(transformation_In, out transformation_In2);
            // Uses the stored slot as is, so this instance is returned unchanged after each frame.
            regionState.Update(Input_In, transformation_In2, out var output_Out_62256207);
            Output_Out = output_Out_62256207;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b CreateDefault()
        {
            var instance = new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default);
            return instance.__CreateDefault__();
        }
        
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b __CreateDefault__()
        {
            // Passes the default slot through __WITH__, which returns this in an immutable
            // context, since nothing changed.
            return __WITH__(default);
        }
        
        public void Dispose()
        {
            return;
        }
        
        void System.IDisposable.Dispose()
        {
            // Sets this node's context as current, then runs the public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
            return;
        }
    }
}
#pragma warning restore 1591

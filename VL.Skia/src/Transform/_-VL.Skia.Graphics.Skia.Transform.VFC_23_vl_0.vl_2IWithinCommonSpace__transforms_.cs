/*
 * Renders a layer inside a chosen CommonSpace by passing it through a SetSpaceUpstream2 and
 * exposes that object's resulting SKMatrix. Two fields hold SetSpaceUpstream2 references.
 * __Create__ puts a new object into X and leaves the other field at its default. Each Update feeds
 * the layer and space to X and then writes X into the other field via __WITH__, so both fields
 * refer to the same object afterwards. Transformation reads the matrix from X and changes no
 * state.
 */
#pragma warning disable 1591

namespace _VL_Skia_.Graphics.Skia.Transform
{
    /// <remarks>Patch defined type "WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD".</remarks>
    /// <exclude />
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 148488u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "DSW6lVxTq3xLoRd5BCbhOD")]
    public class WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Main SetSpaceUpstream2 that performs the space change; it is filled by __Create__ and
        /// read by both Update and Transformation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 148532u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Mb5FvCgFQp6OKtd19thg9P")]
        public VL.Skia.SetSpaceUpstream2 X;
        
        /// <summary>
        /// Starts out default and receives a copy of the X reference on each Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 148564u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "UPp7adPQLunMtlfkFN0y5o")]
        public VL.Skia.SetSpaceUpstream2 __slot_UPp7adPQLunMtlfkFN0y5o;
        
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(VL.Core.NodeContext __context__, uint __identity__, VL.Skia.SetSpaceUpstream2 __slot_UPp7adPQLunMtlfkFN0y5o = default, VL.Skia.SetSpaceUpstream2 X = default) : base(__context__, __identity__)
        {
            this.__slot_UPp7adPQLunMtlfkFN0y5o = __slot_UPp7adPQLunMtlfkFN0y5o;
            this.X = X;
        }
        
        /// <summary>
        /// Rebuilds both fields from a value map, keeping the current value for any name that is
        /// missing.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_UPp7adPQLunMtlfkFN0y5o", ref __slot_UPp7adPQLunMtlfkFN0y5o), VL.Core.CompilationHelper.GetValueOrExisting(values, "X", ref X));
        }
        
        /// <summary>
        /// Both references must match for an immutable context to return this. A change in either
        /// one gives a new instance with the same context and identity, while a mutable context
        /// overwrites both fields.
        /// </summary>
        internal WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD __WITH__(VL.Skia.SetSpaceUpstream2 __slot_UPp7adPQLunMtlfkFN0y5o, VL.Skia.SetSpaceUpstream2 X)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)__slot_UPp7adPQLunMtlfkFN0y5o == (object)this.__slot_UPp7adPQLunMtlfkFN0y5o
                    && (object)X == (object)this.X)
                {
                    return this;
                }
                
                return new WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(__GetContext__(), __GetIdentity__(), __slot_UPp7adPQLunMtlfkFN0y5o, X);
            }
            else
            {
                this.__slot_UPp7adPQLunMtlfkFN0y5o = __slot_UPp7adPQLunMtlfkFN0y5o;
                this.X = X;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(Node_Context, VL.Core.VLObject.NewIdentity(), default, default);
            return instance.__Create__(Node_Context);
        }
        
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var output0 = new VL.Skia.SetSpaceUpstream2();
            // The first argument is the default slot and the second is X, so only X holds a real
            // object after Create.
            return __WITH__(default, output0);
        }
        
        /// <summary>
        /// [Spaces]
        /// </summary>
        /// <remarks>
        /// Transforms the calls into VL.Skia renderings the provided 'Space'.<br />
        /// </remarks>
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD Update(VL.Skia.ILayer Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("Normalized", false)] VL.Skia.CommonSpace Space_In, out VL.Skia.ILayer Output_Out)
        {
            var region_62197670 = X;
            // The out parameter sits before the space argument in this call, so the argument order
            // differs from this method's own parameters.
            region_62197670.Update(Input_In, out var output_Out_62197670, Space_In);
            Output_Out = output_Out_62197670;
            // On the first call in an immutable context the slot moves from its default to X, so a
            // new instance is returned. Later calls find both references equal and return this.
            return __WITH__(region_62197670, X);
        }
        
        /// <summary>
        /// Has no inputs and leaves state untouched; it returns whatever Transformation X holds at
        /// the time of the call.
        /// </summary>
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD Transformation(out SkiaSharp.SKMatrix Transformation_Out)
        {
            // X is viewed as a SetSpaceUpstreamBase to read its Transformation property.
            SkiaSharp.SKMatrix transformation_Out = ((VL.Skia.SetSpaceUpstreamBase)X).Transformation;
            Transformation_Out = transformation_Out;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD CreateDefault()
        {
            var instance = new WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default, default);
            return instance.__CreateDefault__();
        }
        
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD __CreateDefault__()
        {
            // Both fields stay at their defaults, so X holds no object on this path.
            return __WITH__(default, default);
        }
        
        public void Dispose()
        {
            return;
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes the node's context current before the cleanup call.
            __GetContext__().MakeCurrent();
            Dispose();
            return;
        }
    }
}
#pragma warning restore 1591

/*
 * Runs one frame of interactive 3D point editing. Each Update averages the incoming points into a
 * center and places the Gizmo operator there, scaled to the screen. It then hit-tests the points
 * against the mouse and a marquee, updates the selection, and applies the Gizmo's vectors through
 * EditPoints3d to produce the edited points and their positions. Per-instance state lives in five
 * operator fields and one boolean slot. Update returns the instance built by __WITH__, and callers
 * must keep that returned object for the next frame. Create or CreateDefault must run first,
 * because Update calls methods on the operator fields they fill.
 */
#pragma warning disable 219, 162

using System;
using System.Collections.Generic;
using System.Linq;

using VL.Core;

using VL.Lib.Collections;
using Stride.Core.Mathematics;
using _VL_Editors_.Editors._3D.Advanced;
using _VL_Editors_.Editors.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Math.Adaptive;
using _VL_Editors_.Editors.Adaptive.Internal;

namespace _VL_Editors_.Editors._3D.Internal
{
    /// <summary>
    /// Generic over any enumerable of EditablePoint_R&lt;Vector3&gt;, so the caller's collection
    /// type flows unchanged into Average, the SPH field and Switch_Boolean. Only Points_Out is
    /// forced into a Spread.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 132189u,DocumentId = "RMDMfKmnIrVPStLdWe8u30",PersistentId = "GQIA7vZy239LZeN2s3lf2n")]
    public class PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T> : VLObject, System.IDisposable where T : IEnumerable<EditablePoint_R<Vector3>>
     {
        
        /// <summary>
        /// Only stores its arguments. Every operator parameter defaults to null, so an instance
        /// built here alone is unusable until __Create__ or __CreateDefault__ passes real operators
        /// through __WITH__.
        /// </summary>
        public PointManipulator3d_GQIA7vZy239LZeN2s3lf2n(
            NodeContext __context__, 
            UInt32 __identity__,
            Boolean __slot_FOzNkAolr43MbczFZ2VmrW = default(Boolean), 
            TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_OT1oLEHk6snNii8PBdbeU4 = default(TogEdge_GJoUlOOEtqiM4g67HVecyr), 
            Gizmo_VCf0qns0epcMnUFCEx67yz Gizmo_M8CskD3XiOBPRSu0RfV8dH = default(Gizmo_VCf0qns0epcMnUFCEx67yz), 
            Changed_A8JGbead2bxNdnPybiEqVS<Vector3> Changed_MH0F5TwVhhVMleOQDdEHoR = default(Changed_A8JGbead2bxNdnPybiEqVS<Vector3>), 
            SPH_RESwCzqU3iTMc4Ig82Av03<T> SPH_LdijEKHpNbbPJYj8v7IsyV = default(SPH_RESwCzqU3iTMc4Ig82Av03<T>), 
            TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_KI0Ho8FQ7vsPqMopP0hvbk = default(TogEdge_GJoUlOOEtqiM4g67HVecyr))
        : 
            base(__context__, __identity__)
         {
            // The boolean slot holds the editing flag computed by the last Update. It is written
            // back each frame but never read inside this class.
            this.__slot_FOzNkAolr43MbczFZ2VmrW = __slot_FOzNkAolr43MbczFZ2VmrW;
            this.TogEdge_OT1oLEHk6snNii8PBdbeU4 = TogEdge_OT1oLEHk6snNii8PBdbeU4;
            this.Gizmo_M8CskD3XiOBPRSu0RfV8dH = Gizmo_M8CskD3XiOBPRSu0RfV8dH;
            this.Changed_MH0F5TwVhhVMleOQDdEHoR = Changed_MH0F5TwVhhVMleOQDdEHoR;
            this.SPH_LdijEKHpNbbPJYj8v7IsyV = SPH_LdijEKHpNbbPJYj8v7IsyV;
            this.TogEdge_KI0Ho8FQ7vsPqMopP0hvbk = TogEdge_KI0Ho8FQ7vsPqMopP0hvbk;
        }
        
        /// <summary>
        /// Rebuilds the object from a name-to-value map. The lookup keys for the five operator
        /// fields are their PersistentId strings, not their field names, so the keys must be kept
        /// in step with the ElementAttribute on each field. A key absent from values leaves that
        /// field at its current value.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<String, Object> values) 
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Boolean>(values, "__slot_FOzNkAolr43MbczFZ2VmrW", ref __slot_FOzNkAolr43MbczFZ2VmrW), VL.Core.CompilationHelper.GetValueOrExisting<TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "TogEdge_OT2jHIUk8ebTvz6NKwuvL3", ref TogEdge_OT1oLEHk6snNii8PBdbeU4), VL.Core.CompilationHelper.GetValueOrExisting<Gizmo_VCf0qns0epcMnUFCEx67yz>(values, "Gizmo_M8UbqV8JpSFTFOb2WdG1yY", ref Gizmo_M8CskD3XiOBPRSu0RfV8dH), VL.Core.CompilationHelper.GetValueOrExisting<Changed_A8JGbead2bxNdnPybiEqVS<Vector3>>(values, "Changed_MH2B8NyJjaPPriPPLdCSdF", ref Changed_MH0F5TwVhhVMleOQDdEHoR), VL.Core.CompilationHelper.GetValueOrExisting<SPH_RESwCzqU3iTMc4Ig82Av03<T>>(values, "SPH_LdksLSSlLfgAZCz7t8QnzQ", ref SPH_LdijEKHpNbbPJYj8v7IsyV), VL.Core.CompilationHelper.GetValueOrExisting<TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "TogEdge_KI4Iy5JS6ieGjRrkY7yfyk", ref TogEdge_KI0Ho8FQ7vsPqMopP0hvbk));
        }
        
        /// <summary>
        /// The single path by which state changes, used by __With__, __Create__, __CreateDefault__
        /// and Update. Its behaviour depends on whether the node context is immutable.
        /// </summary>
        internal PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T> __WITH__(Boolean __slot_FOzNkAolr43MbczFZ2VmrW, TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_OT1oLEHk6snNii8PBdbeU4, Gizmo_VCf0qns0epcMnUFCEx67yz Gizmo_M8CskD3XiOBPRSu0RfV8dH, Changed_A8JGbead2bxNdnPybiEqVS<Vector3> Changed_MH0F5TwVhhVMleOQDdEHoR, SPH_RESwCzqU3iTMc4Ig82Av03<T> SPH_LdijEKHpNbbPJYj8v7IsyV, TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_KI0Ho8FQ7vsPqMopP0hvbk)
        {
            // In an immutable context the current instance is never changed in place, because
            // other holders may still reference it.
            if (this.__GetContext__().IsImmutable)
            {
                // The boolean is compared by value and the operators by reference. If nothing
                // differs, the same instance is returned and no allocation happens.
                if(__slot_FOzNkAolr43MbczFZ2VmrW == this.__slot_FOzNkAolr43MbczFZ2VmrW && object.ReferenceEquals(TogEdge_OT1oLEHk6snNii8PBdbeU4, this.TogEdge_OT1oLEHk6snNii8PBdbeU4) && object.ReferenceEquals(Gizmo_M8CskD3XiOBPRSu0RfV8dH, this.Gizmo_M8CskD3XiOBPRSu0RfV8dH) && object.ReferenceEquals(Changed_MH0F5TwVhhVMleOQDdEHoR, this.Changed_MH0F5TwVhhVMleOQDdEHoR) && object.ReferenceEquals(SPH_LdijEKHpNbbPJYj8v7IsyV, this.SPH_LdijEKHpNbbPJYj8v7IsyV) && object.ReferenceEquals(TogEdge_KI0Ho8FQ7vsPqMopP0hvbk, this.TogEdge_KI0Ho8FQ7vsPqMopP0hvbk))
                { 
                    return this; 
                }
                
                // Otherwise a fresh object is built that reuses this context and identity. The
                // result is a new version of the same logical node rather than a separate node.
                return new PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>
                (
                    this.__GetContext__(),
                    this.__GetIdentity__(),
                    __slot_FOzNkAolr43MbczFZ2VmrW,
                    TogEdge_OT1oLEHk6snNii8PBdbeU4,
                    Gizmo_M8CskD3XiOBPRSu0RfV8dH,
                    Changed_MH0F5TwVhhVMleOQDdEHoR,
                    SPH_LdijEKHpNbbPJYj8v7IsyV,
                    TogEdge_KI0Ho8FQ7vsPqMopP0hvbk
                );
            }
            else
            {
                // In a mutable context the fields are overwritten in place and this is returned.
                // Either way, the caller must use the return value.
                this.__slot_FOzNkAolr43MbczFZ2VmrW = __slot_FOzNkAolr43MbczFZ2VmrW;
                this.TogEdge_OT1oLEHk6snNii8PBdbeU4 = TogEdge_OT1oLEHk6snNii8PBdbeU4;
                this.Gizmo_M8CskD3XiOBPRSu0RfV8dH = Gizmo_M8CskD3XiOBPRSu0RfV8dH;
                this.Changed_MH0F5TwVhhVMleOQDdEHoR = Changed_MH0F5TwVhhVMleOQDdEHoR;
                this.SPH_LdijEKHpNbbPJYj8v7IsyV = SPH_LdijEKHpNbbPJYj8v7IsyV;
                this.TogEdge_KI0Ho8FQ7vsPqMopP0hvbk = TogEdge_KI0Ho8FQ7vsPqMopP0hvbk;
                return this; 
            }
        }
        
        /// <summary>
        /// Entry point for a new node. It allocates a new identity and delegates to __Create__.
        /// TWitness must be able to produce a default T, which seeds the SPH field.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {   
            
            var pointManipulator3D_GQIA7vZy239LZeN2s3lf2n = new PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>(Node_Context, VLObject.NewIdentity());
            return pointManipulator3D_GQIA7vZy239LZeN2s3lf2n.__Create__<TWitness>(Node_Context);
        }
        
        /// <summary>
        /// Builds each operator under its own sub-context. Each sub-context is keyed by the same
        /// document id, a per-operator id and a numeric tracing id that match the ElementAttribute
        /// on the corresponding field. The boolean slot starts false.
        /// </summary>
        public PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {   
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // A default struct is enough, because the witness carries no state and exists only to
            // call CreateDefault for T.
            TWitness witness = default(TWitness);
            var opimpl_TogEdge_OT1oLEHk6snNii8PBdbeU4 = TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "OT2jHIUk8ebTvz6NKwuvL3",132660u,typeof(TWitness)));
            var opimpl_Gizmo_M8CskD3XiOBPRSu0RfV8dH = Gizmo_VCf0qns0epcMnUFCEx67yz.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "M8UbqV8JpSFTFOb2WdG1yY",132732u,typeof(TWitness)));
            var __subcontext_MH0F5TwVhhVMleOQDdEHoR = Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "MH2B8NyJjaPPriPPLdCSdF",132937u,typeof(TWitness));
            var enabled_MH0F5TwVhhVMleOQDdEHoR=true;
            // The Changed operator is created enabled and gets this class's own Vector3 witness.
            // It later watches the gizmo center.
            var opimpl_Changed_MH0F5TwVhhVMleOQDdEHoR = Changed_A8JGbead2bxNdnPybiEqVS<Vector3>.Create<PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__WITNESS__>(__subcontext_MH0F5TwVhhVMleOQDdEHoR, enabled_MH0F5TwVhhVMleOQDdEHoR);
            SPH_RESwCzqU3iTMc4Ig82Av03<T>.CreateDefault();
            T opcreatedef_SPH_LdijEKHpNbbPJYj8v7IsyV;
            // Produces the initial T that the SPH field stores until Update first writes points
            // into it.
            witness.CreateDefault(out opcreatedef_SPH_LdijEKHpNbbPJYj8v7IsyV);
            var opimpl_SPH_LdijEKHpNbbPJYj8v7IsyV = SPH_RESwCzqU3iTMc4Ig82Av03<T>.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "LdksLSSlLfgAZCz7t8QnzQ",133242u,typeof(TWitness)),opcreatedef_SPH_LdijEKHpNbbPJYj8v7IsyV);
            var opimpl_TogEdge_KI0Ho8FQ7vsPqMopP0hvbk = TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "KI4Iy5JS6ieGjRrkY7yfyk",133316u,typeof(TWitness)));
            // Passing all six values through __WITH__ means an immutable context returns a
            // populated copy, and a mutable one fills this instance.
            return __WITH__(__slot_FOzNkAolr43MbczFZ2VmrW: false,TogEdge_OT1oLEHk6snNii8PBdbeU4: opimpl_TogEdge_OT1oLEHk6snNii8PBdbeU4,Gizmo_M8CskD3XiOBPRSu0RfV8dH: opimpl_Gizmo_M8CskD3XiOBPRSu0RfV8dH,Changed_MH0F5TwVhhVMleOQDdEHoR: opimpl_Changed_MH0F5TwVhhVMleOQDdEHoR,SPH_LdijEKHpNbbPJYj8v7IsyV: opimpl_SPH_LdijEKHpNbbPJYj8v7IsyV,TogEdge_KI0Ho8FQ7vsPqMopP0hvbk: opimpl_TogEdge_KI0Ho8FQ7vsPqMopP0hvbk);
        }
        
        /// <summary>
        /// Called once per frame. Inputs are the points, the mouse and keyboard controls, the Gizmo
        /// controls, sizes, the camera matrix and a camera-idle flag. The outputs are the edited
        /// points, their Vector3 results and several status flags. The step order matters: the
        /// center feeds the Gizmo, the Gizmo's mute output gates picking and selection, and
        /// selection feeds EditPoints3d.
        /// </summary>
        public PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T> Update(T Points_In, PointEditorControlsData_R PointEditor_Controls_In, GizmoControlsState_R<Vector3, Boolean, Boolean, Boolean> Gizmo_Controls_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] Single Step_Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] Single Gizmo_Size_In, Matrix ViewProjection_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] Boolean Camera_Idle_In, Single Pick_Size_In, out global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>> Points_Out, out global::VL.Lib.Collections.Spread<Vector3> Result_Out, out System.Boolean Editing_Out, out System.Boolean Selection_Updated_Out, out System.Boolean Scale_Out, out System.Boolean Rotate_Out, out System.Boolean Translate_Out, 
        
            out global::Stride.Core.Mathematics.Vector3 Offset_Out, out GizmoState_R GizmoState_Out)
        {
            
            // These four values come from static slots set in the static constructor, so they are
            // shared by every instance with the same T.
            var default_AvoidNaN_0bcf3c98bf2540eda81595e8a78b7c21 = PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_OpNkDQWnVASNcfjGgMxmR1;
            var default_IndexOffset_e56a8c0805cc4cabb0e73a8411bfafb6 = PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_HCnxWpuQT0rPHY76EnEt4O;
            var default_PixelScale_028f62f181a6429faf5c0c2f9f3beb84 = PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_CwM6PPb2dMSMLor1X56bsm;
            var enabled_A3XbiE3hjT8OGWY3LJB59t = PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_A3XbiE3hjT8OGWY3LJB59t;
            Vector3 resultavg_CascadeCenter_6006368197214b97a037b6607375472d;
            System.Int32 resultcount_CascadeCenter_6006368197214b97a037b6607375472d;
            // Computes the mean position and the count of the raw input points. The count is used
            // below to tell the Gizmo whether there is anything to manipulate.
            _VL_Editors_.Editors.Internal._Operations_.Average<T, Vector3, PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__WITNESS__>(Points_In, out resultavg_CascadeCenter_6006368197214b97a037b6607375472d, out resultcount_CascadeCenter_6006368197214b97a037b6607375472d);
            Vector3 res_CatchNaN_1c062cd95fff43b7a0c2e5096a4332f7;
            // The mean is passed through AvoidNaN with the static Vector3 slot as its second
            // argument. An empty input would otherwise give a mean from a zero count.
            _CoreLibBasics_._3D.Vector3._Operations_.AvoidNaN(resultavg_CascadeCenter_6006368197214b97a037b6607375472d,default_AvoidNaN_0bcf3c98bf2540eda81595e8a78b7c21,out res_CatchNaN_1c062cd95fff43b7a0c2e5096a4332f7);
            System.Single res_LockToScreen_a1e0ab9f59ed48cd81768cc450f1ffc6;
            // Derives a screen-locked size from Gizmo_Size_In at the center under the current
            // ViewProjection.
            _Operations_.LockToScreen(Gizmo_Size_In,res_CatchNaN_1c062cd95fff43b7a0c2e5096a4332f7,ViewProjection_In,out res_LockToScreen_a1e0ab9f59ed48cd81768cc450f1ffc6);
            // Divides that size by the static pixel-scale slot, which is 8. For example, a locked
            // size of 0.4 gives 0.4 / 8 = 0.05, passed to the Gizmo as its second argument.
            var div_PixelScale = res_LockToScreen_a1e0ab9f59ed48cd81768cc450f1ffc6 / default_PixelScale_028f62f181a6429faf5c0c2f9f3beb84;
            System.Boolean hasChanged_Changed_MH0F5TwVhhVMleOQDdEHoR;
            System.Boolean anyHasChanged_Changed_MH0F5TwVhhVMleOQDdEHoR;
            // Feeds the center to the Changed operator. Its hasChanged output tells the Gizmo
            // whether the center moved since the last frame, and the returned operator is stored
            // for the next frame.
            var OutBinSpread_Changed_MH0F5TwVhhVMleOQDdEHoR = Changed_MH0F5TwVhhVMleOQDdEHoR.Update(res_CatchNaN_1c062cd95fff43b7a0c2e5096a4332f7,out hasChanged_Changed_MH0F5TwVhhVMleOQDdEHoR,out anyHasChanged_Changed_MH0F5TwVhhVMleOQDdEHoR);
            var zerounpackdefault_8e574ceee4e541eeacd5f4adf8d1b15f = 0;
            // True only when at least one input point exists. With an empty input the count is 0
            // and the Gizmo gets false.
            var gt_NotEmpty_8d2f91d98f47445798bc2e561f4915f2 = resultcount_CascadeCenter_6006368197214b97a037b6607375472d > zerounpackdefault_8e574ceee4e541eeacd5f4adf8d1b15f;
            GizmoState_R gizmoState_Gizmo;
            Vector3 vector_1_Gizmo;
            Vector3 vector_2_Gizmo;
            Vector3 vector_3_Gizmo;
            Vector3 offset_Gizmo;
            System.Boolean overridden_Translate_Out;
            System.Boolean overridden_Scale_Out;
            System.Boolean overridden_Rotate_Out;
            Vector3 vector_5_Gizmo;
            System.Boolean overridden_Mute_Out;
            // Updates the Gizmo with both sizes, the center, its change flag, the index offset 0,
            // the point count, the controls, the step size, the camera and the enabled slot. The
            // outputs used later are the state, three direction vectors, an offset, the scale,
            // rotate and translate overrides, a fifth vector and the mute flag.
            var OutBinSpread_Gizmo_M8CskD3XiOBPRSu0RfV8dH = Gizmo_M8CskD3XiOBPRSu0RfV8dH.Update(res_LockToScreen_a1e0ab9f59ed48cd81768cc450f1ffc6,div_PixelScale,res_CatchNaN_1c062cd95fff43b7a0c2e5096a4332f7,hasChanged_Changed_MH0F5TwVhhVMleOQDdEHoR,default_IndexOffset_e56a8c0805cc4cabb0e73a8411bfafb6,resultcount_CascadeCenter_6006368197214b97a037b6607375472d,Gizmo_Controls_In,Step_Size_In,ViewProjection_In,Camera_Idle_In,enabled_A3XbiE3hjT8OGWY3LJB59t,gt_NotEmpty_8d2f91d98f47445798bc2e561f4915f2,out gizmoState_Gizmo,
                out vector_1_Gizmo,
                out vector_2_Gizmo,
                out vector_3_Gizmo,
                out offset_Gizmo,
                out overridden_Translate_Out,
                out overridden_Scale_Out,
                out overridden_Rotate_Out,
                out vector_5_Gizmo,
                out overridden_Mute_Out);
            // Editing is the negation of the Gizmo's mute output. This single flag becomes
            // Editing_Out, drives the edge detector below and selects which point set is edited.
            var OutAnyChanged_FirstCome = !overridden_Mute_Out;
            System.Boolean hasChanged_FirstCome;
            System.Boolean anyHasChanged_FirstCome;
            // The second TogEdge watches the editing flag. Its hasChanged output decides when the
            // SPH field takes a new copy of the input points.
            var OutPressedEvent_FirstCome = TogEdge_KI0Ho8FQ7vsPqMopP0hvbk.Update(OutAnyChanged_FirstCome,out hasChanged_FirstCome,out anyHasChanged_FirstCome);
            SPH_RESwCzqU3iTMc4Ig82Av03<T> spheap_Points = SPH_LdijEKHpNbbPJYj8v7IsyV;
            // Stores Points_In into the SPH field, with hasChanged_FirstCome as the flag argument.
            // SetValue returns the operator to keep.
            spheap_Points = spheap_Points.SetValue( Points_In,hasChanged_FirstCome);
            T resget_PointsOut;
            SPH_RESwCzqU3iTMc4Ig82Av03<T> outspsh_Points;
            // Reads back the stored points, together with the operator to save for the next frame.
            outspsh_Points = spheap_Points.GetValue ( out resget_PointsOut);
            T Switch_myPointsBoolean;
            // Chooses between the live input and the stored points by the editing flag. All later
            // point work uses this choice.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<T>(OutAnyChanged_FirstCome,Points_In,resget_PointsOut,out Switch_myPointsBoolean);
            global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>> outspread_OldGoodHelper_Guid3626625330ce4fba8c27ea174f5209fd;
            // Builds a Spread of the chosen points using ViewProjection. That Spread is what mouse
            // hover tests against.
            _VL_Editors_.Editors.Internal._Operations_.UpdatePoints<T,Vector3,PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__WITNESS__>(Switch_myPointsBoolean,ViewProjection_In,out outspread_OldGoodHelper_Guid3626625330ce4fba8c27ea174f5209fd);
            Vector3 temp_Switch;
            System.Int32 cascrescount_Switch_Vector3;
            // Averages the chosen points again. This second center, not the one given to the
            // Gizmo, is passed to EditPoints3d.
            _VL_Editors_.Editors.Internal._Operations_.Average<T, Vector3, PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__WITNESS__>(Switch_myPointsBoolean, out temp_Switch, out cascrescount_Switch_Vector3);
            Vector2 destructInput_PointEditor_Controls_In;
            System.Boolean destructInput_PointEditor_Controls_In_1;
            RectangleF destructInput_PointEditor_Controls_In_2;
            System.Boolean destructInput_PointEditor_Controls_In_4;
            System.Boolean destructInput_PointEditor_Controls_In_5;
            System.Boolean destructInput_PointEditor_Controls_In_6;
            System.Boolean destructInput_PointEditor_Controls_In_9;
            System.Boolean destructInput_PointEditor_Controls_In_10;
            System.Boolean destructInput_PointEditor_Controls_In_11;
            System.Boolean destructInput_PointEditor_Controls_In_12;
            // Splits the controls record into fifteen outputs. Positions 3, 7, 8, 13 and 14 are
            // discarded. The rest are the mouse position, several booleans and a marquee
            // rectangle.
            PointEditor_Controls_In.Split(out destructInput_PointEditor_Controls_In,out destructInput_PointEditor_Controls_In_1,out destructInput_PointEditor_Controls_In_2,out System.Boolean _,out destructInput_PointEditor_Controls_In_4,out destructInput_PointEditor_Controls_In_5,out destructInput_PointEditor_Controls_In_6,out System.Boolean _,out System.Boolean _,out destructInput_PointEditor_Controls_In_9,out destructInput_PointEditor_Controls_In_10,out destructInput_PointEditor_Controls_In_11,out destructInput_PointEditor_Controls_In_12,out System.Boolean _,out System.Boolean _);
            Vector2 vecnode_PointEditor_Controls_In_OutPoint_2d = destructInput_PointEditor_Controls_In;
            global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>> sppoint_pickpoint_Guid4f2d035631a54216a5fe402154f3013c;
            System.Boolean outboolpoint_pickpoint_Guid4f2d035631a54216a5fe402154f3013c;
            // Hit-tests the projected points against the mouse position within Pick_Size_In. It is
            // given the mute flag, and it returns the points plus a boolean result.
            _VL_Editors_.Editors.Internal._Operations_.HoverWithMouse<Vector3,PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__WITNESS__>(outspread_OldGoodHelper_Guid3626625330ce4fba8c27ea174f5209fd,vecnode_PointEditor_Controls_In_OutPoint_2d,Pick_Size_In,overridden_Mute_Out,out sppoint_pickpoint_Guid4f2d035631a54216a5fe402154f3013c,out outboolpoint_pickpoint_Guid4f2d035631a54216a5fe402154f3013c);
            // The marquee brush is enabled only when the Gizmo is muted and control flag 1 is set.
            // With the Gizmo active, the marquee cannot select.
            var and_BrushEnabled = overridden_Mute_Out & destructInput_PointEditor_Controls_In_1;
            global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>> spreadOut_SelectWithMarquee_f4dea364ad0545db8db81ade8e706ad0;
            System.Boolean boolOut_SelectWithMarquee_f4dea364ad0545db8db81ade8e706ad0;
            // Applies the marquee rectangle to the hovered points. Its boolean output later counts
            // toward Selection_Updated_Out.
            _VL_Editors_.Editors.Internal._Operations_.SelectWithMarquee<Vector3>(sppoint_pickpoint_Guid4f2d035631a54216a5fe402154f3013c,destructInput_PointEditor_Controls_In_2,Pick_Size_In,and_BrushEnabled,destructInput_PointEditor_Controls_In_5,out spreadOut_SelectWithMarquee_f4dea364ad0545db8db81ade8e706ad0,out boolOut_SelectWithMarquee_f4dea364ad0545db8db81ade8e706ad0);
            // True when any of control flags 10, 11 or 12 is set. The same three flags feed the
            // Scale, Rotate and Translate outputs below.
            var bool_OR_c4705984 = (destructInput_PointEditor_Controls_In_10 | destructInput_PointEditor_Controls_In_11 | destructInput_PointEditor_Controls_In_12);
            global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>> spread_spCallback;
            System.Boolean out_SelectOnly;
            System.Boolean out_myHasChanged;
            System.Boolean hasChanged_PointSelectandDrag;
            System.Boolean anyHasChanged_PointSelectandDrag;
            // The first TogEdge tracks control flag 1. Its two change outputs are handed straight
            // to SelectPoints in the same frame.
            var OutPressedEvent_PointSelectandDrag = TogEdge_OT1oLEHk6snNii8PBdbeU4.Update(destructInput_PointEditor_Controls_In_1,out hasChanged_PointSelectandDrag,out anyHasChanged_PointSelectandDrag);
            // Decides the final selection from the marquee result, the hover hit, the mute flag,
            // the modifier flags and the edge outputs. It yields the selected spread and a change
            // flag.
            _VL_Editors_.Editors.Internal._Operations_.SelectPoints<global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>>,Vector3>(spreadOut_SelectWithMarquee_f4dea364ad0545db8db81ade8e706ad0,outboolpoint_pickpoint_Guid4f2d035631a54216a5fe402154f3013c,overridden_Mute_Out,bool_OR_c4705984,destructInput_PointEditor_Controls_In_4,destructInput_PointEditor_Controls_In_5,destructInput_PointEditor_Controls_In_9,hasChanged_PointSelectandDrag,anyHasChanged_PointSelectandDrag,destructInput_PointEditor_Controls_In_6,out spread_spCallback,out out_SelectOnly,out out_myHasChanged);
            global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>> finaloutspread_PointEdit_Points_1_8_Guidf1cdfdc175c54dab967b8e956f849ed0;
            global::VL.Lib.Collections.Spread<Vector3> finaloutspread_PointEdit_Result_1_8_Guidf1cdfdc175c54dab967b8e956f849ed0;
            // Applies the Gizmo vectors and the second center to the selected spread. It returns
            // the edited points and, separately, their Vector3 results. The editing flag is passed
            // so edits can depend on the current mode.
            _Operations_.EditPoints3d<global::VL.Lib.Collections.Spread<EditablePoint_R<Vector3>>>(spread_spCallback,temp_Switch,OutAnyChanged_FirstCome,vector_2_Gizmo,vector_3_Gizmo,vector_1_Gizmo,vector_5_Gizmo,out finaloutspread_PointEdit_Points_1_8_Guidf1cdfdc175c54dab967b8e956f849ed0,out finaloutspread_PointEdit_Result_1_8_Guidf1cdfdc175c54dab967b8e956f849ed0);
            // True when flag 1 or any of flags 10 to 12 is held. It gates Selection_Updated_Out.
            var bool_OR_c0b9fc94 = (destructInput_PointEditor_Controls_In_1 | bool_OR_c4705984);
            // Each transform output is true when its control flag or the Gizmo's matching override
            // is set. For example, flag 10 false and overridden_Scale_Out true gives Scale_Out
            // true.
            var bool_OR_79544fef = (destructInput_PointEditor_Controls_In_10 | overridden_Scale_Out);
            var bool_OR_b79bbed1 = (destructInput_PointEditor_Controls_In_11 | overridden_Rotate_Out);
            var bool_OR_45eab67b = (destructInput_PointEditor_Controls_In_12 | overridden_Translate_Out);
            // A selection change is reported only if the marquee or SelectPoints reported one, and
            // a gating flag from the line above is set. For example, a marquee change with flags 1
            // and 10 to 12 all false gives false.
            var bool_AND_95f7c501 = (boolOut_SelectWithMarquee_f4dea364ad0545db8db81ade8e706ad0 | out_myHasChanged) & bool_OR_c0b9fc94;
            Points_Out = finaloutspread_PointEdit_Points_1_8_Guidf1cdfdc175c54dab967b8e956f849ed0;
            Result_Out = finaloutspread_PointEdit_Result_1_8_Guidf1cdfdc175c54dab967b8e956f849ed0;
            Editing_Out = OutAnyChanged_FirstCome;
            Selection_Updated_Out = bool_AND_95f7c501;
            Scale_Out = bool_OR_79544fef;
            Rotate_Out = bool_OR_b79bbed1;
            Translate_Out = bool_OR_45eab67b;
            Offset_Out = offset_Gizmo;
            GizmoState_Out = gizmoState_Gizmo;
            // Stores the editing flag and every operator returned this frame. Skipping this would
            // replay the previous frame's edge and change state on the next call.
            return __WITH__(__slot_FOzNkAolr43MbczFZ2VmrW: OutAnyChanged_FirstCome,TogEdge_OT1oLEHk6snNii8PBdbeU4: OutPressedEvent_PointSelectandDrag,Gizmo_M8CskD3XiOBPRSu0RfV8dH: OutBinSpread_Gizmo_M8CskD3XiOBPRSu0RfV8dH,Changed_MH0F5TwVhhVMleOQDdEHoR: OutBinSpread_Changed_MH0F5TwVhhVMleOQDdEHoR,SPH_LdijEKHpNbbPJYj8v7IsyV: outspsh_Points,TogEdge_KI0Ho8FQ7vsPqMopP0hvbk: OutPressedEvent_FirstCome);
        }
        
        /// <summary>
        /// Builds an instance with no explicit context, using NodeContext.Current and a new
        /// identity.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T> CreateDefault()
        {
            var PointManipulator3d_GQIA7vZy239LZeN2s3lf2n = new PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>(VL.Core.NodeContext.Current, VLObject.NewIdentity());
            return PointManipulator3d_GQIA7vZy239LZeN2s3lf2n.__CreateDefault__();
        }
        
        /// <summary>
        /// Fills every operator from its own CreateDefault, without the sub-contexts or
        /// witness-provided T that __Create__ uses, and starts the boolean slot at false.
        /// </summary>
        public PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T> __CreateDefault__()
        {   
            var sph_Default = SPH_RESwCzqU3iTMc4Ig82Av03<T>.CreateDefault();
            return __WITH__(false, TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault(), Gizmo_VCf0qns0epcMnUFCEx67yz.CreateDefault(), Changed_A8JGbead2bxNdnPybiEqVS<Vector3>.CreateDefault<PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__WITNESS__>(),
                sph_Default, TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault());
        }
        
        /// <summary>
        /// Releases the five operator fields through SafeDispose. The boolean slot holds nothing to
        /// release.
        /// </summary>
        public void Dispose()
        {            VL.Core.CompilationHelper.SafeDispose(this.TogEdge_OT1oLEHk6snNii8PBdbeU4);
            VL.Core.CompilationHelper.SafeDispose(this.Gizmo_M8CskD3XiOBPRSu0RfV8dH);
            VL.Core.CompilationHelper.SafeDispose(this.Changed_MH0F5TwVhhVMleOQDdEHoR);
            VL.Core.CompilationHelper.SafeDispose(this.SPH_LdijEKHpNbbPJYj8v7IsyV);
            VL.Core.CompilationHelper.SafeDispose(this.TogEdge_KI0Ho8FQ7vsPqMopP0hvbk);
}
        
        /// <summary>
        /// Makes this node's context current before disposing, so operators disposed inside run
        /// under the context they were created in.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        /// <summary>
        /// Runs once per closed generic type T and fills the four static slots that Update reads
        /// each frame.
        /// </summary>
        static PointManipulator3d_GQIA7vZy239LZeN2s3lf2n()
        {
            PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_HCnxWpuQT0rPHY76EnEt4O = 0;
            PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_CwM6PPb2dMSMLor1X56bsm = 8f;
            PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_A3XbiE3hjT8OGWY3LJB59t = true;
            // The fallback vector is parsed from its serialized text form into Vector3 components.
            PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<T>.__slot_OpNkDQWnVASNcfjGgMxmR1 = VL.Core.CompilationHelper.DeserializeString<Vector3>("1000, 1000, 1000");
        }
        
        /// <summary>
        /// Index offset passed to the Gizmo. It is set to 0 and shared by all instances of this T.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 132887u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "HCnxWpuQT0rPHY76EnEt4O")]
        public static Int32 __slot_HCnxWpuQT0rPHY76EnEt4O;
        
        /// <summary>
        /// Divisor applied to the screen-locked Gizmo size, set to 8. It must stay non-zero, or the
        /// division gives infinity or NaN.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 133101u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CwM6PPb2dMSMLor1X56bsm")]
        public static Single __slot_CwM6PPb2dMSMLor1X56bsm;
        
        /// <summary>
        /// Enable flag passed to the Gizmo, set to true.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 133192u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "A3XbiE3hjT8OGWY3LJB59t")]
        public static Boolean __slot_A3XbiE3hjT8OGWY3LJB59t;
        
        /// <summary>
        /// The editing flag saved after each Update. It is not read back in this class.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 133306u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FOzNkAolr43MbczFZ2VmrW")]
        public Boolean __slot_FOzNkAolr43MbczFZ2VmrW;
        
        /// <summary>
        /// Second argument to AvoidNaN for the average center.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 133392u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "OpNkDQWnVASNcfjGgMxmR1")]
        public static Vector3 __slot_OpNkDQWnVASNcfjGgMxmR1;
        
        /// <summary>
        /// Edge operator on control flag 1, replaced each Update with the instance its Update
        /// returns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 132660u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "OT2jHIUk8ebTvz6NKwuvL3", IsManaged = true, IsAutoGenerated = true)]
        public TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_OT1oLEHk6snNii8PBdbeU4;
        
        /// <summary>
        /// The Gizmo operator, replaced each Update with the instance its Update returns. Its state
        /// carries drag progress from one frame to the next.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 132732u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "M8UbqV8JpSFTFOb2WdG1yY", IsManaged = true, IsAutoGenerated = true)]
        public Gizmo_VCf0qns0epcMnUFCEx67yz Gizmo_M8CskD3XiOBPRSu0RfV8dH;
        
        /// <summary>
        /// Watches the gizmo center between frames. It is created enabled in __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 132937u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MH2B8NyJjaPPriPPLdCSdF", IsManaged = true, IsAutoGenerated = true)]
        public Changed_A8JGbead2bxNdnPybiEqVS<Vector3> Changed_MH0F5TwVhhVMleOQDdEHoR;
        
        /// <summary>
        /// Holds the stored copy of the points that Switch_Boolean can choose instead of the live
        /// input.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 133242u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LdksLSSlLfgAZCz7t8QnzQ", IsManaged = true, IsAutoGenerated = true)]
        public SPH_RESwCzqU3iTMc4Ig82Av03<T> SPH_LdijEKHpNbbPJYj8v7IsyV;
        
        /// <summary>
        /// Edge operator on the editing flag. Its change output controls when the SPH field is
        /// given new points.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 133316u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KI4Iy5JS6ieGjRrkY7yfyk", IsManaged = true, IsAutoGenerated = true)]
        public TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_KI0Ho8FQ7vsPqMopP0hvbk;
/// <summary>
/// Stateless struct supplying Vector3 operations through interfaces, so the generic helpers
/// Average, UpdatePoints, HoverWithMouse and Changed can work on Vector3 without boxing.
/// </summary>
private struct __WITNESS__ : IAdaptiveCreateDefault<Vector3>, IAdaptiveOperatorDivide_Scale<Vector3>, IAdaptiveOperatorPlus<Vector3>, IAdaptiveToXYZ<Vector3>
{
/// <summary>
/// Supplies the default Vector3 from the library's CreateDefault.
/// </summary>
public void CreateDefault(out Vector3 Output_Out)
{var whatever = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();Output_Out = whatever;}
/// <summary>
/// Divides each component by the scalar through DivScale, as used when a sum is divided by a count
/// for an average.
/// </summary>
public void OperatorDivide_Scale(Vector3 Input_In, Single Scalar_In, out Vector3 Output_Out)
{
Vector3 _res789873b783934f71832fb3f3b896df14;
VL.Lib.Mathematics.Vector3Nodes.DivScale(ref Input_In, out _res789873b783934f71832fb3f3b896df14, Scalar_In);
Output_Out = (_res789873b783934f71832fb3f3b896df14);
}
/// <summary>
/// Adds the vectors component-wise, as used when a sum is accumulated for an average.
/// </summary>
public void OperatorPlus(Vector3 Input_In, Vector3 Input_2_In, out Vector3 Output_Out)
{
var _res7cb01fde18704b8382c690f0b65cac0a = 
Vector3.Add(Input_In, Input_2_In);
Output_Out = (_res7cb01fde18704b8382c690f0b65cac0a);
}
/// <summary>
/// Converts to XYZ through the 3D ToXYZ helper. For Vector3 it maps a vector to the same type.
/// </summary>
public void ToXYZ(Vector3 Vector_In, out Vector3 Output_Out)
{
Vector3 _rese2b4d1fe5c0f43b9b8522a890e0426f3;
_VL_Editors_.Editors._3D.Advanced._Operations_.ToXYZ(Vector_In, out _rese2b4d1fe5c0f43b9b8522a890e0426f3);
Output_Out = (_rese2b4d1fe5c0f43b9b8522a890e0426f3);
}
}
    }
}

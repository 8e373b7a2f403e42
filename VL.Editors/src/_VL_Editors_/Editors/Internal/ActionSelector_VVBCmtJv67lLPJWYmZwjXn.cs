/*
 * Holds the state for a node that turns editing inputs and the size of a knot spread into a set of
 * boolean action flags on each call. Create or CreateDefault builds four state members: two
 * TogEdge, one Toggle and one Changed of bool. Each Update call advances those members from the
 * inputs and the knot count, derives the output flags, and commits the new members together
 * through __WITH__. Callers must keep the instance that Update returns, because in an immutable
 * context it may be a new copy. Dispose releases the four members.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Basics.Resources;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 162 // unreachable code
namespace _VL_Editors_.Editors.Internal
{
    /// <summary>
    /// The two knot-count thresholds live in static slots shared by every instance, while the four
    /// public fields are per-instance state that __WITH__ either replaces or overwrites.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 63685u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VVBCmtJv67lLPJWYmZwjXn")]
    public class ActionSelector_VVBCmtJv67lLPJWYmZwjXn : VLObject, IDisposable
    {
        /// <summary>
        /// Only stores the given members. Create and CreateDefault pass defaults here, then fill
        /// the members through __Create__ or __CreateDefault__.
        /// </summary>
        public ActionSelector_VVBCmtJv67lLPJWYmZwjXn(NodeContext __context__, uint __identity__, global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_BCMtcs1659cPF7S97bqVBK = default(global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr), global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Toggle_T26jg5vYSrFQC9FI1S9uSx = default(global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz), global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean> Changed_IR4cypj1MNHQZdf0G4u4CI = default(global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean>), global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_TGbv9cYLUniPssRL6VE0kq = default(global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr)) : base(__context__, __identity__)
        {
            this.TogEdge_BCMtcs1659cPF7S97bqVBK = TogEdge_BCMtcs1659cPF7S97bqVBK;
            this.Toggle_T26jg5vYSrFQC9FI1S9uSx = Toggle_T26jg5vYSrFQC9FI1S9uSx;
            this.Changed_IR4cypj1MNHQZdf0G4u4CI = Changed_IR4cypj1MNHQZdf0G4u4CI;
            this.TogEdge_TGbv9cYLUniPssRL6VE0kq = TogEdge_TGbv9cYLUniPssRL6VE0kq;
        }
        
        /// <summary>
        /// Looks up each field under its PersistentId rather than its field name, passing the
        /// current field by ref as the fallback. The merged set then goes through __WITH__, so the
        /// mutability rule still applies.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var __result__ = __WITH__(CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "TogEdge_BCWqvt6902yXH0E23nfKGF", ref TogEdge_BCMtcs1659cPF7S97bqVBK), CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz>(values, "Toggle_T28tn2cVBzRIQ2QO0B6sBy", ref Toggle_T26jg5vYSrFQC9FI1S9uSx), CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean>>(values, "Changed_IR5ovyd3TQPDImr3M3x5OJ", ref Changed_IR4cypj1MNHQZdf0G4u4CI), CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "TogEdge_TGbi6vAHJpvMtkLZ3VV2qw", ref TogEdge_TGbv9cYLUniPssRL6VE0kq));
            return __result__;
        }
        
        internal ActionSelector_VVBCmtJv67lLPJWYmZwjXn __WITH__(global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_BCMtcs1659cPF7S97bqVBK, global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Toggle_T26jg5vYSrFQC9FI1S9uSx, global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean> Changed_IR4cypj1MNHQZdf0G4u4CI, global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_TGbv9cYLUniPssRL6VE0kq)
        {
            // An immutable context never modifies this object. If every passed member is the same
            // reference as the stored one, it returns this; otherwise it builds a new object with
            // the same context and identity. A mutable context overwrites the fields in place and
            // returns this. Either way, callers must use the returned value.
            if (__GetContext__().IsImmutable)
            {
                if (true
                    && object.ReferenceEquals(TogEdge_BCMtcs1659cPF7S97bqVBK, this.TogEdge_BCMtcs1659cPF7S97bqVBK)
                    && object.ReferenceEquals(Toggle_T26jg5vYSrFQC9FI1S9uSx, this.Toggle_T26jg5vYSrFQC9FI1S9uSx)
                    && object.ReferenceEquals(Changed_IR4cypj1MNHQZdf0G4u4CI, this.Changed_IR4cypj1MNHQZdf0G4u4CI)
                    && object.ReferenceEquals(TogEdge_TGbv9cYLUniPssRL6VE0kq, this.TogEdge_TGbv9cYLUniPssRL6VE0kq))
                {
                    return this;
                }
                else
                {
                    return new ActionSelector_VVBCmtJv67lLPJWYmZwjXn(__GetContext__(), __GetIdentity__(), TogEdge_BCMtcs1659cPF7S97bqVBK, Toggle_T26jg5vYSrFQC9FI1S9uSx, Changed_IR4cypj1MNHQZdf0G4u4CI, TogEdge_TGbv9cYLUniPssRL6VE0kq);
                }
            }
            else
            {
                this.TogEdge_BCMtcs1659cPF7S97bqVBK = TogEdge_BCMtcs1659cPF7S97bqVBK;
                this.Toggle_T26jg5vYSrFQC9FI1S9uSx = Toggle_T26jg5vYSrFQC9FI1S9uSx;
                this.Changed_IR4cypj1MNHQZdf0G4u4CI = Changed_IR4cypj1MNHQZdf0G4u4CI;
                this.TogEdge_TGbv9cYLUniPssRL6VE0kq = TogEdge_TGbv9cYLUniPssRL6VE0kq;
                return this;
            }
        }
        
        /// <summary>
        /// Lower threshold, set to 3 by the static constructor. Update resets the toggle whenever
        /// the knot count is below it, for example 2 knots give 2 &lt; 3.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 63838u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "QR49pKqYajDMUOsuoLtDJm")]
        public static int __slot_QR49pKqYajDMUOsuoLtDJm;
        
        /// <summary>
        /// Upper threshold, set to 2 by the static constructor. ToggleSmoothness_Out can only be
        /// true when the knot count exceeds it, for example 3 &gt; 2. Both slots are public and
        /// static, so changing one affects every instance at once.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 63855u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "AmnqEBu42OSN4k6apx4t3V")]
        public static int __slot_AmnqEBu42OSN4k6apx4t3V;
        
        /// <summary>
        /// Updated with Add_In on each call. Its first output, q9, gates both AddKnot and
        /// AddKnotOnCurve.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 63897u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "BCWqvt6902yXH0E23nfKGF", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_BCMtcs1659cPF7S97bqVBK;
        
        /// <summary>
        /// Its value becomes Closed_Out. It is flipped when Closed_In is true and reset when the
        /// knot count is below the lower threshold.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 63939u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "T28tn2cVBzRIQ2QO0B6sBy", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Toggle_T26jg5vYSrFQC9FI1S9uSx;
        
        /// <summary>
        /// Updated with the toggle value. Its first output feeds PushHistory; __Create__ builds it
        /// with true as its initial value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 64009u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "IR5ovyd3TQPDImr3M3x5OJ", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean> Changed_IR4cypj1MNHQZdf0G4u4CI;
        
        /// <summary>
        /// Updated with the toggle value. Its first output goes straight to SmoothEndsControls_Out.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 64307u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "TGbi6vAHJpvMtkLZ3VV2qw", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_TGbv9cYLUniPssRL6VE0kq;
        
        /// <summary>
        /// Constructs the object with default members and a fresh identity, then lets __Create__
        /// build the real members on the given context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static ActionSelector_VVBCmtJv67lLPJWYmZwjXn Create(NodeContext Node_Context)
        {
            var @__instance__ = new ActionSelector_VVBCmtJv67lLPJWYmZwjXn(Node_Context, VLObject.NewIdentity(), default(global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr), default(global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz), default(global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean>), default(global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr));
            return @__instance__.__Create__(Node_Context);
        }
        
        public ActionSelector_VVBCmtJv67lLPJWYmZwjXn __Create__(NodeContext Node_Context)
        {
            // Make sure we have enough stack space to initialize this type.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each member gets its own sub-context, keyed by the document id plus the same
            // PersistentId and tracing id that the matching field attribute carries.
            var TogEdge_BCMtcs1659cPF7S97bqVBK = global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "BCWqvt6902yXH0E23nfKGF", 63897u, typeof(__WITNESS__)));
            var Toggle_T26jg5vYSrFQC9FI1S9uSx = global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "T28tn2cVBzRIQ2QO0B6sBy", 63939u, typeof(__WITNESS__)));
            var @__context0__ = (Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "IR5ovyd3TQPDImr3M3x5OJ", 64009u, typeof(__WITNESS__)));
            // Only the Changed member receives an explicit initial value, true; the TogEdge and
            // Toggle members take none here.
            bool DefaultValue0 = (bool)true;
            var Changed_IR4cypj1MNHQZdf0G4u4CI = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean>.Create<__WITNESS__>(@__context0__, DefaultValue0);
            var TogEdge_TGbv9cYLUniPssRL6VE0kq = global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "TGbi6vAHJpvMtkLZ3VV2qw", 64307u, typeof(__WITNESS__)));
            // Commits through __WITH__, so a newly built object also follows the immutable or
            // mutable rule.
            var @__result__ = __WITH__(TogEdge_BCMtcs1659cPF7S97bqVBK, Toggle_T26jg5vYSrFQC9FI1S9uSx, Changed_IR4cypj1MNHQZdf0G4u4CI, TogEdge_TGbv9cYLUniPssRL6VE0kq);
            return @__result__;
        }
        
        /// <summary>
        /// Runs one evaluation step. The type parameter T only lets a spread of any element type be
        /// accepted, since only the spread's count is read. Each member is updated once in a fixed
        /// order, and all four are committed together at the end.
        /// </summary>
        public ActionSelector_VVBCmtJv67lLPJWYmZwjXn Update<T>(global::VL.Lib.Collections.Spread<T> Knots_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] System.Boolean Add_In, System.Boolean LockControls_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] System.Boolean Closed_In, System.Boolean RemoveKnot_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] System.Boolean ToggleSmoothness_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] System.Boolean ShiftKey_In, out System.Boolean AddKnot_Out, out System.Boolean LockControls_Out, out System.Boolean HideEndsControls_Out, out System.Boolean SmoothEndsControls_Out, out System.Boolean Closed_Out, out System.Boolean PushHistory_Out, out System.Boolean RemoveKnot_Out, out System.Boolean AddKnotOnCurve_Out, out System.Boolean FindPointOnCurve_Out, out System.Boolean ToggleSmoothness_Out)
        {
            var max0 = __slot_QR49pKqYajDMUOsuoLtDJm;
            var max1 = __slot_AmnqEBu42OSN4k6apx4t3V;
            // q0 is the number of knots and is compared against both static thresholds.
            global::_VL_Collections_.Collections.Spread._Operations_.Count(Knots_In, out var q0);
            var NumKnots_IsOne = q0 < max0;
            var NeedsLazyReset = Closed_In;
            // The order matters: Flip runs first and Reset second, so when both conditions hold in
            // one call, Reset acts on the already flipped toggle.
            var Toggle_T26jg5vYSrFQC9FI1S9uSx0 = NeedsLazyReset ? (Toggle_T26jg5vYSrFQC9FI1S9uSx.Flip()) : (Toggle_T26jg5vYSrFQC9FI1S9uSx);
            var HasLazyClosedChange = NumKnots_IsOne;
            global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Toggle_T26jg5vYSrFQC9FI1S9uSx1 = HasLazyClosedChange ? (Toggle_T26jg5vYSrFQC9FI1S9uSx0.Reset()) : (Toggle_T26jg5vYSrFQC9FI1S9uSx0);
            // q1 is the toggle value after both steps. It drives Closed_Out, HideEndsControls,
            // AddKnot, AddKnotOnCurve, FindPointOnCurve, and the inputs of the Changed member and
            // the second TogEdge.
            global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz Toggle_T26jg5vYSrFQC9FI1S9uSx2 = Toggle_T26jg5vYSrFQC9FI1S9uSx1.GetValue(out var q1);
            var Knots_IsGreaterThanTwo = q0 > max1;
            var q4 = Knots_IsGreaterThanTwo;
            var q5 = ToggleSmoothness_In;
            // Becomes ToggleSmoothness_Out, passing ToggleSmoothness_In through only above the
            // upper threshold. With 2 knots it is false whatever the input; with 3 it follows the
            // input.
            var ClosedChanged = q4 && q5;
            // Only the first output is kept, as ClosedHasChanged, and it is used solely for
            // PushHistory.
            global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean> Changed_IR4cypj1MNHQZdf0G4u4CI0 = Changed_IR4cypj1MNHQZdf0G4u4CI.Update(q1, out var ClosedHasChanged, out var _);
            var q7 = q1;
            var StopShifting = !q7;
            global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_BCMtcs1659cPF7S97bqVBK0 = TogEdge_BCMtcs1659cPF7S97bqVBK.Update(Add_In, out var q9, out var _);
            var q11 = q9;
            var q12 = ShiftKey_In;
            var q13 = !(q12);
            // Requires the toggle off, q9 true and Shift not held. For example, q1 false, q9 true
            // and Shift false give true; holding Shift makes it false.
            var AddKnot = StopShifting && q11 && q13;
            var mem_7 = LockControls_In;
            var q8 = RemoveKnot_In;
            var q4_2 = ToggleSmoothness_In;
            // True when any of LockControls_In, RemoveKnot_In, ToggleSmoothness_In,
            // ClosedHasChanged or AddKnot is true. It reads the raw ToggleSmoothness_In, not the
            // threshold-gated ClosedChanged.
            var PushHistory = ((mem_7 || q8) || (q4_2 || ClosedHasChanged)) || AddKnot;
            var q15 = q9;
            var q16 = q15 && q1;
            var q17 = ShiftKey_In;
            // Needs q9 plus either the toggle on or Shift held. Whenever q9 is true, exactly one
            // of AddKnot and AddKnotOnCurve is true: q9 true with Shift held gives AddKnotOnCurve
            // true and AddKnot false.
            var AddKnotOnCurve = q16 || (q15 && q17);
            var q18 = q1;
            // True whenever the toggle is on or Shift is held, regardless of Add_In.
            var FindPointOnCurve = q18 || ShiftKey_In;
            // Only the first output, q10, is used, as SmoothEndsControls_Out.
            global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_TGbv9cYLUniPssRL6VE0kq0 = TogEdge_TGbv9cYLUniPssRL6VE0kq.Update(q1, out var q10, out var _2);
            var q19 = q1;
            var HideEndsControls = !q19;
            AddKnot_Out = AddKnot;
            // LockControls_In and RemoveKnot_In pass through unchanged, apart from also feeding
            // PushHistory.
            LockControls_Out = LockControls_In;
            HideEndsControls_Out = HideEndsControls;
            SmoothEndsControls_Out = q10;
            Closed_Out = q1;
            PushHistory_Out = PushHistory;
            RemoveKnot_Out = RemoveKnot_In;
            AddKnotOnCurve_Out = AddKnotOnCurve;
            FindPointOnCurve_Out = FindPointOnCurve;
            ToggleSmoothness_Out = ClosedChanged;
            var @__result__ = __WITH__(TogEdge_BCMtcs1659cPF7S97bqVBK0, Toggle_T26jg5vYSrFQC9FI1S9uSx2, Changed_IR4cypj1MNHQZdf0G4u4CI0, TogEdge_TGbv9cYLUniPssRL6VE0kq0);
            return @__result__;
        }
        
        /// <summary>
        /// Passed as the witness to the Changed member's creation and as the type argument of every
        /// sub-context. It supplies a bool default through CreateDefault_Generic.
        /// </summary>
        struct __WITNESS__ : global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>
        {
            
            public void CreateDefault(out System.Boolean Output_Out)
            {
                var @__result__ = default(System.Boolean);
                global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Boolean>(out @__result__);
                Output_Out = @__result__;
            }
        }
        
        /// <summary>
        /// Sets both thresholds once, before the type is first used. Update reads them fresh on
        /// every call.
        /// </summary>
        static ActionSelector_VVBCmtJv67lLPJWYmZwjXn()
        {
            __slot_QR49pKqYajDMUOsuoLtDJm = 3;
            __slot_AmnqEBu42OSN4k6apx4t3V = 2;
        }
        
        /// <summary>
        /// Uses NodeContext.Current instead of a passed context. Its members come from their own
        /// CreateDefault factories, without sub-contexts.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static ActionSelector_VVBCmtJv67lLPJWYmZwjXn CreateDefault()
        {
            var @__instance__ = new ActionSelector_VVBCmtJv67lLPJWYmZwjXn(NodeContext.Current, VLObject.NewIdentity(), default(global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr), default(global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz), default(global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean>), default(global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr));
            return @__instance__.__CreateDefault__();
        }
        
        public ActionSelector_VVBCmtJv67lLPJWYmZwjXn __CreateDefault__()
        {
            var TogEdge_BCMtcs1659cPF7S97bqVBK = global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            var Toggle_T26jg5vYSrFQC9FI1S9uSx = global::_CoreLibBasics_.Control.Toggle_NRtjXBFlZv8LkW1dAEOgnz.CreateDefault();
            // Unlike __Create__, the Changed member gets only the witness here, with no explicit
            // initial value.
            var Changed_IR4cypj1MNHQZdf0G4u4CI = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean>.CreateDefault<__WITNESS__>();
            var TogEdge_TGbv9cYLUniPssRL6VE0kq = global::_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            var @__result__ = __WITH__(TogEdge_BCMtcs1659cPF7S97bqVBK, Toggle_T26jg5vYSrFQC9FI1S9uSx, Changed_IR4cypj1MNHQZdf0G4u4CI, TogEdge_TGbv9cYLUniPssRL6VE0kq);
            return @__result__;
        }
        
        /// <summary>
        /// Releases the four members in the same order that __Create__ built them.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(TogEdge_BCMtcs1659cPF7S97bqVBK);
            CompilationHelper.SafeDispose(Toggle_T26jg5vYSrFQC9FI1S9uSx);
            CompilationHelper.SafeDispose(Changed_IR4cypj1MNHQZdf0G4u4CI);
            CompilationHelper.SafeDispose(TogEdge_TGbv9cYLUniPssRL6VE0kq);
        }
        
        /// <summary>
        /// Makes this instance's context current before the members are released.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

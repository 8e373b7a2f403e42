/*
 * Stores the working state of a point editor whose value types are left open as type parameters: a
 * spread of editable points, a pick size, four mode values, an offset, a projection-space flag and
 * a gizmo state. Create and CreateDefault build an instance under a context forced to immutable.
 * Join converts incoming points into a Spread and routes every change through __WITH__, and Split
 * reads the values back out. Defaults for every type parameter except T7 come from a stateless
 * struct witness. T7 appears only inside the point element type, which is why it needs no default
 * of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Collections;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Editors_.Editors._3D.Advanced;

namespace _VL_Editors_.Editors.Advanced
{
    /// <summary>
    /// Immutability depends on the NodeContext, as in the controls record. __WITH__ copies or
    /// mutates according to the context's IsImmutable flag.
    /// </summary>
    [Serializable]
    [Element(TracingId = 164823u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FemPy9T9iZIOUVBQJQvgkC")]
    public class PointEditorState_R<T7, T6, T5, T4, T3, T2, T> : VLObject, IDisposable
    {
        /// <summary>
        /// Static fields exist once per closed generic type, so each combination of the seven type
        /// arguments has its own cache. TWitness is a method type parameter, though, so whichever
        /// witness is used first fixes the cached values for that combination.
        /// </summary>
        private static PointEditorState_R<T7, T6, T5, T4, T3, T2, T> __DEFAULT__;

        /// <summary>
        /// Compared by reference in __WITH__. A different Spread object with equal contents still
        /// counts as a change and produces a new instance.
        /// </summary>
        [Element(TracingId = 164828u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "EMC6lje3FVdLf0jK8yes11")]
        public Spread<EditablePoint_R<T7>> EditablePoints;
        [Element(TracingId = 164832u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Dg7yuiCCqmWOkt2z8tPMFy", Name = "Pick Size")]
        public T6 Pick_Size;

        [Element(TracingId = 164836u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VxSgssg6oxbPEHN8DyOypK")]
        public T5 Editing;
        [Element(TracingId = 164840u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "H1NmoR5psaeLS6s5bJOKcb")]
        public T4 Scaling;
        [Element(TracingId = 164845u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "O48GO1xiVx1MGHcxZOMYj8")]
        public T3 Rotating;
        [Element(TracingId = 164846u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MrDpHevtP1nQEBW59asrAy")]
        public T2 Translating;
        [Element(TracingId = 164850u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NSNC24N3iNDOpitzcHy1fP")]
        public T Offset;

        /// <summary>
        /// Defaults to false on every create path shown here.
        /// </summary>
        [Element(TracingId = 165046u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NQc25NSd1OyQREXEwPMApF", Name = "Is Projection Space")]
        public bool Is_Projection_Space = false;
        /// <summary>
        /// Also compared by reference in __WITH__, not by content.
        /// </summary>
        [Element(TracingId = 165060u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "TYOIYkFkGe8MyZWrIVDAdH")]
        public GizmoState_R GizmoState;

        /// <summary>
        /// A bare construction leaves EditablePoints and GizmoState null. Only the default paths
        /// fill them with a default spread and gizmo state.
        /// </summary>
        public PointEditorState_R(NodeContext __context__, uint __identity__, Spread<EditablePoint_R<T7>> EditablePoints = null, T6 Pick_Size = default, T5 Editing = default, T4 Scaling = default, T3 Rotating = default, T2 Translating = default, T Offset = default, bool Is_Projection_Space = false, GizmoState_R GizmoState = null)
            : base(__context__, __identity__)
        {
            this.EditablePoints = EditablePoints;
            this.Pick_Size = Pick_Size;
            this.Editing = Editing;
            this.Scaling = Scaling;
            this.Rotating = Rotating;
            this.Translating = Translating;
            this.Offset = Offset;
            this.Is_Projection_Space = Is_Projection_Space;
            this.GizmoState = GizmoState;
        }

        /// <summary>
        /// Same partial-update pattern as the controls record: each of the nine fields is looked up
        /// by its name string and the results go through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<Spread<EditablePoint_R<T7>>>(values, "EditablePoints", ref EditablePoints),
                CompilationHelper.GetValueOrExisting<T6>(values, "Pick_Size", ref Pick_Size),
                CompilationHelper.GetValueOrExisting<T5>(values, "Editing", ref Editing),
                CompilationHelper.GetValueOrExisting<T4>(values, "Scaling", ref Scaling),
                CompilationHelper.GetValueOrExisting<T3>(values, "Rotating", ref Rotating),
                CompilationHelper.GetValueOrExisting<T2>(values, "Translating", ref Translating),
                CompilationHelper.GetValueOrExisting<T>(values, "Offset", ref Offset),
                CompilationHelper.GetValueOrExisting<bool>(values, "Is_Projection_Space", ref Is_Projection_Space),
                CompilationHelper.GetValueOrExisting<GizmoState_R>(values, "GizmoState", ref GizmoState));
        }

        internal PointEditorState_R<T7, T6, T5, T4, T3, T2, T> __WITH__(Spread<EditablePoint_R<T7>> EditablePoints, T6 Pick_Size, T5 Editing, T4 Scaling, T3 Rotating, T2 Translating, T Offset, bool Is_Projection_Space, GizmoState_R GizmoState)
        {
            if (__GetContext__().IsImmutable)
            {
                // Reference checks for the spread and the gizmo state; default equality for the
                // six generic values and == for the flag. For example, joining the stored spread
                // and gizmo state with identical values returns this, but passing a freshly built
                // spread returns a copy.
                bool unchanged = ReferenceEquals(EditablePoints, this.EditablePoints)
                    && EqualityComparer<T6>.Default.Equals(Pick_Size, this.Pick_Size)
                    && EqualityComparer<T5>.Default.Equals(Editing, this.Editing)
                    && EqualityComparer<T4>.Default.Equals(Scaling, this.Scaling)
                    && EqualityComparer<T3>.Default.Equals(Rotating, this.Rotating)
                    && EqualityComparer<T2>.Default.Equals(Translating, this.Translating)
                    && EqualityComparer<T>.Default.Equals(Offset, this.Offset)
                    && Is_Projection_Space == this.Is_Projection_Space
                    && ReferenceEquals(GizmoState, this.GizmoState);
                if (unchanged)
                    return this;
                // The copy keeps this instance's context and identity, and the original stays
                // unchanged.
                return new PointEditorState_R<T7, T6, T5, T4, T3, T2, T>(__GetContext__(), __GetIdentity__(), EditablePoints, Pick_Size, Editing, Scaling, Rotating, Translating, Offset, Is_Projection_Space, GizmoState);
            }
            // Mutable context: the fields are overwritten and the same reference is returned.
            this.EditablePoints = EditablePoints;
            this.Pick_Size = Pick_Size;
            this.Editing = Editing;
            this.Scaling = Scaling;
            this.Rotating = Rotating;
            this.Translating = Translating;
            this.Offset = Offset;
            this.Is_Projection_Space = Is_Projection_Space;
            this.GizmoState = GizmoState;
            return this;
        }

        /// <summary>
        /// The witness constraint requires TWitness to supply defaults for T2 through T6 and T.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static PointEditorState_R<T7, T6, T5, T4, T3, T2, T> Create<TWitness>(NodeContext Node_Context)
            where TWitness : struct, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T5>, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>, IAdaptiveCreateDefault<T6>
        {
            Node_Context = Node_Context.WithIsImmutable(true);
            var instance = new PointEditorState_R<T7, T6, T5, T4, T3, T2, T>(Node_Context, VLObject.NewIdentity());
            return instance.__Create__<TWitness>(Node_Context);
        }

        public PointEditorState_R<T7, T6, T5, T4, T3, T2, T> __Create__<TWitness>(NodeContext Node_Context)
            where TWitness : struct, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T5>, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>, IAdaptiveCreateDefault<T6>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Delegates to __CreateDefault__, so Create and CreateDefault start from the same
            // values. Unlike the static CreateDefault, this path bypasses the cache and builds
            // afresh each time.
            return __CreateDefault__<TWitness>();
        }

        /// <summary>
        /// The rotation and translation parameters feed the Rotating and Translating fields.
        /// </summary>
        public PointEditorState_R<T7, T6, T5, T4, T3, T2, T> Join(IEnumerable<EditablePoint_R<T7>> EditablePoints_In, T6 Pick_Size_In, T5 Editing_In, T4 Scaling_In, T3 Rotation_In, T2 Translation_In, T Offset_In, bool Is_Projection_Space_In, GizmoState_R GizmoState_In)
        {
            // Any sequence is converted to a Spread first. If the conversion yields an object
            // other than the stored one, the reference check in __WITH__ treats it as a change.
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<EditablePoint_R<T7>>(EditablePoints_In, out Spread<EditablePoint_R<T7>> points);
            return __WITH__(points, Pick_Size_In, Editing_In, Scaling_In, Rotation_In, Translation_In, Offset_In, Is_Projection_Space_In, GizmoState_In);
        }

        /// <summary>
        /// Returns this unchanged. The outputs follow the same order as Join's inputs, so they can
        /// be fed straight back into Join.
        /// </summary>
        public PointEditorState_R<T7, T6, T5, T4, T3, T2, T> Split(out Spread<EditablePoint_R<T7>> EditablePoints_Out, out T6 Pick_Size_Out, out T5 Editing_Out, out T4 Scaling_Out, out T3 Rotation_Out, out T2 Translation_Out, out T Offset_Out, out bool Is_Projection_Space_Out, out GizmoState_R GizmoState_Out)
        {
            EditablePoints_Out = EditablePoints;
            Pick_Size_Out = Pick_Size;
            Editing_Out = Editing;
            Scaling_Out = Scaling;
            Rotation_Out = Rotating;
            Translation_Out = Translating;
            Offset_Out = Offset;
            Is_Projection_Space_Out = Is_Projection_Space;
            GizmoState_Out = GizmoState;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static PointEditorState_R<T7, T6, T5, T4, T3, T2, T> CreateDefault<TWitness>()
            where TWitness : struct, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T5>, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>, IAdaptiveCreateDefault<T6>
        {
            PointEditorState_R<T7, T6, T5, T4, T3, T2, T> Compute()
            {
                // Captures NodeContext.Current at the time of the first call and forces it to
                // immutable.
                var instance = new PointEditorState_R<T7, T6, T5, T4, T3, T2, T>(NodeContext.Current.WithIsImmutable(true), VLObject.NewIdentity());
                return instance.__CreateDefault__<TWitness>();
            }
            // The first call per closed generic type fills the cache, and every later call returns
            // that same instance.
            return __DEFAULT__ ?? (__DEFAULT__ = Compute());
        }

        public PointEditorState_R<T7, T6, T5, T4, T3, T2, T> __CreateDefault__<TWitness>()
            where TWitness : struct, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T5>, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>, IAdaptiveCreateDefault<T6>
        {
            // The witness is a struct with no state, so its default value is enough to call its
            // CreateDefault methods.
            TWitness witness = default(TWitness);
            Spread<EditablePoint_R<T7>> points = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditablePoint_R<T7>>();
            // Each call picks the IAdaptiveCreateDefault overload by the type of its out variable.
            witness.CreateDefault(out T6 pickSize);
            witness.CreateDefault(out T5 editing);
            witness.CreateDefault(out T4 scaling);
            witness.CreateDefault(out T3 rotating);
            witness.CreateDefault(out T2 translating);
            witness.CreateDefault(out T offset);
            // Passes an empty default spread, the witness-built values, false for projection space
            // and the gizmo state's own default into __WITH__.
            return __WITH__(points, pickSize, editing, scaling, rotating, translating, offset, false, GizmoState_R.CreateDefault());
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Calls through IDisposable make the context current before running the empty public
        /// Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

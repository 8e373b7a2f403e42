/*
 * Models one knot of an editable Bezier path as three EditablePoint_R<T> values, an anchor Point
 * flanked by Control1 and Control2, plus an integer Mode that the Set...Mode methods write and the
 * Is... predicates read. Every editing method sends its new field values through __WITH__. In an
 * immutable node context that returns either the same object or a fresh knot with the same
 * identity, and in a mutable context it overwrites the fields in place. Create builds a knot whose
 * two controls start as the locked form of the given point, while CreateDefault builds and caches
 * one from three default points. The generic move methods use a struct witness that supplies plus
 * and minus for T, so the handles can be shifted by the same offset as the anchor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VL.Core;

using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Math.Adaptive;
using VL.Lib.Collections;
using _VL_Collections_.Collections.Spread;


namespace _VL_Editors_.Editors.Advanced
{
    /// <summary>
    /// Create and CreateDefault both switch the context to immutable, so on knots made that way
    /// every edit returns a knot and leaves the receiver untouched; callers must keep using the
    /// returned value.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 167610u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "K50gxMDw5xROwWdoM9TPwu")]
    public class EditableBezierKnot_R<T> : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so there is one cached
        /// default knot for each T, filled on the first CreateDefault call.
        /// </summary>
        private static EditableBezierKnot_R<T> __DEFAULT__;

        /// <summary>
        /// The three points are plain public fields so __With__ can pass them by ref. The
        /// constructor defaults leave them null, and most methods below call into them directly, so
        /// a knot must have all three set before those methods run.
        /// </summary>
        [Element(TracingId = 167624u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Dqy6GPq0TaMO6g9LLouxEP")]
        public EditablePoint_R<T> Control1;

        [Element(TracingId = 167628u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Ccxf9gnoiPyNYqZ0xn9bHi")]
        public EditablePoint_R<T> Point;

        [Element(TracingId = 167632u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "HmmtxhF50qgPLuJeRMb5Zg")]
        public EditablePoint_R<T> Control2;

        /// <summary>
        /// Holds whichever int was last stored: the Set...Mode methods store 0 to 3, CreateDefault
        /// stores 0, __Create__ stores 3, and Join stores any caller value, which none of the Is...
        /// predicates match if it lies outside 0 to 3.
        /// </summary>
        [Element(TracingId = 167633u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "QaI21cwvApRPqYF6P2HT34")]
        public int Mode;

        /// <summary>
        /// These slot fields are filled by the static constructor and serve as the mode values:
        /// four are written by the Set...Mode methods, one by __Create__, and five are compared in
        /// the Is... predicates. They are public and not readonly, so changing one at runtime
        /// changes how every knot of that T is set or tested.
        /// </summary>
        [Element(TracingId = 168043u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "JYZyUqQt9EJPAE2O8D6mbl")]
        public static int __slot_JYZyUqQt9EJPAE2O8D6mbl;

        [Element(TracingId = 168072u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "BGTmrjLW8tSMrZwIwV5xX6")]
        public static int __slot_BGTmrjLW8tSMrZwIwV5xX6;

        [Element(TracingId = 168091u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "GrCewpWjPs5OoGjCXVAK33")]
        public static int __slot_GrCewpWjPs5OoGjCXVAK33;

        [Element(TracingId = 168105u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Jf6AcoHf0YrPQmDP4WSQKr")]
        public static int __slot_Jf6AcoHf0YrPQmDP4WSQKr;

        [Element(TracingId = 168129u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "ShV0ZnDNOgsMJF8ybGzV9V")]
        public static int __slot_ShV0ZnDNOgsMJF8ybGzV9V;

        [Element(TracingId = 168141u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "IdDAOoqF7SNL8X4eNJYRoE")]
        public static int __slot_IdDAOoqF7SNL8X4eNJYRoE;

        [Element(TracingId = 168149u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Uv4SvcEMpKWO9EjODIB6Ct")]
        public static int __slot_Uv4SvcEMpKWO9EjODIB6Ct;

        [Element(TracingId = 168157u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LC3oHS5BTQWMKLrobbUyRS")]
        public static int __slot_LC3oHS5BTQWMKLrobbUyRS;

        [Element(TracingId = 168170u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MOvzTsVq0G8No2RIYtBQ77")]
        public static int __slot_MOvzTsVq0G8No2RIYtBQ77;

        [Element(TracingId = 168185u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KexAqa12pHSOIjhv5gjPXQ")]
        public static int __slot_KexAqa12pHSOIjhv5gjPXQ;

        /// <summary>
        /// Stores the arguments as given, with no checks; with all defaults the knot has three null
        /// points and Mode 0.
        /// </summary>
        public EditableBezierKnot_R(NodeContext __context__, uint __identity__, EditablePoint_R<T> Control1 = null, EditablePoint_R<T> Point = null, EditablePoint_R<T> Control2 = null, int Mode = 0) : base(__context__, __identity__)
        {
            this.Control1 = Control1;
            this.Point = Point;
            this.Control2 = Control2;
            this.Mode = Mode;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Values for the four keys are resolved against the current fields and handed to
            // __WITH__, so the outcome follows the same copy-or-mutate rule as every other edit.
            return __WITH__(CompilationHelper.GetValueOrExisting<EditablePoint_R<T>>(values, "Control1", ref Control1), CompilationHelper.GetValueOrExisting<EditablePoint_R<T>>(values, "Point", ref Point), CompilationHelper.GetValueOrExisting<EditablePoint_R<T>>(values, "Control2", ref Control2), CompilationHelper.GetValueOrExisting<int>(values, "Mode", ref Mode));
        }

        internal EditableBezierKnot_R<T> __WITH__(EditablePoint_R<T> Control1, EditablePoint_R<T> Point, EditablePoint_R<T> Control2, int Mode)
        {
            // Immutability is read from the shared context, not from the knot, so the same call
            // either copies or mutates depending on how the knot was created.
            if (__GetContext__().IsImmutable)
            {
                // Comparison is by reference, so a point that is equal but a different object
                // still yields a new knot; only a true no-op edit keeps the same reference.
                if ((object)Control1 == (object)this.Control1 && (object)Point == (object)this.Point && (object)Control2 == (object)this.Control2 && Mode == this.Mode)
                {
                    return this;
                }

                // The new knot carries over this one's context and identity, so further edits on
                // it stay in immutable mode as well.
                return new EditableBezierKnot_R<T>(__GetContext__(), __GetIdentity__(), Control1, Point, Control2, Mode);
            }

            // Mutable path: fields are overwritten and this is returned, so every holder of the
            // reference sees the change.
            this.Control1 = Control1;
            this.Point = Point;
            this.Control2 = Control2;
            this.Mode = Mode;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static EditableBezierKnot_R<T> Create(VL.Core.NodeContext Node_Context, EditablePoint_R<T> Point_In)
        {
            // Forcing immutability here makes every later edit on this knot, and on knots derived
            // from it, take the copy branch of __WITH__.
            Node_Context = Node_Context.WithIsImmutable(true);
            // The nulls and zero never reach the caller, because __Create__ supplies all four
            // fields.
            EditableBezierKnot_R<T> __result__ = new EditableBezierKnot_R<T>(Node_Context, VL.Core.VLObject.NewIdentity(), null, null, null, 0);
            // With an immutable context and changed values, __WITH__ returns a second object, so
            // the instance built on the previous line is dropped.
            return __result__.__Create__(Node_Context, Point_In);
        }

        public EditableBezierKnot_R<T> __Create__(VL.Core.NodeContext Node_Context, EditablePoint_R<T> Point_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of failing later with a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The initial mode is 3, the value SetSmoothSymmetricMode also stores, so a freshly
            // created knot answers true from both IsSmooth and IsSymmetric.
            int Initial_Mode = EditableBezierKnot_R<T>.__slot_ShV0ZnDNOgsMJF8ybGzV9V;
            // Point_In must not be null. The single locked result is stored as both Control1 and
            // Control2, so the two handles start as the same reference.
            EditablePoint_R<T> Locked_Control = Point_In.Lock();
            return __WITH__(Locked_Control, Point_In, Locked_Control, Initial_Mode);
        }

        /// <summary>
        /// Like the other Get and Is methods, this hands the value out through the out parameter
        /// and returns the knot unchanged, so calls can be chained.
        /// </summary>
        public EditableBezierKnot_R<T> GetControl2(out EditablePoint_R<T> Control2_Out)
        {
            // Reads attribute Control2.
            Control2_Out = /*Control2*/ this.Control2;
            return this;
        }

        public EditableBezierKnot_R<T> GetControl1(out EditablePoint_R<T> Control1_Out)
        {
            // Reads attribute Control1.
            Control1_Out = /*Control1*/ this.Control1;
            return this;
        }

        public EditableBezierKnot_R<T> GetPoint(out EditablePoint_R<T> Point_Out)
        {
            // Reads attribute Point.
            Point_Out = /*Point*/ this.Point;
            return this;
        }

        /// <summary>
        /// Returns the knot as is, in both immutable and mutable contexts.
        /// </summary>
        public EditableBezierKnot_R<T> Update()
        {
            return this;
        }

        public EditableBezierKnot_R<T> GetMode(out int Mode_Out)
        {
            // Reads attribute Mode.
            Mode_Out = /*Mode*/ this.Mode;
            return this;
        }

        public EditableBezierKnot_R<T> IsSmooth(out bool Result_Out)
        {
            // True for mode 2 or 3, so knots set by SetSmoothMode or SetSmoothSymmetricMode both
            // count as smooth; modes 0 and 1 give false.
            Result_Out = (this.Mode == EditableBezierKnot_R<T>.__slot_IdDAOoqF7SNL8X4eNJYRoE || this.Mode == EditableBezierKnot_R<T>.__slot_Uv4SvcEMpKWO9EjODIB6Ct);
            return this;
        }

        /// <summary>
        /// Stores mode 2 and leaves the points alone, so in an immutable context a knot already in
        /// mode 2 comes back as the same object.
        /// </summary>
        public EditableBezierKnot_R<T> SetSmoothMode()
        {
            return __WITH__(Control1, Point, Control2, EditableBezierKnot_R<T>.__slot_JYZyUqQt9EJPAE2O8D6mbl);
        }

        /// <summary>
        /// Stores mode 3, which makes both IsSmooth and IsSymmetric true.
        /// </summary>
        public EditableBezierKnot_R<T> SetSmoothSymmetricMode()
        {
            return __WITH__(Control1, Point, Control2, EditableBezierKnot_R<T>.__slot_BGTmrjLW8tSMrZwIwV5xX6);
        }

        /// <summary>
        /// Stores mode 0, the same value CreateDefault uses, so a default knot already reports
        /// IsCorner.
        /// </summary>
        public EditableBezierKnot_R<T> SetCornerMode()
        {
            return __WITH__(Control1, Point, Control2, EditableBezierKnot_R<T>.__slot_GrCewpWjPs5OoGjCXVAK33);
        }

        /// <summary>
        /// Stores mode 1, which only IsCornerWithHandles matches.
        /// </summary>
        public EditableBezierKnot_R<T> SetCornerWithHandlesMode()
        {
            return __WITH__(Control1, Point, Control2, EditableBezierKnot_R<T>.__slot_Jf6AcoHf0YrPQmDP4WSQKr);
        }

        public EditableBezierKnot_R<T> IsSymmetric(out bool Result_Out)
        {
            // Only mode 3 matches: a knot set by SetSmoothMode (2) is smooth but not symmetric.
            Result_Out = this.Mode == EditableBezierKnot_R<T>.__slot_MOvzTsVq0G8No2RIYtBQ77;
            return this;
        }

        public EditableBezierKnot_R<T> IsCorner(out bool Result_Out)
        {
            // Only mode 0 matches; a knot in mode 1 gives false here and true from
            // IsCornerWithHandles.
            Result_Out = this.Mode == EditableBezierKnot_R<T>.__slot_LC3oHS5BTQWMKLrobbUyRS;
            return this;
        }

        public EditableBezierKnot_R<T> IsCornerWithHandles(out bool Result_Out)
        {
            Result_Out = this.Mode == EditableBezierKnot_R<T>.__slot_KexAqa12pHSOIjhv5gjPXQ;
            return this;
        }

        public EditableBezierKnot_R<T> Join(EditablePoint_R<T> Point_In, EditablePoint_R<T> Contol1_In, EditablePoint_R<T> Control2_In, int Mode_In)
        {
            // The parameters come in Point, control 1, control 2 order, while __WITH__ takes
            // Control1, Point, Control2; the call reorders them. Mode_In is stored without a range
            // check.
            return __WITH__(Contol1_In, Point_In, Control2_In, Mode_In);
        }

        /// <summary>
        /// Returns the four fields in the same order that Join accepts them, so Split followed by
        /// Join with the same values leaves the knot unchanged.
        /// </summary>
        public EditableBezierKnot_R<T> Split(out EditablePoint_R<T> Point_Out, out EditablePoint_R<T> Control1_Out, out EditablePoint_R<T> Control2_Out, out int Mode_Out)
        {
            // Reads attribute Point.
            Point_Out = /*Point*/ this.Point;
            // Reads attribute Control1.
            Control1_Out = /*Control1*/ this.Control1;
            // Reads attribute Control2.
            Control2_Out = /*Control2*/ this.Control2;
            // Reads attribute Mode.
            Mode_Out = /*Mode*/ this.Mode;
            return this;
        }

        public EditableBezierKnot_R<T> SetPointAndControls(EditablePoint_R<T> Control1_In, EditablePoint_R<T> Point_In, EditablePoint_R<T> Control2_In)
        {
            // Replaces all three point references at once and keeps the current mode.
            return __WITH__(Control1_In, Point_In, Control2_In, Mode);
        }

        public EditableBezierKnot_R<T> SetPoint(EditablePoint_R<T> Point_In)
        {
            // Only the anchor reference changes; unlike UpdateControls and UpdateKnot, the handles
            // are not moved with it.
            return __WITH__(Control1, Point_In, Control2, Mode);
        }

        public EditableBezierKnot_R<T> SetControl1(EditablePoint_R<T> Control1_In)
        {
            return __WITH__(Control1_In, Point, Control2, Mode);
        }

        public EditableBezierKnot_R<T> SetControl2(EditablePoint_R<T> Control2_In)
        {
            return __WITH__(Control1, Point, Control2_In, Mode);
        }

        /// <summary>
        /// Moves both handles by the offset between Point_In and the current anchor, so the handles
        /// keep their position relative to the anchor.
        /// </summary>
        public EditableBezierKnot_R<T> UpdateControls<TWitness>(EditablePoint_R<T> Point_In) where TWitness : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>
        {
            TWitness __OPERATOR_WIT__T__;
            // The witness is an empty struct, so its default value is enough to dispatch the plus
            // and minus calls for T.
            __OPERATOR_WIT__T__ = default(TWitness);
            // Reads attribute Point.
            EditablePoint_R<T> Point_Read_Point = /*Point*/ this.Point;
            // Reads attribute Control1.
            EditablePoint_R<T> Control1 = /*Control1*/ this.Control1;
            // Reads attribute Control2.
            EditablePoint_R<T> Control2 = /*Control2*/ this.Control2;
            T Point_Position;
            Point_In.GetPosition(/*out*/ out Point_Position);
            T Point_Read_Point_Position;
            Point_Read_Point.GetPosition(/*out*/ out Point_Read_Point_Position);
            T difference;
            // The offset is new minus old: with T a 2D vector, Point_In at (5,3) and the current
            // anchor at (2,1), the difference is (3,2).
            __OPERATOR_WIT__T__.OperatorMinus(Point_Position, Point_Read_Point_Position, out difference);
            T Control1_Position;
            Control1.GetPosition(/*out*/ out Control1_Position);
            T Updated_Position_1;
            // Continuing the example, Control1 at (1,1) becomes (4,3), still one unit down and
            // left of where the anchor is moving to.
            __OPERATOR_WIT__T__.OperatorPlus(difference, Control1_Position, out Updated_Position_1);
            // Writes attribute Control1.
            EditablePoint_R<T> Updated_Control1_1 = Control1.SetPosition(Updated_Position_1);
            T Control2_Position;
            Control2.GetPosition(/*out*/ out Control2_Position);
            T Updated_Position_2;
            __OPERATOR_WIT__T__.OperatorPlus(difference, Control2_Position, out Updated_Position_2);
            // Writes attribute Control2.
            EditablePoint_R<T> Updated_Control2_2 = Control2.SetPosition(Updated_Position_2);
            // The shifted handles are stored, but the anchor stays this.Point; Point_In only
            // supplies the target position for the offset.
            return __WITH__(/*Updated_Control1_1*/ Updated_Control1_1, this.Point, /*Updated_Control2_2*/ Updated_Control2_2, Mode);
        }

        /// <summary>
        /// Same offset logic as UpdateControls, but the results are written into the passed-in
        /// control objects and Point_In becomes the new anchor.
        /// </summary>
        public EditableBezierKnot_R<T> UpdateKnot<TWitness>(EditablePoint_R<T> Point_In, EditablePoint_R<T> Control1_In, EditablePoint_R<T> Control2_In) where TWitness : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>
        {
            TWitness __OPERATOR_WIT__T__;
            __OPERATOR_WIT__T__ = default(TWitness);
            // Reads attribute Point.
            EditablePoint_R<T> Point_Read_Point = /*Point*/ this.Point;
            // Reads attribute Control1.
            EditablePoint_R<T> Control1 = /*Control1*/ this.Control1;
            // Reads attribute Control2.
            EditablePoint_R<T> Control2 = /*Control2*/ this.Control2;
            T Point_Position;
            Point_In.GetPosition(/*out*/ out Point_Position);
            T Point_Read_Point_Position;
            Point_Read_Point.GetPosition(/*out*/ out Point_Read_Point_Position);
            T difference;
            __OPERATOR_WIT__T__.OperatorMinus(Point_Position, Point_Read_Point_Position, out difference);
            T Control1_Position;
            Control1.GetPosition(/*out*/ out Control1_Position);
            T Updated_Position_1;
            // The offset is added to the knot's current Control1 position; Control1_In only
            // receives the result, so any position it arrived with is not used.
            __OPERATOR_WIT__T__.OperatorPlus(difference, Control1_Position, out Updated_Position_1);
            // Writes attribute Control1.
            EditablePoint_R<T> Updated_Control1_1 = Control1_In.SetPosition(Updated_Position_1);
            T Control2_Position;
            Control2.GetPosition(/*out*/ out Control2_Position);
            T Updated_Position_2;
            __OPERATOR_WIT__T__.OperatorPlus(difference, Control2_Position, out Updated_Position_2);
            // Writes attribute Control2.
            EditablePoint_R<T> Updated_Control2_2 = Control2_In.SetPosition(Updated_Position_2);
            // Unlike UpdateControls, this stores Point_In as the anchor, so the anchor and its
            // handles move together in one step.
            return __WITH__(/*Updated_Control1_1*/ Updated_Control1_1, Point_In, /*Updated_Control2_2*/ Updated_Control2_2, Mode);
        }

        /// <summary>
        /// Calls DeSelect on all three points and keeps the mode.
        /// </summary>
        public EditableBezierKnot_R<T> DeselectPoinAndControls()
        {
            // Writes attribute Point.
            EditablePoint_R<T> Point_1 = this.Point.DeSelect();
            // Writes attribute Control1.
            EditablePoint_R<T> Control1 = this.Control1.DeSelect();
            // Writes attribute Control2.
            EditablePoint_R<T> Control2_1 = this.Control2.DeSelect();
            return __WITH__(/*Control1*/ Control1, /*Point_1*/ Point_1, /*Control2_1*/ Control2_1, Mode);
        }

        /// <summary>
        /// Writes both handle positions and unlocks both handles, so a handle that Create,
        /// HideControl1, HideControl2 or HideControls locked becomes free; Mode is not changed.
        /// </summary>
        public EditableBezierKnot_R<T> SetSmoothControls(T Control1_In, T Control2_In)
        {
            // Writes attribute Control1.
            EditablePoint_R<T> Updated_Control1 = this.Control1.SetPosition(Control1_In);
            // Writes attribute Control1.
            EditablePoint_R<T> Control1_1 = Updated_Control1.Unlock();
            // Writes attribute Control2.
            EditablePoint_R<T> Updated_Control2 = this.Control2.SetPosition(Control2_In);
            // Writes attribute Control2.
            EditablePoint_R<T> Control2_1 = Updated_Control2.Unlock();
            return __WITH__(/*Control1_1*/ Control1_1, Point, /*Control2_1*/ Control2_1, Mode);
        }

        public EditableBezierKnot_R<T> GetEditablePoints(out VL.Lib.Collections.Spread<EditablePoint_R<T>> Result_Out)
        {
            // Reads attribute Point.
            EditablePoint_R<T> Point = /*Point*/ this.Point;
            // Reads attribute Control1.
            EditablePoint_R<T> Control1 = /*Control1*/ this.Control1;
            // Reads attribute Control2.
            EditablePoint_R<T> Control2 = /*Control2*/ this.Control2;
            // Points are appended in Point, Control1, Control2 order, so index 0 of the result is
            // the anchor, unlike the field order.
            VL.Lib.Collections.Spread<EditablePoint_R<T>> Spread_By_Append1 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditablePoint_R<T>>();
            _VL_Collections_.Collections.Spread._Operations_.Add<EditablePoint_R<T>>(Spread_By_Append1, /*Point*/ Point, /*out*/ out VL.Lib.Collections.Spread<EditablePoint_R<T>> Spread);
            _VL_Collections_.Collections.Spread._Operations_.Add<EditablePoint_R<T>>(/*Spread*/ Spread, /*Control1*/ Control1, /*out*/ out VL.Lib.Collections.Spread<EditablePoint_R<T>> Spread_1);
            _VL_Collections_.Collections.Spread._Operations_.Add<EditablePoint_R<T>>(/*Spread_1*/ Spread_1, /*Control2*/ Control2, /*out*/ out VL.Lib.Collections.Spread<EditablePoint_R<T>> Spread_2);
            Result_Out = /*Spread_2*/ Spread_2;
            return this;
        }

        public EditableBezierKnot_R<T> IsPointOrControlsSelected(out bool Result_Out)
        {
            // Reads attribute Point.
            EditablePoint_R<T> Point_1 = /*Point*/ this.Point;
            // Reads attribute Control1.
            EditablePoint_R<T> Control1 = /*Control1*/ this.Control1;
            // Reads attribute Control2.
            EditablePoint_R<T> Control2 = /*Control2*/ this.Control2;
            bool PointRead_Selected;
            Point_1.GetSelected(/*out*/ out PointRead_Selected);
            bool Control1Read_Selected;
            Control1.GetSelected(/*out*/ out Control1Read_Selected);
            bool Control2Read_Selected;
            Control2.GetSelected(/*out*/ out Control2Read_Selected);
            // All three selection flags are read before they are combined, so every point is
            // queried even when the first one is already selected.
            Result_Out = (PointRead_Selected || Control1Read_Selected || Control2Read_Selected);
            return this;
        }

        /// <summary>
        /// Moves both handles onto the anchor without locking them, in contrast to HideControls,
        /// which also locks.
        /// </summary>
        public EditableBezierKnot_R<T> SetControlsToPoint()
        {
            // Reads attribute Point.
            EditablePoint_R<T> Point_1 = /*Point*/ this.Point;
            T Point_Position;
            Point_1.GetPosition(/*out*/ out Point_Position);
            // Writes attribute Control1.
            EditablePoint_R<T> Updated_Control1 = this.Control1.SetPosition(Point_Position);
            // Writes attribute Control2.
            EditablePoint_R<T> Updated_Control2 = this.Control2.SetPosition(Point_Position);
            return __WITH__(/*Updated_Control1*/ Updated_Control1, Point, /*Updated_Control2*/ Updated_Control2, Mode);
        }

        public EditableBezierKnot_R<T> SelectPoint()
        {
            // Writes attribute Point.
            EditablePoint_R<T> Updated_Point = this.Point.Select();
            // Calls Select on the anchor only; the handles' selection is left as it was.
            return __WITH__(Control1, /*Updated_Point*/ Updated_Point, Control2, Mode);
        }

        /// <summary>
        /// Collapses Control2 onto the anchor and then locks it; Control1 is untouched.
        /// </summary>
        public EditableBezierKnot_R<T> HideControl2()
        {
            // Reads attribute Point.
            EditablePoint_R<T> Point_1 = /*Point*/ this.Point;
            // Reads attribute Control2.
            EditablePoint_R<T> Control2 = /*Control2*/ this.Control2;
            T Point_Position;
            Point_1.GetPosition(/*out*/ out Point_Position);
            // Writes attribute Control2.
            EditablePoint_R<T> Intermediate_Position_1 = Control2.SetPosition(Point_Position);
            // Writes attribute Control2.
            EditablePoint_R<T> Updated_Control2 = Intermediate_Position_1.Lock();
            return __WITH__(Control1, Point, /*Updated_Control2*/ Updated_Control2, Mode);
        }

        public EditableBezierKnot_R<T> HideControl1()
        {
            // Reads attribute Control1.
            EditablePoint_R<T> Control1 = /*Control1*/ this.Control1;
            T Point_Position;
            // Reads the Point field directly rather than through a local, with the same result as
            // HideControl2.
            Point.GetPosition(/*out*/ out Point_Position);
            // Writes attribute Control1.
            EditablePoint_R<T> Intermediate_Position_1 = Control1.SetPosition(Point_Position);
            // Writes attribute Control1.
            EditablePoint_R<T> Updated_Control1 = Intermediate_Position_1.Lock();
            return __WITH__(/*Updated_Control1*/ Updated_Control1, Point, Control2, Mode);
        }

        /// <summary>
        /// Collapses both handles onto the anchor and locks each, which leaves the knot with the
        /// same kind of handles that Create gives it.
        /// </summary>
        public EditableBezierKnot_R<T> HideControls()
        {
            // Reads attribute Point.
            EditablePoint_R<T> Point_1 = /*Point*/ this.Point;
            // Reads attribute Control1.
            EditablePoint_R<T> Control1 = /*Control1*/ this.Control1;
            // Reads attribute Control2.
            EditablePoint_R<T> Control2 = /*Control2*/ this.Control2;
            T Point_Position;
            Point_1.GetPosition(/*out*/ out Point_Position);
            // Writes attribute Control1.
            EditablePoint_R<T> Intermediate_Position_1 = Control1.SetPosition(Point_Position);
            // Writes attribute Control1.
            EditablePoint_R<T> Intermediate_Lock = Intermediate_Position_1.Lock();
            // Writes attribute Control2.
            EditablePoint_R<T> Intermediate_Position_1_1 = Control2.SetPosition(Point_Position);
            // Writes attribute Control2.
            EditablePoint_R<T> Intermediate_Lock_1 = Intermediate_Position_1_1.Lock();
            return __WITH__(/*Intermediate_Lock*/ Intermediate_Lock, Point, /*Intermediate_Lock_1*/ Intermediate_Lock_1, Mode);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static EditableBezierKnot_R<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Only runs on a cache miss; the cached knot is keyed by T alone, so a later call with
            // a different TWitness gets the knot built by the first witness.
            EditableBezierKnot_R<T> __COMPUTE__()
            {
                // Takes NodeContext.Current at the time of the first call, made immutable, and
                // that context stays with the cached knot.
                EditableBezierKnot_R<T> __result__ = new EditableBezierKnot_R<T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), null, null, null, 0);
                return __result__.__CreateDefault__<TWitness>();
            }

            return EditableBezierKnot_R<T>.__DEFAULT__ ?? (EditableBezierKnot_R<T>.__DEFAULT__ = __COMPUTE__());
        }

        public EditableBezierKnot_R<T> __CreateDefault__<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Three separate default points are created, unlike Create, which shares one object
            // between both handles.
            EditablePoint_R<T> Control1 = EditablePoint_R<T>.CreateDefault<TWitness>();
            EditablePoint_R<T> Point = EditablePoint_R<T>.CreateDefault<TWitness>();
            EditablePoint_R<T> Control2 = EditablePoint_R<T>.CreateDefault<TWitness>();
            // Mode 0 is the value SetCornerMode stores, so the default knot reports IsCorner.
            return __WITH__(/*Control1*/ Control1, /*Point*/ Point, /*Control2*/ Control2, 0);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the knot's context current before calling the public Dispose, which has no body.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Runs once for each closed type T and fills the mode slots before any member uses them;
        /// the setters and predicates only agree because the same numbers appear in both groups.
        /// </summary>
        static EditableBezierKnot_R()
        {
            EditableBezierKnot_R<T>.__slot_JYZyUqQt9EJPAE2O8D6mbl = 2;
            EditableBezierKnot_R<T>.__slot_BGTmrjLW8tSMrZwIwV5xX6 = 3;
            EditableBezierKnot_R<T>.__slot_GrCewpWjPs5OoGjCXVAK33 = 0;
            EditableBezierKnot_R<T>.__slot_Jf6AcoHf0YrPQmDP4WSQKr = 1;
            EditableBezierKnot_R<T>.__slot_ShV0ZnDNOgsMJF8ybGzV9V = 3;
            EditableBezierKnot_R<T>.__slot_IdDAOoqF7SNL8X4eNJYRoE = 2;
            EditableBezierKnot_R<T>.__slot_Uv4SvcEMpKWO9EjODIB6Ct = 3;
            EditableBezierKnot_R<T>.__slot_LC3oHS5BTQWMKLrobbUyRS = 0;
            EditableBezierKnot_R<T>.__slot_MOvzTsVq0G8No2RIYtBQ77 = 3;
            EditableBezierKnot_R<T>.__slot_KexAqa12pHSOIjhv5gjPXQ = 1;
        }
    }
}

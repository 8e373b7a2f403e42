/*
 * Holds the editable state of a Bezier curve editor as one record: a spread of knots, eight values
 * of caller-chosen generic types, a projection-space flag and a gizmo state. Instances come from
 * Create or CreateDefault, which build a placeholder with language defaults and then fill it
 * through __WITH__, using the TWitness struct to make the default of each generic value. Every
 * update path, whether Join, the dictionary-based __With__ or the create paths, funnels into
 * __WITH__. __WITH__ either returns a changed copy or overwrites fields in place, depending on
 * whether the node context is immutable. Split and Update read the state without changing it.
 */
namespace _VL_Editors_.Editors.Advanced {
    
    
    /// <summary>
    /// Represents the state of a Bezier curve editor, including its control points, transformation offsets, editing
    /// mode, and related settings.
    /// </summary>
    [global::System.SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId=167118U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="GfYkrBCvdKiOQha6qV0sW4")]
    public class BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> : VL.Core.VLObject, System.IDisposable {
        
        /// <summary>
        /// Compared by reference, not by content, in __WITH__, so handing in a different spread
        /// holding the same knots still counts as a change in an immutable context.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=167125U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="P6YuUe43yvTPsm6CzYFbTE")]
        public VL.Lib.Collections.Spread<EditableBezierKnot_R<T9>> BezierPoints;
        
        /// <summary>
        /// The attribute Name differs from the field name; __With__ looks this value up under the
        /// key Pick_Size, not Pick Size, and the same holds for Point_on_Curve and
        /// Looking_for_Point.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=167129U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="UfAVWzO1MRlO4asTtE2LD0", Name="Pick Size")]
        public T Pick_Size;
        
        /// <summary>
        /// T2 to T8, like T, are compared in __WITH__ with EqualityComparer.Default, so for a
        /// reference type that does not override Equals a new object with equal contents still
        /// counts as a change.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=167133U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="Iyy672m0V2aO5TPfkSthNH")]
        public T2 Offset;
        
        [VL.Core.ElementAttribute(TracingId=167136U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="B4ItatNHjHNOj3HTfcAguO")]
        public T3 Translation;
        
        [VL.Core.ElementAttribute(TracingId=167140U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="FfJOUCdjPrqMdb6fglGUGR")]
        public T4 Rotation;
        
        [VL.Core.ElementAttribute(TracingId=167144U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="S97EkIa5SEyOBvbk1RGWmZ")]
        public T5 Scaling;
        
        [VL.Core.ElementAttribute(TracingId=167148U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="HU3SZ2bqQ6jMHLnsgKDTaD", Name="Point on Curve")]
        public T6 Point_on_Curve;
        
        [VL.Core.ElementAttribute(TracingId=167152U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="RI2bXWXVExSN31TmfFTwpI", Name="Looking for Point")]
        public T7 Looking_for_Point;
        
        [VL.Core.ElementAttribute(TracingId=167154U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="IB6o6TBMkk0QXq36ei2Wii")]
        public T8 Editing;
        
        /// <summary>
        /// Compared with == in __WITH__ and set to false by both default paths.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=167390U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="CL4V0S4fkpDM0eq18L9QeP", Name="Is Projection Space")]
        public bool Is_Projection_Space;
        
        /// <summary>
        /// Compared by reference in __WITH__; the constructor defaults it to null, while the create
        /// paths fill it from GizmoState_R.CreateDefault.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=167405U, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="Gx5LpO7RhntLP1N1X0u77I")]
        public global::_VL_Editors_.Editors._3D.Advanced.GizmoState_R GizmoState;
        
        /// <summary>
        /// Stores each argument as given, with no checks; a directly constructed instance has a
        /// null spread and a null gizmo state unless they are passed, unlike the instances built by
        /// Create or CreateDefault.
        /// </summary>
        public BezierEditorState_R(VL.Core.NodeContext __context__, 
                    uint __identity__, 
                    VL.Lib.Collections.Spread<EditableBezierKnot_R<T9>> BezierPoints=default, 
                    T Pick_Size=default, 
                    T2 Offset=default, 
                    T3 Translation=default, 
                    T4 Rotation=default, 
                    T5 Scaling=default, 
                    T6 Point_on_Curve=default, 
                    T7 Looking_for_Point=default, 
                    T8 Editing=default, 
                    bool Is_Projection_Space=false, 
                    global::_VL_Editors_.Editors._3D.Advanced.GizmoState_R GizmoState=null) : 
                base(__context__, __identity__) {
            this.BezierPoints = BezierPoints;
            this.Pick_Size = Pick_Size;
            this.Offset = Offset;
            this.Translation = Translation;
            this.Rotation = Rotation;
            this.Scaling = Scaling;
            this.Point_on_Curve = Point_on_Curve;
            this.Looking_for_Point = Looking_for_Point;
            this.Editing = Editing;
            this.Is_Projection_Space = Is_Projection_Space;
            this.GizmoState = GizmoState;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // Each of the eleven fields is looked up under its C# field name, with the current
            // value passed by ref, and the results go through __WITH__, so the immutable or
            // mutable handling applies here too.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "BezierPoints", ref this.BezierPoints), VL.Core.CompilationHelper.GetValueOrExisting(values, "Pick_Size", ref this.Pick_Size), VL.Core.CompilationHelper.GetValueOrExisting(values, "Offset", ref this.Offset), VL.Core.CompilationHelper.GetValueOrExisting(values, "Translation", ref this.Translation), VL.Core.CompilationHelper.GetValueOrExisting(values, "Rotation", ref this.Rotation), VL.Core.CompilationHelper.GetValueOrExisting(values, "Scaling", ref this.Scaling), VL.Core.CompilationHelper.GetValueOrExisting(values, "Point_on_Curve", ref this.Point_on_Curve), VL.Core.CompilationHelper.GetValueOrExisting(values, "Looking_for_Point", ref this.Looking_for_Point), VL.Core.CompilationHelper.GetValueOrExisting(values, "Editing", ref this.Editing), VL.Core.CompilationHelper.GetValueOrExisting(values, "Is_Projection_Space", ref this.Is_Projection_Space), VL.Core.CompilationHelper.GetValueOrExisting(values, "GizmoState", ref this.GizmoState));
        }
        
        internal BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> __WITH__(VL.Lib.Collections.Spread<EditableBezierKnot_R<T9>> BezierPoints, 
                            T Pick_Size, 
                            T2 Offset, 
                            T3 Translation, 
                            T4 Rotation, 
                            T5 Scaling, 
                            T6 Point_on_Curve, 
                            T7 Looking_for_Point, 
                            T8 Editing, 
                            bool Is_Projection_Space, 
                            global::_VL_Editors_.Editors._3D.Advanced.GizmoState_R GizmoState) {
            // Branches on the context held by this instance: in an immutable context the instance
            // is never changed and a copy is made instead, in a mutable one the fields are updated
            // in place.
            if (this.__GetContext__().IsImmutable)
            {
                // Spread and gizmo state use reference equality, the generic values
                // EqualityComparer.Default and the flag ==. If all eleven match, this is returned.
                // Example: if only Offset differs, the check fails and a new instance with the
                // same context and identity is built, while the old one keeps its values.
                if (((((((((((object.ReferenceEquals(BezierPoints, this.BezierPoints) 
                            && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Pick_Size, this.Pick_Size)) 
                            && global::System.Collections.Generic.EqualityComparer<T2>.Default.Equals(Offset, this.Offset)) 
                            && global::System.Collections.Generic.EqualityComparer<T3>.Default.Equals(Translation, this.Translation)) 
                            && global::System.Collections.Generic.EqualityComparer<T4>.Default.Equals(Rotation, this.Rotation)) 
                            && global::System.Collections.Generic.EqualityComparer<T5>.Default.Equals(Scaling, this.Scaling)) 
                            && global::System.Collections.Generic.EqualityComparer<T6>.Default.Equals(Point_on_Curve, this.Point_on_Curve)) 
                            && global::System.Collections.Generic.EqualityComparer<T7>.Default.Equals(Looking_for_Point, this.Looking_for_Point)) 
                            && global::System.Collections.Generic.EqualityComparer<T8>.Default.Equals(Editing, this.Editing)) 
                            && Is_Projection_Space == this.Is_Projection_Space) 
                            && object.ReferenceEquals(GizmoState, this.GizmoState)))
                {return this;} else
                {return new BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8>(this.__GetContext__(), this.__GetIdentity__(), BezierPoints, Pick_Size, Offset, Translation, Rotation, Scaling, Point_on_Curve, Looking_for_Point, Editing, Is_Projection_Space, GizmoState);}
            }
            else
            {
                // Mutable context: every field is overwritten, even with equal values, and the
                // same object is returned, so every holder of this reference sees the change.
                this.BezierPoints = BezierPoints;
                this.Pick_Size = Pick_Size;
                this.Offset = Offset;
                this.Translation = Translation;
                this.Rotation = Rotation;
                this.Scaling = Scaling;
                this.Point_on_Curve = Point_on_Curve;
                this.Looking_for_Point = Looking_for_Point;
                this.Editing = Editing;
                this.Is_Projection_Space = Is_Projection_Space;
                this.GizmoState = GizmoState;
                return this;
            }
        }
        
        /// <summary>
        /// Entry point for a fresh state with its own identity; unlike CreateDefault it never uses
        /// the cached default.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T8>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6> {
            // Forces the context to immutable, so the __WITH__ call inside __Create__ copies
            // rather than overwrites the placeholder.
            Node_Context = Node_Context.WithIsImmutable(true);
            // Placeholder only: its language defaults (null spread, null gizmo state) are replaced
            // by __Create__, and the identity from NewIdentity is kept by any copy __WITH__ makes.
            var dflt = new BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8>(Node_Context, NewIdentity(), default(VL.Lib.Collections.Spread<EditableBezierKnot_R<T9>>), default(T), default(T2), default(T3), default(T4), default(T5), default(T6), default(T7), default(T8), default(bool), default(global::_VL_Editors_.Editors._3D.Advanced.GizmoState_R));
            return dflt.__Create__<TWitness>(Node_Context);
        }
        
        public BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T8>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6> {
            // Throws InsufficientExecutionStackException when too little stack remains, turning
            // deeply nested create calls into a catchable exception instead of a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The default value of TWitness acts as the provider of CreateDefault for T and T2 to
            // T8; T9 has no witness because it only appears inside the knot type.
            var astruct = default(TWitness);
            // The knot spread takes its default from the collections library rather than from the
            // witness.
            var bezierPoints = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditableBezierKnot_R<T9>>();
            astruct.CreateDefault(out T pickSize);
            astruct.CreateDefault(out T2 offset);
            astruct.CreateDefault(out T3 translation);
            astruct.CreateDefault(out T4 rotation);
            astruct.CreateDefault(out T5 scaling);
            astruct.CreateDefault(out T6 pointOnCurve);
            astruct.CreateDefault(out T7 lookingForPoint);
            astruct.CreateDefault(out T8 editing);
            // Is_Projection_Space starts as false and the gizmo state comes from its own
            // CreateDefault.
            return __WITH__(bezierPoints, pickSize, offset, translation, rotation, scaling, pointOnCurve, lookingForPoint, editing, false, _VL_Editors_.Editors._3D.Advanced.GizmoState_R.CreateDefault());
        }
        
        /// <summary>
        /// Returns the same instance and changes nothing; state only changes through Join, __With__
        /// and the create paths.
        /// </summary>
        public BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> Update() {
            return this;
        }
        
        /// <summary>
        /// Takes the knots as any sequence; all other inputs pass to __WITH__ unchanged.
        /// </summary>
        public BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> Join(global::System.Collections.Generic.IEnumerable<EditableBezierKnot_R<T9>> BezierKnots_In, 
                        T Pick_Size_In, 
                        T2 Offset_In, 
                        T3 Translation_In, 
                        T4 Rotation_In, 
                        T5 Scaling_In, 
                        T6 Point_on_Curve_In, 
                        T7 Looking_for_Point_In, 
                        T8 Editing_In, 
                        bool Is_Projection_Space_In, 
                        global::_VL_Editors_.Editors._3D.Advanced.GizmoState_R GizmoState_In) {
            // Turns the incoming sequence into a spread; unless that yields the very spread
            // already stored, the reference check in __WITH__ treats the knots as changed, and an
            // immutable context then produces a new instance.
            _VL_Collections_.Collections.Spread._Operations_.FromSequence(BezierKnots_In, out var Spread);
            return __WITH__(Spread, Pick_Size_In, Offset_In, Translation_In, Rotation_In, Scaling_In, Point_on_Curve_In, Looking_for_Point_In, Editing_In, Is_Projection_Space_In, GizmoState_In);
        }
        
        public BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> Split(out VL.Lib.Collections.Spread<EditableBezierKnot_R<T9>> BezierKnots_Out, 
                        out T Pick_Size_Out, 
                        out T2 Offset_Out, 
                        out T3 Translation_Out, 
                        out T4 Rotation_Out, 
                        out T5 Scaling_Out, 
                        out T6 Point_on_Curve_Out, 
                        out T7 Looking_for_Point_Out, 
                        out T8 Editing_Out, 
                        out bool Is_Projection_Space_Out, 
                        out global::_VL_Editors_.Editors._3D.Advanced.GizmoState_R GizmoState_Out) {
            // Reads every field into the out parameters and returns this unchanged, so Split can
            // be chained without altering state.
            var Spread = this.BezierPoints;
            var Pick_Size = this.Pick_Size;
            var Offset = this.Offset;
            var Translation = this.Translation;
            var Rotation = this.Rotation;
            var Scaling = this.Scaling;
            var Point_on_Curve = this.Point_on_Curve;
            var Looking_for_Point = this.Looking_for_Point;
            var Editing = this.Editing;
            var Is_Projection_Space = this.Is_Projection_Space;
            var GizmoState = this.GizmoState;
            BezierKnots_Out = Spread;
            Pick_Size_Out = Pick_Size;
            Offset_Out = Offset;
            Translation_Out = Translation;
            Rotation_Out = Rotation;
            Scaling_Out = Scaling;
            Point_on_Curve_Out = Point_on_Curve;
            Looking_for_Point_Out = Looking_for_Point;
            Editing_Out = Editing;
            Is_Projection_Space_Out = Is_Projection_Space;
            GizmoState_Out = GizmoState;
            return this;
        }
        
        /// <summary>
        /// Cached default, one per closed class type, because static fields of a generic class are
        /// not shared between different type arguments; filled by the first call of CreateDefault.
        /// </summary>
        static BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> __DEFAULT__;
        
        /// <summary>
        /// The default instance of type BezierEditorState_R. Implemented lazily.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> CreateDefault<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T8>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6> {
            // Builds the placeholder under NodeContext.Current made immutable, so the cached
            // default keeps the context of whichever call computed it first.
            BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> __COMPUTE__() {
                var dflt = new BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8>(VL.Core.NodeContext.Current.WithIsImmutable(true), NewIdentity(), default(VL.Lib.Collections.Spread<EditableBezierKnot_R<T9>>), default(T), default(T2), default(T3), default(T4), default(T5), default(T6), default(T7), default(T8), default(bool), default(global::_VL_Editors_.Editors._3D.Advanced.GizmoState_R));
                return dflt.__CreateDefault__<TWitness>();
            }
            // The first call computes and stores the default; later calls with the same class type
            // arguments return that same instance whatever context is current. The cache is keyed
            // by the class type arguments, not by TWitness, so the TWitness of the first call
            // decides the defaults for all later calls.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        /// <summary>
        /// Instance of BezierEditorState_R filled with default values.
        /// </summary>
        public BezierEditorState_R<T9, T, T2, T3, T4, T5, T6, T7, T8> __CreateDefault__<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T8>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T6> {
            // Same filling as __Create__ but without the stack check; the result keeps this
            // instance's context and identity through __WITH__.
            var astruct = default(TWitness);
            var bezierPoints = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditableBezierKnot_R<T9>>();
            astruct.CreateDefault(out T pickSize);
            astruct.CreateDefault(out T2 offset);
            astruct.CreateDefault(out T3 translation);
            astruct.CreateDefault(out T4 rotation);
            astruct.CreateDefault(out T5 scaling);
            astruct.CreateDefault(out T6 pointOnCurve);
            astruct.CreateDefault(out T7 lookingForPoint);
            astruct.CreateDefault(out T8 editing);
            return __WITH__(bezierPoints, pickSize, offset, translation, rotation, scaling, pointOnCurve, lookingForPoint, editing, false, _VL_Editors_.Editors._3D.Advanced.GizmoState_R.CreateDefault());
        }
        
        /// <summary>
        /// Releases nothing; calls through IDisposable reach this method after the node context has
        /// been made current.
        /// </summary>
        public void Dispose() {
        }
        
        void global::System.IDisposable.Dispose() {
            // Makes this instance's context current before delegating, so disposal through the
            // interface runs under the node's context, while a direct call to the public Dispose
            // skips this step.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}

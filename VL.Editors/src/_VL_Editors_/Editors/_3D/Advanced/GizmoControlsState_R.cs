/*
 * Holds one snapshot of gizmo control inputs: a mouse position, four flags and four values of
 * caller-chosen types. Instances are built through Create or the cached CreateDefault, both on an
 * immutable context, and then changed through Join or __With__, which both go through __WITH__. On
 * an immutable context __WITH__ returns the same object when nothing differs and otherwise a fresh
 * object with the same identity, so earlier snapshots stay unchanged. Split reads every field back
 * out, and Update passes the object through untouched.
 */
using System;
using Stride.Core.Mathematics;


namespace _VL_Editors_.Editors._3D.Advanced
{
    [Serializable]
    [VL.Core.Element(TracingId = 160601u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "AMBdHb4W3XiNqy6YcKA3Z0")]
    public class GizmoControlsState_R<T4, T3, T2, T> : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Instance returned by CreateDefault, computed on its first call and reused afterwards; as
        /// a static field of a generic class, each combination of T4, T3, T2 and T gets its own
        /// copy.
        /// </summary>
        private static GizmoControlsState_R<T4, T3, T2, T> __DEFAULT__;

        [VL.Core.Element(TracingId = 160612u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FUi6i6bKCjfPBTYBaNVGPg", Name = "Mouse Position")]
        public Vector2 Mouse_Position;

        [VL.Core.Element(TracingId = 160620u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "O9Ubx4Z9fF1MysLaD01Bad", Name = "Left Button Pressed")]
        public bool Left_Button_Pressed;

        [VL.Core.Element(TracingId = 160625u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LpLQjJvghuVLW5uUFLxxSm", Name = "Mode Selection Pressed")]
        public bool Mode_Selection_Pressed;

        [VL.Core.Element(TracingId = 160652u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "EQVWhuKykVVNOVEQAHAWdM", Name = "Uniform Scaling")]
        public bool Uniform_Scaling;

        [VL.Core.Element(TracingId = 160669u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Aly62eV3kmtOuSC0thT54J")]
        public bool Nudge;

        [VL.Core.Element(TracingId = 160684u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "GgrzTLqXLNvLIlRFrC30ri", Name = "Nudge Offset")]
        public T4 Nudge_Offset;

        [VL.Core.Element(TracingId = 160699u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "I7zqHnhYZbkLzetLXVW85N", Name = "Small Rotation Step")]
        public T3 Small_Rotation_Step;

        [VL.Core.Element(TracingId = 160714u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "JK9veAlkHxeO8hIAUKYavD", Name = "Big Rotation Step")]
        public T2 Big_Rotation_Step;

        [VL.Core.Element(TracingId = 160725u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "TFhj6oLNU8gNElG9CzgAbS", Name = "Smaller Rotation Step")]
        public T Smaller_Rotation_Step;

        /// <summary>
        /// Copies every argument into its field as given; unlike Create it neither forces an
        /// immutable context nor fills in the witness defaults.
        /// </summary>
        public GizmoControlsState_R(VL.Core.NodeContext __context__, uint __identity__, Vector2 Mouse_Position = default, bool Left_Button_Pressed = false, bool Mode_Selection_Pressed = false, bool Uniform_Scaling = false, bool Nudge = false, T4 Nudge_Offset = default, T3 Small_Rotation_Step = default, T2 Big_Rotation_Step = default, T Smaller_Rotation_Step = default)
            : base(__context__, __identity__)
        {
            this.Mouse_Position = Mouse_Position;
            this.Left_Button_Pressed = Left_Button_Pressed;
            this.Mode_Selection_Pressed = Mode_Selection_Pressed;
            this.Uniform_Scaling = Uniform_Scaling;
            this.Nudge = Nudge;
            this.Nudge_Offset = Nudge_Offset;
            this.Small_Rotation_Step = Small_Rotation_Step;
            this.Big_Rotation_Step = Big_Rotation_Step;
            this.Smaller_Rotation_Step = Smaller_Rotation_Step;
        }

        /// <summary>
        /// Builds the dictionary key for each field with nameof, so keys are the field identifiers
        /// such as "Mouse_Position", not display names such as "Mouse Position". Each of the nine
        /// results goes to __WITH__, which decides whether this object or a new one comes back.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Vector2>(values, nameof(Mouse_Position), ref Mouse_Position), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Left_Button_Pressed), ref Left_Button_Pressed), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Mode_Selection_Pressed), ref Mode_Selection_Pressed), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Uniform_Scaling), ref Uniform_Scaling), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Nudge), ref Nudge), VL.Core.CompilationHelper.GetValueOrExisting<T4>(values, nameof(Nudge_Offset), ref Nudge_Offset), VL.Core.CompilationHelper.GetValueOrExisting<T3>(values, nameof(Small_Rotation_Step), ref Small_Rotation_Step), VL.Core.CompilationHelper.GetValueOrExisting<T2>(values, nameof(Big_Rotation_Step), ref Big_Rotation_Step), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, nameof(Smaller_Rotation_Step), ref Smaller_Rotation_Step));
        }

        internal GizmoControlsState_R<T4, T3, T2, T> __WITH__(Vector2 Mouse_Position, bool Left_Button_Pressed, bool Mode_Selection_Pressed, bool Uniform_Scaling, bool Nudge, T4 Nudge_Offset, T3 Small_Rotation_Step, T2 Big_Rotation_Step, T Smaller_Rotation_Step)
        {
            // The context flag picks between two update styles: an immutable context copies on
            // change, while a mutable one overwrites this object's fields.
            if (__GetContext__().IsImmutable)
            {
                // Vector2 is compared with its own operator, while the four generic fields go
                // through EqualityComparer<T>.Default, which uses IEquatable<T> when the type
                // implements it and Equals otherwise.
                if (!(Mouse_Position != this.Mouse_Position))
                {
                    if (Left_Button_Pressed == this.Left_Button_Pressed && Mode_Selection_Pressed == this.Mode_Selection_Pressed && Uniform_Scaling == this.Uniform_Scaling && Nudge == this.Nudge && System.Collections.Generic.EqualityComparer<T4>.Default.Equals(Nudge_Offset, this.Nudge_Offset) && System.Collections.Generic.EqualityComparer<T3>.Default.Equals(Small_Rotation_Step, this.Small_Rotation_Step) && System.Collections.Generic.EqualityComparer<T2>.Default.Equals(Big_Rotation_Step, this.Big_Rotation_Step) && System.Collections.Generic.EqualityComparer<T>.Default.Equals(Smaller_Rotation_Step, this.Smaller_Rotation_Step))
                    {
                        // Returning the same reference when all nine values match lets callers
                        // notice "no change" by reference equality and avoids allocating.
                        return this;
                    }
                }

                // The new object keeps this object's context and identity. For example, if only
                // Nudge goes from false to true, the caller gets a second object with Nudge true,
                // and this one still reads false.
                return new GizmoControlsState_R<T4, T3, T2, T>(__GetContext__(), __GetIdentity__(), Mouse_Position, Left_Button_Pressed, Mode_Selection_Pressed, Uniform_Scaling, Nudge, Nudge_Offset, Small_Rotation_Step, Big_Rotation_Step, Smaller_Rotation_Step);
            }
            else
            {
                // Mutable path: fields are overwritten in place, so anyone else holding this
                // reference sees the new values too.
                this.Mouse_Position = Mouse_Position;
                this.Left_Button_Pressed = Left_Button_Pressed;
                this.Mode_Selection_Pressed = Mode_Selection_Pressed;
                this.Uniform_Scaling = Uniform_Scaling;
                this.Nudge = Nudge;
                this.Nudge_Offset = Nudge_Offset;
                this.Small_Rotation_Step = Small_Rotation_Step;
                this.Big_Rotation_Step = Big_Rotation_Step;
                this.Smaller_Rotation_Step = Smaller_Rotation_Step;
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNew()]
        public static GizmoControlsState_R<T4, T3, T2, T> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // Forcing the context to immutable means every object made here follows copy-on-change
            // in __WITH__.
            var __context__ = Node_Context.WithIsImmutable(true);
            // The plain default(...) values only serve as a starting point; __Create__ replaces
            // the four generic fields with the witness's defaults.
            var __instance__ = new GizmoControlsState_R<T4, T3, T2, T>(__context__, VL.Core.VLObject.NewIdentity(), default(Vector2), default(bool), default(bool), default(bool), default(bool), default(T4), default(T3), default(T2), default(T));
            return __instance__.__Create__<TWitness>(__context__);
        }

        public GizmoControlsState_R<T4, T3, T2, T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // Throws InsufficientExecutionStackException when too little stack remains, rather
            // than letting deeply nested creation overflow the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // TWitness is a struct, so default(TWitness) is a usable value whose CreateDefault
            // methods supply the default for each of the four generic types.
            var c = default(TWitness);
            c.CreateDefault(out T4 Nudge_Offset);
            c.CreateDefault(out T3 Small_Rotation_Step);
            c.CreateDefault(out T2 Big_Rotation_Step);
            c.CreateDefault(out T Smaller_Rotation_Step);
            // Because the context is immutable, this returns a new object whenever a witness
            // default differs from the plain default(...) set in the constructor, and this object
            // otherwise.
            return __WITH__(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(bool), default(bool), default(bool), default(bool), Nudge_Offset, Small_Rotation_Step, Big_Rotation_Step, Smaller_Rotation_Step);
        }

        /// <summary>
        /// Leaves the state unchanged and returns the same reference.
        /// </summary>
        public GizmoControlsState_R<T4, T3, T2, T> Update()
        {
            return this;
        }

        /// <summary>
        /// The parameters come in a different order from __WITH__'s, so the call below maps them by
        /// meaning. Anyone reordering either list must keep each input paired with its own field,
        /// for instance Smaller_Rotation_Step_In as the last argument.
        /// </summary>
        public GizmoControlsState_R<T4, T3, T2, T> Join(Vector2 Mouse_Position_In, T4 Nudge_Offset_In, bool Left_Button_Pressed_In, bool Uniform_Scaling_In, bool Mode_Selection_Pressed_In, T3 Small_Rotation_Step_In, T Smaller_Rotation_Step_In, T2 Big_Rotation_Step_In, bool Nudge_In)
        {
            return __WITH__(Mouse_Position_In, Left_Button_Pressed_In, Mode_Selection_Pressed_In, Uniform_Scaling_In, Nudge_In, Nudge_Offset_In, Small_Rotation_Step_In, Big_Rotation_Step_In, Smaller_Rotation_Step_In);
        }

        /// <summary>
        /// Outputs only: reads the fields into locals and then into the out parameters, and returns
        /// this object unchanged.
        /// </summary>
        public GizmoControlsState_R<T4, T3, T2, T> Split(out Vector2 Mouse_Position_Out, out T4 Nudge_Offset_Out, out bool Left_Button_Pressed_Out, out bool Uniform_Scaling_Out, out bool Mode_Selection_Pressed_Out, out T3 Small_Rotation_Step_Out, out T Smaller_Rotation_Step_Out, out T2 Big_Rotation_Step_Out, out bool Nudge_Out)
        {
            var mousePosition = Mouse_Position;
            var nudgeOffset = Nudge_Offset;
            var leftButtonPressed = Left_Button_Pressed;
            var uniformScaling = Uniform_Scaling;
            var modeSelectionPressed = Mode_Selection_Pressed;
            var smallRotationStep = Small_Rotation_Step;
            var smallerRotationStep = Smaller_Rotation_Step;
            var bigRotationStep = Big_Rotation_Step;
            var nudge = Nudge;
            Mouse_Position_Out = mousePosition;
            Nudge_Offset_Out = nudgeOffset;
            Left_Button_Pressed_Out = leftButtonPressed;
            Uniform_Scaling_Out = uniformScaling;
            Mode_Selection_Pressed_Out = modeSelectionPressed;
            Small_Rotation_Step_Out = smallRotationStep;
            Smaller_Rotation_Step_Out = smallerRotationStep;
            Big_Rotation_Step_Out = bigRotationStep;
            Nudge_Out = nudge;
            return this;
        }

        /// <summary>
        /// Shares one lazily built instance across calls. It is made on NodeContext.Current as it
        /// is at the first call, and later calls reuse it whatever context is current then.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static new GizmoControlsState_R<T4, T3, T2, T> CreateDefault<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            GizmoControlsState_R<T4, T3, T2, T> __COMPUTE__()
            {
                // The context is marked immutable here as well, so the shared default is never
                // overwritten in place by a later __WITH__.
                var __I__ = new GizmoControlsState_R<T4, T3, T2, T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), default(Vector2), default(bool), default(bool), default(bool), default(bool), default(T4), default(T3), default(T2), default(T));
                return __I__.__CreateDefault__<TWitness>();
            }

            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }

        /// <summary>
        /// Does the same as __Create__, but without the execution-stack check.
        /// </summary>
        public GizmoControlsState_R<T4, T3, T2, T> __CreateDefault__<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            var c = default(TWitness);
            c.CreateDefault(out T4 Nudge_Offset);
            c.CreateDefault(out T3 Small_Rotation_Step);
            c.CreateDefault(out T2 Big_Rotation_Step);
            c.CreateDefault(out T Smaller_Rotation_Step);
            return __WITH__(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(bool), default(bool), default(bool), default(bool), Nudge_Offset, Small_Rotation_Step, Big_Rotation_Step, Smaller_Rotation_Step);
        }

        /// <summary>
        /// Holds no resources to release.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this object's own context current before running the public Dispose, so disposing
        /// through IDisposable runs under the context the object was built with.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

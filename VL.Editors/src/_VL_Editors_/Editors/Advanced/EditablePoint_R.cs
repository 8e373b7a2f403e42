/*
 * Each change to a point goes through __WITH__. In an immutable context it returns this point when
 * nothing differs, or otherwise a copy with the same identity. In a mutable context it overwrites
 * the fields in place. Create and CreateDefault always use immutable contexts, so points made by
 * them are copied on change. The dictionary-based __With__ and all the Join and setter methods
 * feed into __WITH__. ProjectedPosition is set only by the constructor or __With__; every other
 * method carries it over.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Editors_.Editors.Advanced
{
    /// <summary>
    /// A point of a point or bezier editor: its position, its selection, hover and lock flags, the
    /// selection modifier it was picked with, its id, and its position on screen. The records are
    /// immutable: every setter returns a new point (or this one when nothing changed).
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30")]
    public class EditablePoint_R<T> : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// One cached default per closed T, because static fields are per generic instantiation. It
        /// is built by whichever TWitness first calls CreateDefault and is reused for later calls.
        /// </summary>
        private static EditablePoint_R<T> __DEFAULT__;

        public T Position;

        public bool Selected;

        public bool Hovered;

        public bool KeyHovered;

        public bool Locked;

        /// <summary>
        /// Stored as given, with no range check.
        /// </summary>
        public int SelectionModifier;

        public int Id;

        public Stride.Core.Mathematics.Vector2 ProjectedPosition;

        /// <summary>
        /// Omitted arguments take the field defaults: unselected, not hovered, unlocked, modifier
        /// 0, id 0 and a zero projected position.
        /// </summary>
        public EditablePoint_R(NodeContext __context__, uint __identity__, T Position = default(T), bool Selected = false, bool Hovered = false, bool KeyHovered = false, bool Locked = false, int SelectionModifier = 0, int Id = 0, Stride.Core.Mathematics.Vector2 ProjectedPosition = default(Stride.Core.Mathematics.Vector2)) : base(__context__, __identity__)
        {
            this.Position = Position;
            this.Selected = Selected;
            this.Hovered = Hovered;
            this.KeyHovered = KeyHovered;
            this.Locked = Locked;
            this.SelectionModifier = SelectionModifier;
            this.Id = Id;
            this.ProjectedPosition = ProjectedPosition;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each GetValueOrExisting takes the value under the field's name from the dictionary,
            // or keeps the current field when the name is absent.
            return __WITH__(CompilationHelper.GetValueOrExisting<T>(values, "Position", ref Position), CompilationHelper.GetValueOrExisting<bool>(values, "Selected", ref Selected),
                CompilationHelper.GetValueOrExisting<bool>(values, "Hovered", ref Hovered), CompilationHelper.GetValueOrExisting<bool>(values, "KeyHovered", ref KeyHovered),
                CompilationHelper.GetValueOrExisting<bool>(values, "Locked", ref Locked), CompilationHelper.GetValueOrExisting<int>(values, "SelectionModifier", ref SelectionModifier),
                CompilationHelper.GetValueOrExisting<int>(values, "Id", ref Id), CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, "ProjectedPosition", ref ProjectedPosition));
        }

        internal EditablePoint_R<T> __WITH__(T Position, bool Selected, bool Hovered, bool KeyHovered, bool Locked, int SelectionModifier, int Id, Stride.Core.Mathematics.Vector2 ProjectedPosition)
        {
            // In an immutable context the point is never changed in place.
            if (__GetContext__().IsImmutable)
            {
                // EqualityComparer<T>.Default compares the generic position, including null, so an
                // unchanged call returns the same instance. For example, Select on a point that is
                // already selected returns this.
                if (EqualityComparer<T>.Default.Equals(Position, this.Position) && Selected == this.Selected && Hovered == this.Hovered && KeyHovered == this.KeyHovered
                    && Locked == this.Locked && SelectionModifier == this.SelectionModifier && Id == this.Id && ProjectedPosition == this.ProjectedPosition)
                    return this;
                // The copy keeps this point's context and identity.
                return new EditablePoint_R<T>(__GetContext__(), __GetIdentity__(), Position, Selected, Hovered, KeyHovered, Locked, SelectionModifier, Id, ProjectedPosition);
            }
            // In a mutable context the fields are overwritten, and every holder of this reference
            // sees the change.
            this.Position = Position;
            this.Selected = Selected;
            this.Hovered = Hovered;
            this.KeyHovered = KeyHovered;
            this.Locked = Locked;
            this.SelectionModifier = SelectionModifier;
            this.Id = Id;
            this.ProjectedPosition = ProjectedPosition;
            return this;
        }

        /// <summary>
        /// A new point at the position, with the id, unselected and unlocked.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static EditablePoint_R<T> Create(NodeContext Node_Context, T Position_In, int Id_In)
        {
            // The immutable context makes every later change return a copy; other fields take the
            // constructor defaults.
            return new EditablePoint_R<T>(Node_Context.WithIsImmutable(true), NewIdentity(), Position_In, Id: Id_In);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static EditablePoint_R<T> CreateDefault<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            if (__DEFAULT__ == null)
            {
                // The witness supplies the default position for T.
                default(TWitness).CreateDefault(out var position);
                __DEFAULT__ = new EditablePoint_R<T>(NodeContext.Current.WithIsImmutable(true), NewIdentity(), position);
            }
            return __DEFAULT__;
        }

        public EditablePoint_R<T> Join(T Position_In, bool Selected_In, bool Hovered_In, bool KeyHovered_In, bool Locked_In, int SelectionModifier_In, int Id_In)
        {
            // Join sets every field except ProjectedPosition, which keeps its current value.
            return __WITH__(Position_In, Selected_In, Hovered_In, KeyHovered_In, Locked_In, SelectionModifier_In, Id_In, ProjectedPosition);
        }

        /// <summary>
        /// Split returns this so the node can pass the point on unchanged.
        /// </summary>
        public EditablePoint_R<T> Split(out T Position_Out, out bool Selected_Out, out bool Hovered_Out, out bool KeyHovered_Out, out bool Locked_Out, out int SelectionModifier_Out, out int Id_Out)
        {
            Position_Out = Position;
            Selected_Out = Selected;
            Hovered_Out = Hovered;
            KeyHovered_Out = KeyHovered;
            Locked_Out = Locked;
            SelectionModifier_Out = SelectionModifier;
            Id_Out = Id;
            return this;
        }

        public EditablePoint_R<T> GetPosition(out T Position_Out) { Position_Out = Position; return this; }

        /// <summary>
        /// Each setter changes one field and passes the rest through __WITH__, so changing nothing
        /// returns the same instance.
        /// </summary>
        public EditablePoint_R<T> SetPosition(T Position_In) => __WITH__(Position_In, Selected, Hovered, KeyHovered, Locked, SelectionModifier, Id, ProjectedPosition);

        public EditablePoint_R<T> GetSelected(out bool Selected_Out) { Selected_Out = Selected; return this; }

        /// <summary>
        /// For example, Select on an unselected immutable point returns a new point with Selected
        /// true and the same id.
        /// </summary>
        public EditablePoint_R<T> Select() => __WITH__(Position, true, Hovered, KeyHovered, Locked, SelectionModifier, Id, ProjectedPosition);

        public EditablePoint_R<T> DeSelect() => __WITH__(Position, false, Hovered, KeyHovered, Locked, SelectionModifier, Id, ProjectedPosition);

        public EditablePoint_R<T> GetHovered(out bool Hovered_Out) { Hovered_Out = Hovered; return this; }

        public EditablePoint_R<T> SetHovered(bool Hovered_In) => __WITH__(Position, Selected, Hovered_In, KeyHovered, Locked, SelectionModifier, Id, ProjectedPosition);

        public EditablePoint_R<T> GetKeyHovered(out bool KeyHovered_Out) { KeyHovered_Out = KeyHovered; return this; }

        public EditablePoint_R<T> SetKeyHovered(bool KeyHovered_In) => __WITH__(Position, Selected, Hovered, KeyHovered_In, Locked, SelectionModifier, Id, ProjectedPosition);

        public EditablePoint_R<T> GetLocked(out bool Locked_Out) { Locked_Out = Locked; return this; }

        /// <summary>
        /// Lock and Unlock only set the flag; no other method here checks it.
        /// </summary>
        public EditablePoint_R<T> Lock() => __WITH__(Position, Selected, Hovered, KeyHovered, true, SelectionModifier, Id, ProjectedPosition);

        public EditablePoint_R<T> Unlock() => __WITH__(Position, Selected, Hovered, KeyHovered, false, SelectionModifier, Id, ProjectedPosition);

        public EditablePoint_R<T> GetSelectionModifier(out int SelectionModifier_Out) { SelectionModifier_Out = SelectionModifier; return this; }

        public EditablePoint_R<T> SetSelectionModifier(int SelectionModifier_In) => __WITH__(Position, Selected, Hovered, KeyHovered, Locked, SelectionModifier_In, Id, ProjectedPosition);

        public EditablePoint_R<T> GetProjectedPosition(out Stride.Core.Mathematics.Vector2 ProjectedPosition_Out) { ProjectedPosition_Out = ProjectedPosition; return this; }

        public void Dispose() { }

        void IDisposable.Dispose()
        {
            // The point's context is made current before the public Dispose, which does nothing.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

/*
 * Holds one frame of pointer and command input for a point editor as a single record: a pointer
 * position, a selection rectangle and thirteen boolean flags. Create and CreateDefault build
 * instances under a node context forced to immutable. Join, __With__ and both create paths send
 * their values through __WITH__. In an immutable context __WITH__ returns the same object when
 * nothing differs, and otherwise a fresh instance that keeps the old identity; in a mutable
 * context it overwrites the fields in place. Split reads every field back out without changing
 * state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Editors_.Editors.Advanced
{
    /// <summary>
    /// Whether this type behaves as a value or as a mutable object is decided by the IsImmutable
    /// flag of its NodeContext, not by the type itself. When adding a field, the constructor,
    /// __With__, __WITH__ (both branches), both default paths, Join and Split all need the new
    /// value.
    /// </summary>
    [Serializable]
    [Element(TracingId = 164045u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CMMCJGkyan8Oixr6sXEyEm")]
    public class PointEditorControlsData_R : VLObject, IDisposable
    {
        /// <summary>
        /// Lazily filled cache for CreateDefault. Once it is set, every later CreateDefault call
        /// returns this exact instance, along with the context captured on the first call.
        /// </summary>
        private static PointEditorControlsData_R __DEFAULT__;

        /// <summary>
        /// The fields are public, so code can write them directly. A direct write skips the change
        /// check in __WITH__ and alters an immutable instance, including the cached default, for
        /// everyone holding it.
        /// </summary>
        [Element(TracingId = 164055u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "V0X50I5dyBbNro3y9f7SdT", Name = "Pointer Position")]
        public Vector2 Pointer_Position = new Vector2(0, 0);
        [Element(TracingId = 164057u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "F2Tix9AdgEfLQn257SMI3G", Name = "Mouse Pressed")]
        public bool Mouse_Pressed = false;
        /// <summary>
        /// Has no initializer, so it holds default(RectangleF) until the constructor assigns it;
        /// the constructor's optional default is that same value.
        /// </summary>
        [Element(TracingId = 164061u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FSS7oevjcd6NU4wUTUqi3w")]
        public RectangleF Selection;

        [Element(TracingId = 164065u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LvrF37zteuFN9TcDM6iFgz", Name = "Remove Selected")]
        public bool Remove_Selected;
        [Element(TracingId = 164068u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "HJajbHtvxgHPaR319kaAyh")]
        public bool Control;
        [Element(TracingId = 164069u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PuMrHBMCWp1OBFQTS3hQab")]
        public bool Shift;
        [Element(TracingId = 164074u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "OsMZW7GFD3SNo8CCGUdg9S", Name = "Select All")]
        public bool Select_All;
        [Element(TracingId = 164078u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PnIcOsxnZQpNdUcRSrgdNq")]
        public bool Scale;
        [Element(TracingId = 164082u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LV51BlpsKLeMtBwCmVPYRF")]
        public bool Rotate;
        [Element(TracingId = 164084u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "JEFDtPxQoNVM8FCwus0hTr")]
        public bool Translate;
        [Element(TracingId = 164089u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "DMQqyptMCi1OSwNgvnhxap")]
        public bool Undo;
        [Element(TracingId = 164093u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KxFg1xYh2ojMknJynTfll8")]
        public bool Redo;
        [Element(TracingId = 164301u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "EiVC05eCrUVLbumzNB2xIO")]
        public bool Space;
        [Element(TracingId = 164313u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "V0cggoGb79VLLvKociObzs", Name = "Hover Next")]
        public bool Hover_Next;
        [Element(TracingId = 164325u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LmGSRf05Vt7PXIMZathn6b", Name = "Hover Previous")]
        public bool Hover_Previous;

        /// <summary>
        /// Copies each argument into its field with no validation. The field initializers above are
        /// always overwritten here, so a bare construction yields a zero vector, a default
        /// rectangle and all flags false.
        /// </summary>
        public PointEditorControlsData_R(NodeContext __context__, uint __identity__, Vector2 Pointer_Position = default, bool Mouse_Pressed = false, RectangleF Selection = default, bool Remove_Selected = false, bool Control = false, bool Shift = false, bool Select_All = false, bool Scale = false, bool Rotate = false, bool Translate = false, bool Undo = false, bool Redo = false, bool Space = false, bool Hover_Next = false, bool Hover_Previous = false)
            : base(__context__, __identity__)
        {
            this.Pointer_Position = Pointer_Position;
            this.Mouse_Pressed = Mouse_Pressed;
            this.Selection = Selection;
            this.Remove_Selected = Remove_Selected;
            this.Control = Control;
            this.Shift = Shift;
            this.Select_All = Select_All;
            this.Scale = Scale;
            this.Rotate = Rotate;
            this.Translate = Translate;
            this.Undo = Undo;
            this.Redo = Redo;
            this.Space = Space;
            this.Hover_Next = Hover_Next;
            this.Hover_Previous = Hover_Previous;
        }

        /// <summary>
        /// Handles a name-keyed partial update. Each of the fifteen fields is passed by ref
        /// together with its name string to CompilationHelper.GetValueOrExisting, and the results
        /// go through __WITH__. The key strings must match the field names. The
        /// immutable-or-mutable choice in __WITH__ therefore applies to partial updates as well.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Pointer_Position", ref Pointer_Position),
                CompilationHelper.GetValueOrExisting<bool>(values, "Mouse_Pressed", ref Mouse_Pressed),
                CompilationHelper.GetValueOrExisting<RectangleF>(values, "Selection", ref Selection),
                CompilationHelper.GetValueOrExisting<bool>(values, "Remove_Selected", ref Remove_Selected),
                CompilationHelper.GetValueOrExisting<bool>(values, "Control", ref Control),
                CompilationHelper.GetValueOrExisting<bool>(values, "Shift", ref Shift),
                CompilationHelper.GetValueOrExisting<bool>(values, "Select_All", ref Select_All),
                CompilationHelper.GetValueOrExisting<bool>(values, "Scale", ref Scale),
                CompilationHelper.GetValueOrExisting<bool>(values, "Rotate", ref Rotate),
                CompilationHelper.GetValueOrExisting<bool>(values, "Translate", ref Translate),
                CompilationHelper.GetValueOrExisting<bool>(values, "Undo", ref Undo),
                CompilationHelper.GetValueOrExisting<bool>(values, "Redo", ref Redo),
                CompilationHelper.GetValueOrExisting<bool>(values, "Space", ref Space),
                CompilationHelper.GetValueOrExisting<bool>(values, "Hover_Next", ref Hover_Next),
                CompilationHelper.GetValueOrExisting<bool>(values, "Hover_Previous", ref Hover_Previous));
        }

        /// <summary>
        /// Single point of change for all fields. Parameters follow field declaration order, which
        /// differs from the order Join and Split use.
        /// </summary>
        internal PointEditorControlsData_R __WITH__(Vector2 Pointer_Position, bool Mouse_Pressed, RectangleF Selection, bool Remove_Selected, bool Control, bool Shift, bool Select_All, bool Scale, bool Rotate, bool Translate, bool Undo, bool Redo, bool Space, bool Hover_Next, bool Hover_Previous)
        {
            // The branch depends on the context's IsImmutable flag, so the same call can either
            // copy or mutate depending on how the instance was created.
            if (__GetContext__().IsImmutable)
            {
                // All fifteen values are compared. The rectangle goes through
                // EqualityComparer<RectangleF>.Default, while the vector and the booleans use ==.
                bool unchanged = Pointer_Position == this.Pointer_Position
                    && Mouse_Pressed == this.Mouse_Pressed
                    && EqualityComparer<RectangleF>.Default.Equals(Selection, this.Selection)
                    && Remove_Selected == this.Remove_Selected
                    && Control == this.Control
                    && Shift == this.Shift
                    && Select_All == this.Select_All
                    && Scale == this.Scale
                    && Rotate == this.Rotate
                    && Translate == this.Translate
                    && Undo == this.Undo
                    && Redo == this.Redo
                    && Space == this.Space
                    && Hover_Next == this.Hover_Next
                    && Hover_Previous == this.Hover_Previous;
                // A Join with inputs identical to the current values yields the same object and
                // allocates nothing.
                if (unchanged)
                    return this;
                // The copy reuses this instance's context and identity, so it stays immutable and
                // keeps its identity, while this object is left untouched. For example, an
                // immutable instance with Undo false, joined with Undo true, returns a new object
                // reading true while the old one still reads false.
                return new PointEditorControlsData_R(__GetContext__(), __GetIdentity__(), Pointer_Position, Mouse_Pressed, Selection, Remove_Selected, Control, Shift, Select_All, Scale, Rotate, Translate, Undo, Redo, Space, Hover_Next, Hover_Previous);
            }
            // In a mutable context the fields are overwritten and the same reference is returned,
            // so every holder of it sees the new values.
            this.Pointer_Position = Pointer_Position;
            this.Mouse_Pressed = Mouse_Pressed;
            this.Selection = Selection;
            this.Remove_Selected = Remove_Selected;
            this.Control = Control;
            this.Shift = Shift;
            this.Select_All = Select_All;
            this.Scale = Scale;
            this.Rotate = Rotate;
            this.Translate = Translate;
            this.Undo = Undo;
            this.Redo = Redo;
            this.Space = Space;
            this.Hover_Next = Hover_Next;
            this.Hover_Previous = Hover_Previous;
            return this;
        }

        /// <summary>
        /// Entry point for a new instance. It makes the context immutable, assigns a fresh identity
        /// and then fills in defaults.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static PointEditorControlsData_R Create(NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(true);
            var instance = new PointEditorControlsData_R(Node_Context, VLObject.NewIdentity());
            // The result may not be the instance constructed above. If the library default vector
            // or rectangle differs from the constructor's defaults, __WITH__ returns a second
            // object with the same identity.
            return instance.__Create__(Node_Context);
        }

        public PointEditorControlsData_R __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting deep recursion overflow it.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Arguments follow __WITH__ order: the default vector, Mouse_Pressed false, the
            // default rectangle, then twelve more false flags.
            return __WITH__(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), false, _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault(), false, false, false, false, false, false, false, false, false, false, false, false);
        }

        /// <summary>
        /// Join's parameter order differs from __WITH__'s order. Here Space, Hover_Next and
        /// Hover_Previous come right after Shift, but in __WITH__ they come after Redo, so the call
        /// below re-maps them by position.
        /// </summary>
        public PointEditorControlsData_R Join(Vector2 Pointer_Position_In, bool Mouse_Pressed_In, RectangleF Selection_In, bool Remove_Selected_In, bool Control_In, bool Shift_In, bool Space_In, bool Hover_Next_In, bool Hover_Previous_In, bool Select_All_In, bool Scale_In, bool Rotate_In, bool Translate_In, bool Undo_In, bool Redo_In)
        {
            return __WITH__(Pointer_Position_In, Mouse_Pressed_In, Selection_In, Remove_Selected_In, Control_In, Shift_In, Select_All_In, Scale_In, Rotate_In, Translate_In, Undo_In, Redo_In, Space_In, Hover_Next_In, Hover_Previous_In);
        }

        /// <summary>
        /// Returns this unchanged. In an immutable context, a Split followed by a Join with the
        /// same values gets back the same object.
        /// </summary>
        public PointEditorControlsData_R Split(out Vector2 Pointer_Position_Out, out bool Mouse_Pressed_Out, out RectangleF Selection_Out, out bool Remove_Selected_Out, out bool Control_Out, out bool Shift_Out, out bool Space_Out, out bool Hover_Next_Out, out bool Hover_Previous_Out, out bool Select_All_Out, out bool Scale_Out, out bool Rotate_Out, out bool Translate_Out, out bool Undo_Out, out bool Redo_Out)
        {
            Pointer_Position_Out = Pointer_Position;
            Mouse_Pressed_Out = Mouse_Pressed;
            Selection_Out = Selection;
            Remove_Selected_Out = Remove_Selected;
            Control_Out = Control;
            Shift_Out = Shift;
            Space_Out = Space;
            Hover_Next_Out = Hover_Next;
            Hover_Previous_Out = Hover_Previous;
            Select_All_Out = Select_All;
            Scale_Out = Scale;
            Rotate_Out = Rotate;
            Translate_Out = Translate;
            Undo_Out = Undo;
            Redo_Out = Redo;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static PointEditorControlsData_R CreateDefault()
        {
            // The local function runs only when the cache is empty. It captures
            // NodeContext.Current at that moment and forces it to immutable.
            PointEditorControlsData_R Compute()
            {
                var instance = new PointEditorControlsData_R(NodeContext.Current.WithIsImmutable(true), VLObject.NewIdentity());
                return instance.__CreateDefault__();
            }
            // Null-coalescing assignment makes the first call's result the permanent default for
            // the type.
            return __DEFAULT__ ?? (__DEFAULT__ = Compute());
        }

        public PointEditorControlsData_R __CreateDefault__()
        {
            return __WITH__(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), false, _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault(), false, false, false, false, false, false, false, false, false, false, false, false);
        }

        /// <summary>
        /// Public Dispose has no work to do.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Calls through IDisposable first make this instance's context current and then run the
        /// public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

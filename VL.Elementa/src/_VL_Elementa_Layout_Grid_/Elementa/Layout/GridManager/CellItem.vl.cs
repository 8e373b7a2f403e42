/*
 * Holds one child of a grid layout: its element, a numeric ID, a target coordinate, the cell
 * rectangle, and a horizontal and a vertical alignment. Create and CreateDefault build an instance
 * in a mutable node context, reset every field to its default, then apply the inputs. Create also
 * computes an initial zero-size Cell_Bounds. The Get methods copy fields into out parameters and
 * return the same instance so calls can be chained, and the Set methods overwrite one field in
 * place. Copy-on-write updates go through __With__ and __WITH__, which either mutate or clone
 * depending on whether the context is immutable.
 */
using System;
using System.Collections.Generic;

namespace _VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 327562u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "GCLWwW2WtwKQIa7EDKgro3")]
    public class CellItem_C : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.ElementAttribute(TracingId = 327572u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "NAXJtrPmsWcMKVLqsuJqzr")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        [VL.Core.ElementAttribute(TracingId = 327590u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "RIct8nx1UcvN7SAcF4tyWh")]
        public int ID;

        [VL.Core.ElementAttribute(TracingId = 327604u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "PtYlJfCqYmINHP4FWbu7Cz", Name = "Target Coord")]
        public Stride.Core.Mathematics.Vector2 Target_Coord;

        /// <summary>
        /// Starts as the zero-size rectangle built in __Create__, or the Rectangle default in
        /// __CreateDefault__, and is later replaced through SetCellBounds or __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 327624u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "EiyfR5VfBV7NedkWak7VHH", Name = "Cell Bounds")]
        public Stride.Core.Mathematics.RectangleF Cell_Bounds;

        [VL.Core.ElementAttribute(TracingId = 327676u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "N8ZrBkAFEAdQZNgV8uklGg", Name = "Horizontal Alignment")]
        public global::Elementa.HorizontalAlignment Horizontal_Alignment;

        [VL.Core.ElementAttribute(TracingId = 327682u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "DSbmESz3eS3NR3wpcXSxtq", Name = "Vertical Alignment")]
        public global::Elementa.VerticalAlignment Vertical_Alignment;

        /// <summary>
        /// Deserialized once for the type from the text "0, 0", giving the zero size that
        /// __Create__ passes to RectangleNodes.Join.
        /// </summary>
        static Stride.Core.Mathematics.Vector2 __Size6 = VL.Core.CompilationHelper.DeserializeString<Stride.Core.Mathematics.Vector2>("0, 0");

        /// <summary>
        /// Assigns the arguments as given, with no validation; omitted arguments leave each field
        /// at its type's default and the alignments at enum value 0.
        /// </summary>
        public CellItem_C(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default, int ID = 0, Stride.Core.Mathematics.Vector2 Target_Coord = default, Stride.Core.Mathematics.RectangleF Cell_Bounds = default, global::Elementa.HorizontalAlignment Horizontal_Alignment = default, global::Elementa.VerticalAlignment Vertical_Alignment = default) : base(__context__, __identity__)
        {
            // Fields
            this.Elementum = Elementum;
            this.ID = ID;
            this.Target_Coord = Target_Coord;
            this.Cell_Bounds = Cell_Bounds;
            this.Horizontal_Alignment = Horizontal_Alignment;
            this.Vertical_Alignment = Vertical_Alignment;

        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each of the six fields is resolved through GetValueOrExisting under its own name,
            // and the results go to __WITH__, which decides whether to mutate or copy.
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Elementum", ref this.Elementum),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "ID", ref this.ID),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Target_Coord", ref this.Target_Coord),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Cell_Bounds", ref this.Cell_Bounds),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Horizontal_Alignment", ref this.Horizontal_Alignment),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Vertical_Alignment", ref this.Vertical_Alignment));
        }

        internal CellItem_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, int ID, Stride.Core.Mathematics.Vector2 Target_Coord, Stride.Core.Mathematics.RectangleF Cell_Bounds, global::Elementa.HorizontalAlignment Horizontal_Alignment, global::Elementa.VerticalAlignment Vertical_Alignment)
        {
            // In an immutable context this instance is never changed: identical values return
            // this, and any difference produces a new object.
            if (__GetContext__().IsImmutable)
            {
                // Elementum is compared by reference through the interface, and the vectors and
                // rectangles by their value equality, so passing back the current values allocates
                // nothing.
                if (Elementum == this.Elementum && ID == this.ID && Target_Coord == this.Target_Coord && Cell_Bounds == this.Cell_Bounds && Horizontal_Alignment == this.Horizontal_Alignment && Vertical_Alignment == this.Vertical_Alignment) return this;
                // The copy keeps this object's context and identity; only the field values differ.
                return new CellItem_C(__GetContext__(), __GetIdentity__(), Elementum, ID, Target_Coord, Cell_Bounds, Horizontal_Alignment, Vertical_Alignment);
            }
            else
            {
                // In a mutable context all six fields are overwritten and the same instance is
                // returned, so every holder of it sees the new values.
                this.Elementum = Elementum;
                this.ID = ID;
                this.Target_Coord = Target_Coord;
                this.Cell_Bounds = Cell_Bounds;
                this.Horizontal_Alignment = Horizontal_Alignment;
                this.Vertical_Alignment = Vertical_Alignment;

                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNew]
        public static CellItem_C Create(VL.Core.NodeContext Node_Context, int ID_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, Stride.Core.Mathematics.Vector2 Target_Coord_In)
        {
            // Forcing a mutable context means later __WITH__ calls on this item overwrite it in
            // place instead of cloning it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new CellItem_C(Node_Context, VL.Core.VLObject.NewIdentity());
            // Construction and initialisation are split so that __Create__ runs on an object that
            // already has its context and a fresh identity from NewIdentity.
            return __result__.__Create__(Node_Context, ID_In, Elementum_In, Target_Coord_In);
        }

        public CellItem_C __Create__(VL.Core.NodeContext Node_Context, int ID_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, Stride.Core.Mathematics.Vector2 Target_Coord_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any field is touched.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Every field is reset first, so the inputs below overwrite only ID, Elementum and
            // Target_Coord, and both alignments stay at enum value 0.
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            ID = (int)(0);
            Target_Coord = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Cell_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Horizontal_Alignment = (global::Elementa.HorizontalAlignment)0;
            Vertical_Alignment = (global::Elementa.VerticalAlignment)0;
            
            // Inlined connections
            {
                ID = ID_In;
                Elementum = Elementum_In;
                Target_Coord = Target_Coord_In;
            }
            
            // Join
            {
                // Joins a default position with the zero size from __Size6 and a default anchor,
                // so Cell_Bounds starts as an empty rectangle until SetCellBounds assigns another
                // one.
                var __1__ = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                var __2__ = __Size6;
                var __3__ = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                VL.Lib.Mathematics.RectangleNodes.Join(
                    ref __1__,
                    ref __2__,
                    __3__,
                    out var __4__);
                Cell_Bounds = __4__;
            }
            
            return this;
        }

        public CellItem_C Split(out int ID_Out, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out Stride.Core.Mathematics.Vector2 Target_Coord_Out)
        {
            var __1__ = ID;
            var __2__ = Elementum;
            var __3__ = Target_Coord;
            
            ID_Out = __1__;
            Elementum_Out = __2__;
            Target_Coord_Out = __3__;
            
            return this;
        }

        public CellItem_C GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var __1__ = Elementum;
            
            Elementum_Out = __1__;
            
            return this;
        }

        public CellItem_C GetTargetCoord(out Stride.Core.Mathematics.Vector2 Target_Coord_Out)
        {
            var __1__ = Target_Coord;
            
            Target_Coord_Out = __1__;
            
            return this;
        }

        /// <summary>
        /// Assigns the field directly, bypassing __WITH__, so the change happens in place and every
        /// holder of this instance sees it.
        /// </summary>
        public CellItem_C SetCellBounds(Stride.Core.Mathematics.RectangleF Cell_Bounds_In)
        {
            Cell_Bounds = Cell_Bounds_In;
            
            return this;
        }

        public CellItem_C GetCellBounds(out Stride.Core.Mathematics.RectangleF Cell_Bounds_Out)
        {
            var __1__ = Cell_Bounds;
            
            Cell_Bounds_Out = __1__;
            
            return this;
        }

        /// <summary>
        /// Like SetCellBounds, this assigns in place and returns this; the horizontal alignment has
        /// its own setter, SetAlignmentHorizontal.
        /// </summary>
        public CellItem_C SetAlignmentVertical(global::Elementa.VerticalAlignment Vertical_Alignment_In)
        {
            Vertical_Alignment = Vertical_Alignment_In;
            
            return this;
        }

        /// <summary>
        /// Reads both alignments at once, while they are set separately through
        /// SetAlignmentHorizontal and SetAlignmentVertical.
        /// </summary>
        public CellItem_C GetAlignment(out global::Elementa.HorizontalAlignment Horizontal_Alignment_Out, out global::Elementa.VerticalAlignment Vertical_Alignment_Out)
        {
            var __1__ = Horizontal_Alignment;
            var __2__ = Vertical_Alignment;
            
            Horizontal_Alignment_Out = __1__;
            Vertical_Alignment_Out = __2__;
            
            return this;
        }

        public CellItem_C SetAlignmentHorizontal(global::Elementa.HorizontalAlignment Horizontal_Alignment_In)
        {
            Horizontal_Alignment = Horizontal_Alignment_In;
            
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static CellItem_C CreateDefault()
        {
            var __result__ = new CellItem_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        /// <summary>
        /// Unlike __Create__, takes no inputs and leaves Cell_Bounds at the Rectangle default
        /// instead of the joined zero-size rectangle.
        /// </summary>
        public CellItem_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            ID = (int)(0);
            Target_Coord = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Cell_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Horizontal_Alignment = (global::Elementa.HorizontalAlignment)0;
            Vertical_Alignment = (global::Elementa.VerticalAlignment)0;
            return this;
        }

        /// <summary>
        /// The body is empty; the explicit IDisposable version below makes this object's context
        /// current before calling it.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Making the context current first means code reached from Dispose sees this item's
        /// NodeContext as NodeContext.Current.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

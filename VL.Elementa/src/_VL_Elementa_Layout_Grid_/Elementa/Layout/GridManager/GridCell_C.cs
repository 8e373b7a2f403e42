/*
 * Holds one grid cell: a set of items, the cell's bounds, its two alignments and a cached spread
 * of item rectangles. Create or CreateDefault builds a mutable instance with an empty item set.
 * The SetBounds and SetAlignment methods update the cell's own state and then push the new value
 * to every item already in the set. Items added later through AddItem get neither bounds nor
 * alignment, and Rectangles changes only when CollectItemsRectangles, Clear or creation rebuilds
 * it, so callers must order these calls themselves.
 */
namespace _VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager
{
    /// <summary>
    /// Mutable when built by its factories: both force IsImmutable to false, so __WITH__ writes
    /// fields in place instead of copying.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 324627u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "KVpxvAfoLyILUza0kIAotn")]
    public class GridCell_C : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Distinct items of the cell; as a HashSet, adding an item already present leaves it
        /// unchanged, and its enumeration order is not guaranteed to match insertion order.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 324644u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "K5GQehpleY2NBBoVFcKdww")]
        public System.Collections.Generic.HashSet<CellItem_C> Items;

        /// <summary>
        /// Local bounds of the items as gathered by the last CollectItemsRectangles call, empty
        /// after creation or Clear; AddItem and bound changes do not refresh it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 324919u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "QdriNhFHeS9NfXmV2x1i6A")]
        public VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Rectangles;

        /// <summary>
        /// Cell rectangle; each SetBounds method rewrites one component of it and forwards the
        /// whole rectangle to every item.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 325030u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "CPKhqJ0gAuKPKoJcKS6cF1")]
        public Stride.Core.Mathematics.RectangleF Bounds;

        /// <summary>
        /// Last horizontal alignment set, kept so GetAlignment can report it and pushed to items
        /// only at the moment it is set; Vertical_Alignment below works the same way.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 326356u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "QeQSCR6EUIjODn634rVFPE", Name = "Horizontal Alignment")]
        public global::Elementa.HorizontalAlignment Horizontal_Alignment;

        [VL.Core.ElementAttribute(TracingId = 326377u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "UYYt1btP8jjMocRehBKWBT", Name = "Vertical Alignment")]
        public global::Elementa.VerticalAlignment Vertical_Alignment;

        /// <summary>
        /// Zero size used by __Create__ to give the initial bounds no extent; __Size6 serves Clear
        /// the same way.
        /// </summary>
        static Stride.Core.Mathematics.Vector2 __Size5 = VL.Core.CompilationHelper.DeserializeString<Stride.Core.Mathematics.Vector2>(@"0, 0");

        static Stride.Core.Mathematics.Vector2 __Size6 = VL.Core.CompilationHelper.DeserializeString<Stride.Core.Mathematics.Vector2>(@"0, 0");

        /// <summary>
        /// Stores the given values as they are; a null Items is kept, and AddItem, Clear and the
        /// SetBounds and SetAlignment methods then fail when they touch it.
        /// </summary>
        public GridCell_C(VL.Core.NodeContext __context__, uint __identity__, System.Collections.Generic.HashSet<CellItem_C> Items = null, VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Rectangles = null, Stride.Core.Mathematics.RectangleF Bounds = default(Stride.Core.Mathematics.RectangleF), global::Elementa.HorizontalAlignment Horizontal_Alignment = default(global::Elementa.HorizontalAlignment), global::Elementa.VerticalAlignment Vertical_Alignment = default(global::Elementa.VerticalAlignment)) : base(__context__, __identity__)
        {
            this.Items = Items;
            this.Rectangles = Rectangles;
            this.Bounds = Bounds;
            this.Horizontal_Alignment = Horizontal_Alignment;
            this.Vertical_Alignment = Vertical_Alignment;
        }

        /// <summary>
        /// Each field takes the map's entry under its own name if present, else its current value,
        /// and the result goes through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Generic.HashSet<CellItem_C>>(values, "Items", ref this.Items), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF>>(values, "Rectangles", ref this.Rectangles), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "Bounds", ref this.Bounds), VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.HorizontalAlignment>(values, "Horizontal_Alignment", ref this.Horizontal_Alignment), VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.VerticalAlignment>(values, "Vertical_Alignment", ref this.Vertical_Alignment));
        }

        /// <summary>
        /// Applies a full set of field values, either as a copy or by writing in place, depending
        /// on whether the context is immutable.
        /// </summary>
        internal GridCell_C __WITH__(System.Collections.Generic.HashSet<CellItem_C> Items, VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Rectangles, Stride.Core.Mathematics.RectangleF Bounds, global::Elementa.HorizontalAlignment Horizontal_Alignment, global::Elementa.VerticalAlignment Vertical_Alignment)
        {
            if (__GetContext__()
                    .IsImmutable)
            {
                // Reference equality for the two collections and default equality for the value
                // fields; when nothing differs the same instance is returned, so callers can
                // detect no change by identity.
                if ((object)Items == (object)this.Items && (object)Rectangles == (object)this.Rectangles && System.Collections.Generic.EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(Bounds, this.Bounds) && System.Collections.Generic.EqualityComparer<global::Elementa.HorizontalAlignment>.Default.Equals(Horizontal_Alignment, this.Horizontal_Alignment) && System.Collections.Generic.EqualityComparer<global::Elementa.VerticalAlignment>.Default.Equals(Vertical_Alignment, this.Vertical_Alignment))
                    return this;
                // Keeps context and identity, so the copy counts as the same object in a new
                // state.
                return new GridCell_C(__GetContext__(), __GetIdentity__(), Items, Rectangles, Bounds, Horizontal_Alignment, Vertical_Alignment);
            }
            else
            {
                // Mutable context, which Create and CreateDefault always set: overwrite in place
                // and return this instance.
                this.Items = Items;
                this.Rectangles = Rectangles;
                this.Bounds = Bounds;
                this.Horizontal_Alignment = Horizontal_Alignment;
                this.Vertical_Alignment = Vertical_Alignment;
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static GridCell_C Create(VL.Core.NodeContext Node_Context)
        {
            // Forcing a mutable context here makes every later __WITH__ on this instance mutate
            // rather than copy.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __self__ = new GridCell_C(Node_Context, VL.Core.VLObject.NewIdentity(), null, null, default(Stride.Core.Mathematics.RectangleF), default(global::Elementa.HorizontalAlignment), default(global::Elementa.VerticalAlignment));
            return __self__.__Create__(Node_Context);
        }

        public GridCell_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException before the stack runs out if creation
            // nests too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Items = _VL_Collections_.Collections.Mutable.MutableHashSet.Advanced._Operations_.CreateDefault<CellItem_C>();
            Rectangles = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.RectangleF>();
            Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Horizontal_Alignment = default(global::Elementa.HorizontalAlignment);
            Vertical_Alignment = default(global::Elementa.VerticalAlignment);
            var vector_2 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            var vector2 = __Size5;
            var rectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            // Joins the default position and the zero size from __Size5 with the default anchor
            // into the starting bounds, replacing the default rectangle assigned above.
            VL.Lib.Mathematics.RectangleNodes.Join(ref vector_2, ref vector2, rectangleAnchor, out var rectangle);
            Bounds = rectangle;
            // Rectangles ends as an empty spread, overwriting the default spread assigned above.
            _VL_Collections_.Collections.Spread._Operations_.Empty<Stride.Core.Mathematics.RectangleF>(out var spread);
            Rectangles = spread;
            return this;
        }

        /// <summary>
        /// Adds to the set in place and stores the same set back. The new item does not receive the
        /// cell's current bounds or alignment, and Rectangles stays as it was until
        /// CollectItemsRectangles runs.
        /// </summary>
        public GridCell_C AddItem(CellItem_C Item_In)
        {
            var items = Items;
            // Add new item to collection of items
            
            items.Add(Item_In);
            Items = items;
            return this;
        }

        /// <summary>
        /// Rebuilds Rectangles from scratch: for each item it takes the item's elementum, asks for
        /// its local bounds, and turns the resulting sequence into a spread. With no items the
        /// spread is empty.
        /// </summary>
        public GridCell_C CollectItemsRectangles()
        {
            _VL_Collections_.Collections.Sequence._Operations_
                .Select(Items, (CellItem_C Input_1_In_3, int Input_2_In_4) =>
                {
                    // The cell's context is made current around each item's lookup and released
                    // when the lambda returns, so the calls inside run under this node's context.
                    using (var subscription = __GetContext__()
                        .MakeCurrent())
                    {
                        Input_1_In_3.GetElementum(out var elementum);
                        _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLocalBounds_IElementum(elementum, out var rectangle);
                        return rectangle;
                    }
                }, out var sequence);
            // Spread order follows HashSet enumeration, so an index into Rectangles is not tied to
            // the order in which items were added.
            _VL_Collections_.Collections.Spread._Operations_.FromSequence(sequence, out var spread);
            Rectangles = spread;
            return this;
        }

        public GridCell_C GetRectangles(out VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Rectangles_Out)
        {
            var rectangles = Rectangles;
            Rectangles_Out = rectangles;
            return this;
        }

        /// <summary>
        /// Resets items, rectangles and bounds to their created state, while the two alignments
        /// keep their current values.
        /// </summary>
        public GridCell_C Clear()
        {
            var items = Items;
            // The set is emptied in place, so anyone holding the set from GetItems sees it empty
            // too.
            items.Clear();
            Items = items;
            _VL_Collections_.Collections.Spread._Operations_
                .Empty<Stride.Core.Mathematics.RectangleF>(out var spread);
            Rectangles = spread;
            var vector_2 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            var vector2 = __Size6;
            var rectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            // Same construction as in __Create__, with __Size6 giving zero width and height.
            VL.Lib.Mathematics.RectangleNodes.Join(ref vector_2, ref vector2, rectangleAnchor, out var rectangle);
            Bounds = rectangle;
            return this;
        }

        /// <summary>
        /// Hands out the live set itself; changes made through it bypass AddItem and reach this
        /// cell directly.
        /// </summary>
        public GridCell_C GetItems(out System.Collections.Generic.HashSet<CellItem_C> Items_Out)
        {
            var items = Items;
            Items_Out = items;
            return this;
        }

        /// <summary>
        /// Changes the width using the default anchor, then passes the updated rectangle to every
        /// current item through SetCellBounds. Example: bounds 10 wide set to 4 become 4 wide, and
        /// where the change is anchored depends on the default RectangleAnchor.
        /// </summary>
        public GridCell_C SetBoundsWidth([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Width_In)
        {
            var rectangle_2 = Bounds;
            var items = Items;
            var rectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            _CoreLibBasics_._2D.Rectangle._Operations_
                .SetWidth(rectangle_2, Width_In, rectangleAnchor, out var rectangle);
            Bounds = rectangle;
            // Items receive the whole rectangle, not only the new width, so each item gets all
            // four bounds components at once.
            foreach (var item in items)
            {
                item.SetCellBounds(rectangle);
            }
            return this;
        }

        /// <summary>
        /// Height counterpart of SetBoundsWidth, with the same anchor and the same push to every
        /// item.
        /// </summary>
        public GridCell_C SetBoundsHeight([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Height_In)
        {
            var rectangle_2 = Bounds;
            var items = Items;
            var rectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            _CoreLibBasics_._2D.Rectangle._Operations_
                .SetHeight(rectangle_2, Height_In, rectangleAnchor, out var rectangle);
            Bounds = rectangle;
            foreach (var item in items)
            {
                item.SetCellBounds(rectangle);
            }
            return this;
        }

        public GridCell_C GetBounds(out Stride.Core.Mathematics.RectangleF Bounds_Out)
        {
            var bounds = Bounds;
            Bounds_Out = bounds;
            return this;
        }

        /// <summary>
        /// Moves the bounds vertically using the default anchor and forwards the moved rectangle to
        /// each item; SetBoundsPosX below does the same horizontally.
        /// </summary>
        public GridCell_C SetBoundsPosY(float Position_Y_In)
        {
            var rectangle_2 = Bounds;
            var items = Items;
            var rectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            _CoreLibBasics_._2D.Rectangle._Operations_
                .SetPositionY(rectangle_2, Position_Y_In, rectangleAnchor, out var rectangle);
            Bounds = rectangle;
            foreach (var item in items)
            {
                item.SetCellBounds(rectangle);
            }
            return this;
        }

        public GridCell_C SetBoundsPosX(float Position_X_In)
        {
            var rectangle_2 = Bounds;
            var items = Items;
            var rectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            _CoreLibBasics_._2D.Rectangle._Operations_
                .SetPositionX(rectangle_2, Position_X_In, rectangleAnchor, out var rectangle);
            Bounds = rectangle;
            foreach (var item in items)
            {
                item.SetCellBounds(rectangle);
            }
            return this;
        }

        /// <summary>
        /// Does nothing and returns this instance; all changes happen in the Set, Add and Clear
        /// calls.
        /// </summary>
        public GridCell_C Update()
        {
            return this;
        }

        /// <summary>
        /// Stores the alignment and forwards it to each current item; SetAlignmentHorizontal
        /// mirrors this for the other axis.
        /// </summary>
        public GridCell_C SetAlignmentVertical(global::Elementa.VerticalAlignment Vertical_Alignment_In)
        {
            var items = Items;
            Vertical_Alignment = Vertical_Alignment_In;
            foreach (var item in items)
            {
                item.SetAlignmentVertical(Vertical_Alignment_In);
            }
            return this;
        }

        public GridCell_C GetAlignment(out global::Elementa.HorizontalAlignment Horizontal_Alignment_Out, out global::Elementa.VerticalAlignment Vertical_Alignment_Out)
        {
            var horizontalAlignment = Horizontal_Alignment;
            var verticalAlignment = Vertical_Alignment;
            Horizontal_Alignment_Out = horizontalAlignment;
            Vertical_Alignment_Out = verticalAlignment;
            return this;
        }

        public GridCell_C SetAlignmentHorizontal(global::Elementa.HorizontalAlignment Horizontal_Alignment_In)
        {
            var items = Items;
            Horizontal_Alignment = Horizontal_Alignment_In;
            foreach (var item in items)
            {
                item.SetAlignmentHorizontal(Horizontal_Alignment_In);
            }
            return this;
        }

        /// <summary>
        /// Also forces a mutable context, taken from NodeContext.Current instead of a passed-in
        /// one, but skips the bounds and rectangle setup that __Create__ performs.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static GridCell_C CreateDefault()
        {
            var context = VL.Core.NodeContext.Current.WithIsImmutable(false);
            var __self__ = new GridCell_C(context, VL.Core.VLObject.NewIdentity(), null, null, default(Stride.Core.Mathematics.RectangleF), default(global::Elementa.HorizontalAlignment), default(global::Elementa.VerticalAlignment));
            return __self__.__CreateDefault__();
        }

        /// <summary>
        /// Only default values are assigned here, so Bounds stays the default rectangle instead of
        /// the joined zero-size one that __Create__ builds.
        /// </summary>
        public GridCell_C __CreateDefault__()
        {
            Items = _VL_Collections_.Collections.Mutable.MutableHashSet.Advanced._Operations_.CreateDefault<CellItem_C>();
            Rectangles = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.RectangleF>();
            Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Horizontal_Alignment = default(global::Elementa.HorizontalAlignment);
            Vertical_Alignment = default(global::Elementa.VerticalAlignment);
            return this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Explicit interface version that makes the node's context current before calling the
        /// public Dispose, which holds no cleanup.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var subscription = __GetContext__()
                .MakeCurrent())
            {
                Dispose();
            }
        }
    }
}

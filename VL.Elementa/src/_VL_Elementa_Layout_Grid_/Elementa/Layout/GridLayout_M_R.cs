/*
 * Holds the settings for a grid layout: how many columns and rows, cell sizes, margins,
 * alignments, automatic sizing and counting, and the target cells children are placed into. It
 * stores these as a value object and does no layout itself. Every change goes through __WITH__.
 * When the node context is immutable, __WITH__ returns a new instance or the same one if nothing
 * changed; otherwise it overwrites the fields in place. Create seeds a new grid from the static
 * __slot_ fields through __Create__. CreateDefault builds an all-zero instance once and caches it
 * in __DEFAULT__. Split reads every setting back out.
 */
#pragma warning disable CS1591
#pragma warning disable CS1573
namespace _VL_Elementa_Layout_Grid_.Elementa.Layout
{
	/// <summary>
	/// Layouts each child component into a custom grid.
	/// </summary>
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 340572u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "Hdd0z9RtFrEOM6CAGPFu6f")]
	public class GridLayout_M_R : VL.Core.VLObject, System.IDisposable
	{
		/// <summary>
		/// Cache for the instance returned by CreateDefault. It stays null until the first
		/// CreateDefault call, which fills it, and every later call returns that same object.
		/// </summary>
		static GridLayout_M_R __DEFAULT__;
		/// <summary>
		/// Starting value that __Create__ reads into its Row_Count local. These slots are public
		/// and static, so changing one affects grids created afterwards, not existing ones.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 340810u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "MN1I8umOoarMzzWbN4eTv2")]
		public static int __slot_MN1I8umOoarMzzWbN4eTv2 = 2;
		/// <summary>
		/// Starting value that __Create__ reads into its Column_Count local.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 340822u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "EclxlRKD8ZkPHg8l26CLXW")]
		public static int __slot_EclxlRKD8ZkPHg8l26CLXW = 2;
		/// <summary>
		/// Starting column sizes, deserialized once from the string "1" when the class is
		/// initialised and read by __Create__ into its Column_Width local.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 340827u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "PPfkEAqQRgqO7yqQABfZGp")]
		public static VL.Lib.Collections.Spread<float> __slot_PPfkEAqQRgqO7yqQABfZGp = VL.Core.CompilationHelper.DeserializeString<VL.Lib.Collections.Spread<float>>("1");
		/// <summary>
		/// Starting row sizes, deserialized from "1" and read by __Create__ into its Row_Height
		/// local.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 340834u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "BLQ4Af2p7yBN3zmLsRv6UQ")]
		public static VL.Lib.Collections.Spread<float> __slot_BLQ4Af2p7yBN3zmLsRv6UQ = VL.Core.CompilationHelper.DeserializeString<VL.Lib.Collections.Spread<float>>("1");
		/// <summary>
		/// Starting Normalize_Width value read by __Create__.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 340846u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "CAE9aW229FxOxgh1wzL4JK")]
		public static bool __slot_CAE9aW229FxOxgh1wzL4JK = false;
		/// <summary>
		/// Starting Normalize_Height value read by __Create__.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 340859u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "AzoyZxi99pTO2YtNCN06vu")]
		public static bool __slot_AzoyZxi99pTO2YtNCN06vu = false;
		/// <summary>
		/// Starting Auto_Count value read by __Create__.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 340869u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "Fw56LxkzVwRLG5qrODslgT")]
		public static bool __slot_Fw56LxkzVwRLG5qrODslgT = false;

        /// <summary>
        /// Amount of columns in the grid
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340600u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "H3eVAmgBwoiLWLhV4ozbI0", Name = "Column Count")]
		public int Column_Count;

        /// <summary>
        /// Amount of rows in the grid
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340606u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "RG7RInqvqHiLZsDq0IrQZ5", Name = "Row Count")]
		public int Row_Count;

        /// <summary>
        /// Indicates whether a new row should be created before a new column. 
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340618u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "IfFQrMDHEIWNh3KFRUCb7i", Name = "Row/Column First")]
		public bool RowDColumn_First;

        /// <summary>
        /// Column sizes.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340624u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "SAf7SjiXuOlM6qDCnggfPy", Name = "Column Width")]
		public VL.Lib.Collections.Spread<float> Column_Width;

        /// <summary>
        /// Row sizes.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340628u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "MrCP3V37ru9OH1ALETeUjA", Name = "Row Height")]
		public VL.Lib.Collections.Spread<float> Row_Height;

        /// <summary>
        /// Sizes the grid automatically in width.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340634u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "AsqxS1y1dtRL7JSnNP3fR4", Name = "Auto Width")]
		public bool Auto_Width;

        /// <summary>
        /// Sizes the grid automatically in height.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340641u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "FfzZsYQhXzcO2QpN8i73Kr", Name = "Auto Height")]
		public bool Auto_Height;

        /// <summary>
        /// Horizontal margin between columns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340661u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "RR31oISLL9OOj9rQuFs6lP", Name = "Columns Margin")]
		public float Columns_Margin;

        /// <summary>
        /// Grid cell to which child components will be parented to in order of the grid layout. 
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340591u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "Vg3ackihaNaMIFKsdvA6P9", Name = "Elementa Target Cell")]
		public VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Elementa_Target_Cell;

        /// <summary>
        /// Automatically counts which grid cell the next child component will be parented to.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340611u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "Hd7EeP5lQpZORshyfpRF9l", Name = "Auto Count")]
		public bool Auto_Count;

        /// <summary>
        /// Vertical margin between rows.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340667u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "GG6MCv7ClzgNHd2gfDz95r", Name = "Row Margin")]
		public float Row_Margin;

        /// <summary>
        /// Normalize widths to have the same width among other width values.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340647u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "FLysC3xhaZkMPtiOQrrw9f", Name = "Normalize Width")]
		public bool Normalize_Width;

        /// <summary>
        /// Normalize heights to have the same height among other height values.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340655u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "FHt59zg45gFMvXim9zhaQM", Name = "Normalize Height")]
		public bool Normalize_Height;

        /// <summary>
        /// Vertical alignments for each column of the grid.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340673u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "T7pjpfmnmjsMBg7YuBiqkd", Name = "Alignment Within Column")]
		public VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment> Alignment_Within_Column;

        /// <summary>
        /// Horizontal alignments for each row of the grid.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340678u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "C9XMMMEKM4SQMxh1zR6Tkb", Name = "Alignment Within Row")]
		public VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment> Alignment_Within_Row;

        /// <summary>
        /// Bounds alignment of the grid.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340793u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "Q5Bj6eWA6PeOc91YfGuOca", Name = "Bounds Alignment")]
		public VL.Lib.Mathematics.RectangleAnchor Bounds_Alignment;

        /// <summary>
        /// Enable/Disable bounds alignment.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 340797u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "CTv07eXoN5YL6OafRgGpAQ", Name = "Bounds Alignment Enabled")]
		public bool Bounds_Alignment_Enabled;
		
		/// <summary>
		/// Copies each argument straight into the matching field, with no validation or clamping.
		/// For example, a negative Row_Count or a null spread is stored as given. Create,
		/// CreateDefault and the immutable path of __WITH__ call this. The context and identity go
		/// to the base class and decide how later __WITH__ calls behave.
		/// </summary>
		public GridLayout_M_R(VL.Core.NodeContext __context__, uint __identity__, int Column_Count = new int(), int Row_Count = new int(), bool RowDColumn_First = new bool(), VL.Lib.Collections.Spread<float> Column_Width = default(VL.Lib.Collections.Spread<float>), VL.Lib.Collections.Spread<float> Row_Height = default(VL.Lib.Collections.Spread<float>), bool Auto_Width = new bool(), bool Auto_Height = new bool(), float Columns_Margin = new float(), VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Elementa_Target_Cell = default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>), bool Auto_Count = new bool(), float Row_Margin = new float(), bool Normalize_Width = new bool(), bool Normalize_Height = new bool(), VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment> Alignment_Within_Column = default(VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment>), VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment> Alignment_Within_Row = default(VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment>), VL.Lib.Mathematics.RectangleAnchor Bounds_Alignment = default(VL.Lib.Mathematics.RectangleAnchor), bool Bounds_Alignment_Enabled = new bool()) : base(__context__, __identity__)
		{
			this.Column_Count = Column_Count;
			this.Row_Count = Row_Count;
			this.RowDColumn_First = RowDColumn_First;
			this.Column_Width = Column_Width;
			this.Row_Height = Row_Height;
			this.Auto_Width = Auto_Width;
			this.Auto_Height = Auto_Height;
			this.Columns_Margin = Columns_Margin;
			this.Elementa_Target_Cell = Elementa_Target_Cell;
			this.Auto_Count = Auto_Count;
			this.Row_Margin = Row_Margin;
			this.Normalize_Width = Normalize_Width;
			this.Normalize_Height = Normalize_Height;
			this.Alignment_Within_Column = Alignment_Within_Column;
			this.Alignment_Within_Row = Alignment_Within_Row;
			this.Bounds_Alignment = Bounds_Alignment;
			this.Bounds_Alignment_Enabled = Bounds_Alignment_Enabled;
		}

		/// <summary>
		/// Applies a name-to-value map to this object, and then routes the result through __WITH__
		/// so the immutable and mutable rules still hold. A key missing from the map keeps the
		/// current field value.
		/// </summary>
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			// The keys are the C# field names, such as "RowDColumn_First", not the display names
			// such as "Row/Column First". Renaming a field therefore means changing its string
			// here too, or map entries for it stop being applied.
			return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Column_Count", ref Column_Count), VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Row_Count", ref Row_Count), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "RowDColumn_First", ref RowDColumn_First), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<float>>(values, "Column_Width", ref Column_Width), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<float>>(values, "Row_Height", ref Row_Height), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Auto_Width", ref Auto_Width), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Auto_Height", ref Auto_Height), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Columns_Margin", ref Columns_Margin), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>(values, "Elementa_Target_Cell", ref Elementa_Target_Cell), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Auto_Count", ref Auto_Count), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Row_Margin", ref Row_Margin), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Normalize_Width", ref Normalize_Width), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Normalize_Height", ref Normalize_Height), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment>>(values, "Alignment_Within_Column", ref Alignment_Within_Column), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment>>(values, "Alignment_Within_Row", ref Alignment_Within_Row), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Mathematics.RectangleAnchor>(values, "Bounds_Alignment", ref Bounds_Alignment), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Bounds_Alignment_Enabled", ref Bounds_Alignment_Enabled));
		}

		/// <summary>
		/// The single path for changing settings, used by every setter, __With__, __Create__ and
		/// __CreateDefault__. It takes all 17 values, even when only one of them changes.
		/// </summary>
		internal GridLayout_M_R __WITH__(int Column_Count, int Row_Count, bool RowDColumn_First, VL.Lib.Collections.Spread<float> Column_Width, VL.Lib.Collections.Spread<float> Row_Height, bool Auto_Width, bool Auto_Height, float Columns_Margin, VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Elementa_Target_Cell, bool Auto_Count, float Row_Margin, bool Normalize_Width, bool Normalize_Height, VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment> Alignment_Within_Column, VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment> Alignment_Within_Row, VL.Lib.Mathematics.RectangleAnchor Bounds_Alignment, bool Bounds_Alignment_Enabled)
		{
			// Create and CreateDefault both mark their context immutable, so instances made by
			// them take the copy-on-change branch.
			if ((base.__GetContext__().IsImmutable))
			{
				// If all 17 incoming values equal the current ones, the same instance comes back.
				// For example, SetRowMargin(Row_Margin) returns this, which lets callers detect
				// "no change" by reference. Spreads are compared with ==, and RectangleAnchor
				// through the default equality comparer.
				if (Column_Count == this.Column_Count && Row_Count == this.Row_Count && RowDColumn_First == this.RowDColumn_First && Column_Width == this.Column_Width && Row_Height == this.Row_Height && Auto_Width == this.Auto_Width && Auto_Height == this.Auto_Height && Columns_Margin == this.Columns_Margin && Elementa_Target_Cell == this.Elementa_Target_Cell && Auto_Count == this.Auto_Count && Row_Margin == this.Row_Margin && Normalize_Width == this.Normalize_Width && Normalize_Height == this.Normalize_Height && Alignment_Within_Column == this.Alignment_Within_Column && Alignment_Within_Row == this.Alignment_Within_Row && System.Collections.Generic.EqualityComparer<VL.Lib.Mathematics.RectangleAnchor>.Default.Equals(Bounds_Alignment, this.Bounds_Alignment) && Bounds_Alignment_Enabled == this.Bounds_Alignment_Enabled)
					return this;
				
				// The copy reuses this object's context and identity, so it stands for the same
				// logical object while the original stays unchanged.
				return new GridLayout_M_R(base.__GetContext__(), base.__GetIdentity__(), Column_Count, Row_Count, RowDColumn_First, Column_Width, Row_Height, Auto_Width, Auto_Height, Columns_Margin, Elementa_Target_Cell, Auto_Count, Row_Margin, Normalize_Width, Normalize_Height, Alignment_Within_Column, Alignment_Within_Row, Bounds_Alignment, Bounds_Alignment_Enabled);
			}
			else
			{
				// Mutable context: the fields are overwritten in place. Anyone holding this
				// reference sees the new values, and no new object is made.
				this.Column_Count = Column_Count;
				this.Row_Count = Row_Count;
				this.RowDColumn_First = RowDColumn_First;
				this.Column_Width = Column_Width;
				this.Row_Height = Row_Height;
				this.Auto_Width = Auto_Width;
				this.Auto_Height = Auto_Height;
				this.Columns_Margin = Columns_Margin;
				this.Elementa_Target_Cell = Elementa_Target_Cell;
				this.Auto_Count = Auto_Count;
				this.Row_Margin = Row_Margin;
				this.Normalize_Width = Normalize_Width;
				this.Normalize_Height = Normalize_Height;
				this.Alignment_Within_Column = Alignment_Within_Column;
				this.Alignment_Within_Row = Alignment_Within_Row;
				this.Bounds_Alignment = Bounds_Alignment;
				this.Bounds_Alignment_Enabled = Bounds_Alignment_Enabled;
				
				return this;
			}
		}

		/// <summary>
		/// Entry point for making a new grid. It builds a placeholder with zero and default values,
		/// then lets __Create__ apply the starting values from the static slots.
		/// </summary>
		[VL.Core.CompilerServices.CreateNewAttribute]
		public static GridLayout_M_R Create(VL.Core.NodeContext Node_Context)
		{
			// Forces immutability, so every grid from Create uses the copy-on-change branch of
			// __WITH__.
			Node_Context = Node_Context.WithIsImmutable(true);
			var object_ = new GridLayout_M_R(Node_Context, VL.Core.VLObject.NewIdentity(), new int(), new int(), new bool(), default(VL.Lib.Collections.Spread<float>), default(VL.Lib.Collections.Spread<float>), new bool(), new bool(), new float(), default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>), new bool(), new float(), new bool(), new bool(), default(VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment>), default(VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment>), default(VL.Lib.Mathematics.RectangleAnchor), new bool());
			return object_.__Create__(Node_Context);
		}

		/// <summary>
		/// Builds a grid's starting settings from the static slots and fixed literals and applies
		/// them in a single __WITH__ call. Trace with the shown slot values: both counts read 2,
		/// both size spreads come from "1", Normalize_Width, Normalize_Height and Auto_Count read
		/// false, margins are 0, Auto_Width, Auto_Height, RowDColumn_First and
		/// Bounds_Alignment_Enabled are false, and the alignment, target-cell and anchor values
		/// come from their CreateDefault operations.
		/// </summary>
		public GridLayout_M_R __Create__(VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException if the call stack is close to its limit,
			// instead of failing later with a stack overflow.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var rowCountValue = default(int);
			// Each setting passes unchanged through a chain of locals (slot, then SET_..._In, then
			// ...Value, then the final local). No transformation happens along the way.
			int SET_Row_Count_In = __slot_MN1I8umOoarMzzWbN4eTv2;
			rowCountValue = SET_Row_Count_In;
			var Row_Count = rowCountValue;
			var columnCountValue = default(int);
			int SET_Column_Count_In = __slot_EclxlRKD8ZkPHg8l26CLXW;
			columnCountValue = SET_Column_Count_In;
			var Column_Count = columnCountValue;
			var rowHeightValue = default(VL.Lib.Collections.Spread<float>);
			VL.Lib.Collections.Spread<float> SET_Row_Height_In = __slot_BLQ4Af2p7yBN3zmLsRv6UQ;
			rowHeightValue = SET_Row_Height_In;
			var Row_Height = rowHeightValue;
			var columnWidthValue = default(VL.Lib.Collections.Spread<float>);
			VL.Lib.Collections.Spread<float> SET_Column_Width_In = __slot_PPfkEAqQRgqO7yqQABfZGp;
			columnWidthValue = SET_Column_Width_In;
			var Column_Width = columnWidthValue;
			var Auto_Width = false;
			var Auto_Height = false;
			var rowColumnFirstValue = default(bool);
			bool SET_RowDColumn_First_In = false;
			rowColumnFirstValue = SET_RowDColumn_First_In;
			var RowDColumn_First = rowColumnFirstValue;
			// The anchor starts at its type's default and bounds alignment starts disabled, so the
			// anchor has no effect until SetBoundsAlignment enables it.
			var Bounds_Alignment = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
			var Bounds_Alignment_Enabled = false;
			var Alignment_Within_Column = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Elementa.VerticalAlignment>();
			var Alignment_Within_Row = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Elementa.HorizontalAlignment>();
			var normalizeWidthValue = false;
			bool SET_Normalize_Width_In = __slot_CAE9aW229FxOxgh1wzL4JK;
			normalizeWidthValue = SET_Normalize_Width_In;
			var Normalize_Width = normalizeWidthValue;
			var normalizeHeightValue = false;
			bool SET_Normalize_Height_In = __slot_AzoyZxi99pTO2YtNCN06vu;
			normalizeHeightValue = SET_Normalize_Height_In;
			var Normalize_Height = normalizeHeightValue;
			var Row_Margin = 0f;
			var Elementa_Target_Cell = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2>();
			var autoCountValue = false;
			bool SET_Auto_Count_In = __slot_Fw56LxkzVwRLG5qrODslgT;
			autoCountValue = SET_Auto_Count_In;
			var Auto_Count = autoCountValue;
			var Columns_Margin = 0f;
			// The placeholder from Create holds counts of 0 while these counts are 2, so the
			// equality check in __WITH__ fails. Under the immutable context, a fresh instance is
			// returned and the placeholder is dropped.
			return __WITH__(Row_Count, Column_Count, RowDColumn_First, Row_Height, Column_Width, Auto_Width, Auto_Height, Columns_Margin, Elementa_Target_Cell, Auto_Count, Row_Margin, Normalize_Width, Normalize_Height, Alignment_Within_Column, Alignment_Within_Row, Bounds_Alignment, Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Hands every stored setting back through the out parameters without changing anything,
		/// and returns this so the call can be chained. The out parameters are in a different order
		/// from the constructor's arguments, so match them by name, not by position.
		/// </summary>
		public GridLayout_M_R Split(out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Elementa_Target_Cell_Out,out bool Auto_Count_Out,out int Column_Count_Out,out int Row_Count_Out,out bool RowDColumn_First_Out,out VL.Lib.Collections.Spread<float> Column_Width_Out,out VL.Lib.Collections.Spread<float> Row_Height_Out,out bool Auto_Width_Out,out bool Auto_Height_Out,out bool Normalize_Width_Out,out bool Normalize_Height_Out,out float Columns_Margin_Out,out float Row_Margin_Out,out VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment> Alignment_Within_Column_Out,out VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment> Alignment_Within_Row_Out,out bool Bounds_Alignment_Enabled_Out,out VL.Lib.Mathematics.RectangleAnchor Bounds_Alignment_Out)
		{
			// Each out value is read through a temporary local; the value passed out is the
			// field's value unchanged.
			var unboundElementa_Target_Cell_Out = Elementa_Target_Cell;
			Elementa_Target_Cell_Out = unboundElementa_Target_Cell_Out;
			var unboundAuto_Count_Out = Auto_Count;
			Auto_Count_Out = unboundAuto_Count_Out;
			var unboundColumn_Count_Out = Column_Count;
			Column_Count_Out = unboundColumn_Count_Out;
			var unboundRow_Count_Out = Row_Count;
			Row_Count_Out = unboundRow_Count_Out;
			var unboundRowDColumn_First_Out = RowDColumn_First;
			RowDColumn_First_Out = unboundRowDColumn_First_Out;
			var unboundColumn_Width_Out = Column_Width;
			Column_Width_Out = unboundColumn_Width_Out;
			var unboundRow_Height_Out = Row_Height;
			Row_Height_Out = unboundRow_Height_Out;
			var unboundAuto_Width_Out = Auto_Width;
			Auto_Width_Out = unboundAuto_Width_Out;
			var unboundAuto_Height_Out = Auto_Height;
			Auto_Height_Out = unboundAuto_Height_Out;
			var unboundNormalize_Width_Out = Normalize_Width;
			Normalize_Width_Out = unboundNormalize_Width_Out;
			var unboundNormalize_Height_Out = Normalize_Height;
			Normalize_Height_Out = unboundNormalize_Height_Out;
			var unboundColumns_Margin_Out = Columns_Margin;
			Columns_Margin_Out = unboundColumns_Margin_Out;
			var unboundRow_Margin_Out = Row_Margin;
			Row_Margin_Out = unboundRow_Margin_Out;
			var unboundAlignment_Within_Column_Out = Alignment_Within_Column;
			Alignment_Within_Column_Out = unboundAlignment_Within_Column_Out;
			var unboundAlignment_Within_Row_Out = Alignment_Within_Row;
			Alignment_Within_Row_Out = unboundAlignment_Within_Row_Out;
			var unboundBounds_Alignment_Enabled_Out = Bounds_Alignment_Enabled;
			Bounds_Alignment_Enabled_Out = unboundBounds_Alignment_Enabled_Out;
			var unboundBounds_Alignment_Out = Bounds_Alignment;
			Bounds_Alignment_Out = unboundBounds_Alignment_Out;
			return this;
		}

		/// <summary>
		/// Each Set method replaces exactly one setting, or for SetBoundsAlignment two, by passing
		/// all the other current field values through to __WITH__. Under an immutable context it
		/// returns a new instance, or this when the value is unchanged.
		/// </summary>
		public GridLayout_M_R SetElementaTargetCell(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Elementa_Target_Cell_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell_In,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Replaces only Auto_Count; all other settings pass through unchanged.
		/// </summary>
		public GridLayout_M_R SetAutoCount(bool Auto_Count_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count_In,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// The serialized default "2" is the pin default for this setter. It is separate from the
		/// static slot that __Create__ reads.
		/// </summary>
		public GridLayout_M_R SetColumnCount([VL.Core.CompilerServices.SerializedDefaultValueAttribute("2", false)]int Column_Count_In)
		{
			return __WITH__(Column_Count_In,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Only Row_Count changes. There is no check against Row_Height or Alignment_Within_Row, so
		/// their lengths are not tied to this count here.
		/// </summary>
		public GridLayout_M_R SetRowCount([VL.Core.CompilerServices.SerializedDefaultValueAttribute("2", false)]int Row_Count_In)
		{
			return __WITH__(Column_Count,Row_Count_In,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Replaces only RowDColumn_First.
		/// </summary>
		public GridLayout_M_R SetRowColumnFirst(bool RowDColumn_First_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First_In,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// The new spread is stored as given. Its length is not compared with Column_Count.
		/// </summary>
		public GridLayout_M_R SetColumnWidth([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]VL.Lib.Collections.Spread<float> Column_Width_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width_In,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// The new spread is stored as given, with no check against Row_Count.
		/// </summary>
		public GridLayout_M_R SetRowHeight([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]VL.Lib.Collections.Spread<float> Row_Height_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height_In,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Replaces only Auto_Width.
		/// </summary>
		public GridLayout_M_R SetAutoWidth(bool Auto_Width_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width_In,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Replaces only Auto_Height.
		/// </summary>
		public GridLayout_M_R SetAutoHeight(bool Auto_Height_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height_In,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// The setter's serialized pin default is "True". The value __Create__ gives a new grid
		/// comes from its static slot instead.
		/// </summary>
		public GridLayout_M_R SetNormalizeWidth([VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]bool Normalize_Width_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width_In,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Replaces only Normalize_Height; its pin default is "True" as with the width setter.
		/// </summary>
		public GridLayout_M_R SetNormalizeHeight([VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]bool Normalize_Height_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height_In,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// The margin is stored unchecked, so negative or NaN values pass through.
		/// </summary>
		public GridLayout_M_R SetColumnsMargin(float Columns_Margin_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin_In,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// The margin is stored unchecked, as with the column margin.
		/// </summary>
		public GridLayout_M_R SetRowMargin(float Row_Margin_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin_In,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Replaces only Alignment_Within_Column.
		/// </summary>
		public GridLayout_M_R SetAlignmentWithinColumn(VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment> Alignment_Within_Column_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column_In,Alignment_Within_Row,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// Replaces only Alignment_Within_Row.
		/// </summary>
		public GridLayout_M_R SetAlignmentWithinRow(VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment> Alignment_Within_Row_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row_In,Bounds_Alignment,Bounds_Alignment_Enabled);
		}

		/// <summary>
		/// The enabled flag comes first here, but __WITH__ takes the anchor before the flag. Keep
		/// this mapping if either signature changes, because swapping them would not compile only
		/// if the types differ, and here they do (RectangleAnchor and bool).
		/// </summary>
		public GridLayout_M_R SetBoundsAlignment(bool Bounds_Alignment_Enabled_In, VL.Lib.Mathematics.RectangleAnchor Bounds_Alignment_In)
		{
			return __WITH__(Column_Count,Row_Count,RowDColumn_First,Column_Width,Row_Height,Auto_Width,Auto_Height,Columns_Margin,Elementa_Target_Cell,Auto_Count,Row_Margin,Normalize_Width,Normalize_Height,Alignment_Within_Column,Alignment_Within_Row,Bounds_Alignment_In,Bounds_Alignment_Enabled_In);
		}

		/// <summary>
		/// Returns one shared default grid. The first call builds it with whatever NodeContext is
		/// current at that moment, made immutable. Every later call returns that cached object,
		/// whatever context is current then.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		public static GridLayout_M_R CreateDefault()
		{
			// Local function so the construction runs only when the cache is empty.
			GridLayout_M_R __COMPUTE__()
			{
				var object_ = new GridLayout_M_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), new int(), new int(), new bool(), default(VL.Lib.Collections.Spread<float>), default(VL.Lib.Collections.Spread<float>), new bool(), new bool(), new float(), default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>), new bool(), new float(), new bool(), new bool(), default(VL.Lib.Collections.Spread<global::Elementa.VerticalAlignment>), default(VL.Lib.Collections.Spread<global::Elementa.HorizontalAlignment>), default(VL.Lib.Mathematics.RectangleAnchor), new bool());
				return object_.__CreateDefault__();
			}
			
			// Fills __DEFAULT__ on first use and returns it on every later call.
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
		}

		/// <summary>
		/// Sets every setting to zero, false or its type's default, without reading the static
		/// slots. So CreateDefault yields a 0 by 0 grid, while Create yields one seeded from the
		/// slots (2 and 2 with the values shown).
		/// </summary>
		public GridLayout_M_R __CreateDefault__()
		{
			return __WITH__(0, 0, false, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(), false, false, 0f, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2>(), false, 0f, false, false, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Elementa.VerticalAlignment>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Elementa.HorizontalAlignment>(), _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault(), false);
		}

		
		/// <summary>
		/// Nothing is owned or released, so disposal has no effect on the settings.
		/// </summary>
		public void Dispose()
		{
		}
		/// <summary>
		/// Disposal through IDisposable first makes this instance's context current and only then
		/// runs the public Dispose, so any disposal work runs under the instance's own context.
		/// </summary>
		void System.IDisposable.Dispose()
		        {
		            base.__GetContext__().MakeCurrent();
		            Dispose();
		        }
		
	}
	
	
}
#pragma warning restore

/*
 * Builds one SkiaSharp color-matrix filter when a node is created, then hands that same filter out
 * on each update. Create runs __Create__, which fills a 20-entry float array from two static
 * spreads of positions and values and stores the resulting filter in Matrix. Update only reads
 * Matrix, so the filter is not rebuilt after creation. CreateDefault skips the matrix and stores a
 * default filter instead. __With__ and __WITH__ replace Matrix, copying the node first when its
 * context is immutable.
 */
namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    using global::VL.Lib.Collections;
    using global:: SkiaSharp;
    
    
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 124380, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PYjXPCXZYJVLXLV0Kj53Dh", Name = "GetAlpha")]
    [VL.Core.CompilerServices.NameAttribute("GetAlpha")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Parameter)]
    [global::System.SerializableAttribute]
    public sealed class GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh : VL.Core.PatchedObject, System.IDisposable
    {
        
        /// <summary>
        /// Set by __Create__, __CreateDefault__ or __WITH__ and returned unchanged by Update; an
        /// instance made with the parameterless constructor and never created keeps the
        /// reference-type default of null.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 124388, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TnLmVvwrTQPNuWiaJGA6lo", Name = "Matrix")]
        public SKColorFilter Matrix;
        
        /// <summary>
        /// Length of the float array given to CreateColorMatrix, which reads a 4 by 5 matrix in
        /// row-major order, hence 20 entries.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 124392, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GRfnfTb0HZnL1b9nhmfumH", Name = "__slot_GRfnfTb0HZnL1b9nhmfumH")]
        public static int __slot_GRfnfTb0HZnL1b9nhmfumH = 20;
        
        /// <summary>
        /// Positions in the 20-entry matrix that receive a value; position n lies at row n / 5,
        /// column n % 5, so 3, 8 and 13 are column 3 of rows 0 to 2, and 15 to 18 are columns 0 to
        /// 3 of row 3.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 124408, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FBOWFGnx0dIL51buSTk8BE", Name = "__slot_FBOWFGnx0dIL51buSTk8BE")]
        public static Spread<int> __slot_FBOWFGnx0dIL51buSTk8BE = VL.AppServices.CompilationHelper.Deserialize<Spread<int>>("3, 8, 13, 15, 16, 17, 18", false, "M1XXME8bUtmNxzMxVHhNaw", "FBOWFGnx0dIL51buSTk8BE");
        
        /// <summary>
        /// Values written at the matching positions, paired element by element with the spread
        /// above; they are ints and become floats when read in the loop.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 124409, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QF3rGclwbCMMKeuEjU0Gzj", Name = "__slot_QF3rGclwbCMMKeuEjU0Gzj")]
        public static Spread<int> __slot_QF3rGclwbCMMKeuEjU0Gzj = VL.AppServices.CompilationHelper.Deserialize<Spread<int>>("1, 1, 1, 1, 1, 1, 1", false, "M1XXME8bUtmNxzMxVHhNaw", "QF3rGclwbCMMKeuEjU0Gzj");
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FLVeuofPGdyMdiZu0N3aPc", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Each node gets a fresh identity, and the caller's context is forwarded so __Create__
            // can derive a sub-context for the array from it.
            GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh node = new GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh CreateDefault()
        {
            // Uses the default node context, so no caller context is involved.
            GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh node = new GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(VL.Core.NodeContext.Default , VL.Core.PatchedObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VzXbx8LzQCyLZBZ9Ec10e5", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh Update([VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out SKColorFilter Output_Out)
        {
            base.__GetContext__();
            // Nothing is recomputed here: the output is whatever filter the last create or
            // __WITH__ stored.
            SKColorFilter matrix = this.Matrix;
            Output_Out = matrix;
            return this;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            VL.Core.NodeContext nodeContext = Node_Context;
            // Reads the public static slots, so changing them affects every node created
            // afterwards, not nodes already built.
            int size = GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh.__slot_GRfnfTb0HZnL1b9nhmfumH;
            VL.Lib.Collections.Spread<int> indices = GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh.__slot_FBOWFGnx0dIL51buSTk8BE;
            VL.Lib.Collections.Spread<int> values = GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh.__slot_QF3rGclwbCMMKeuEjU0Gzj;
            float[] createdArray;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<float>(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "Ugi3IZNY8x4RZDQHsVvoeO", 124389) , size, out createdArray);
            float[] matrixValues = createdArray;
            System.ReadOnlySpan<int>.Enumerator indexEnumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(indices).GetEnumerator();
            System.ReadOnlySpan<int>.Enumerator valueEnumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(values).GetEnumerator();
            int num = 0;
            SKColorFilter filter;
            // Pairs positions and values in order and stops at the end of the shorter spread, so
            // an extra position or value is ignored; with both spreads at seven entries, all seven
            // pairs are written.
            while (indexEnumerator.MoveNext() && valueEnumerator.MoveNext())
            {
                int index = indexEnumerator.Current;
                // Implicit int-to-float conversion: each stored 1 becomes 1.0f.
                float value = valueEnumerator.Current;
                float[] updatedArray;
                // SetItem hands the array back through updatedArray, and the loop keeps that
                // result as the working array for the next write.
                _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(matrixValues, index, value, out updatedArray);
                matrixValues = updatedArray;
                num = num + 1;
            }
            // With positions 3, 8 and 13 set to 1, output red, green and blue each equal input
            // alpha; positions 15 to 18 make output alpha the sum of input red, green, blue and
            // alpha; every other coefficient, including the offset column, stays as the array was
            // created.
            filter = SkiaSharp.SKColorFilter.CreateColorMatrix(matrixValues);
            GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh self = this;
            self.Matrix = filter;
            return self;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh __CreateDefault__()
        {
            VL.Core.NodeContext nodeContext_ = VL.Core.NodeContext.Default;
            GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh self = this;
            // A default filter replaces the matrix path entirely; nodes made this way never run
            // the loop in __Create__.
            self.Matrix = _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault();
            return self;
        }
        
        public void Dispose()
        {
            base.__GetContext__();
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Makes this node's service registry current only if none is, and the using block
            // releases that subscription once Dispose returns.
            using (VL.Core.ServiceRegistry.CurrentSubscription subscription = base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                 {
                    this.Dispose();
                }
            }
        }
        
        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh()
        {
        }
        
        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh other) : 
                base(other)
        {
            // Copies the reference, so both nodes hold one filter object rather than two.
            this.Matrix = other.Matrix;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the "Matrix" entry from values when present, otherwise the current field, then
            // applies it through __WITH__.
            return this.__WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<SkiaSharp.SKColorFilter>(values, "Matrix", ref this.Matrix));
        }
        
        internal GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh __WITH__(SkiaSharp.SKColorFilter Matrix)
        {
            GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh self = this;
            // In an immutable context this node is never changed: an equal filter returns this
            // node, a different one goes into a copy.
            if (base.__GetContext__().IsImmutable)
            {
                GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh otherNode;
                // Uses the default comparer for the filter type, so an equal filter avoids
                // allocating a copy.
                if (System.Collections.Generic.EqualityComparer<SkiaSharp.SKColorFilter>.Default.Equals(Matrix, this.Matrix))
                {
                    otherNode = self;
                }
                else
                {
                    otherNode = new GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(this);
                    otherNode.Matrix = Matrix;
                }
                self = otherNode;
            }
            else
            {
                // In a mutable context the field is overwritten in place and this same node is
                // returned.
                this.Matrix = Matrix;
            }
            return self;
        }
    }
}

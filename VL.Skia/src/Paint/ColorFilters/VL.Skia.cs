/*
 * Builds three fixed Skia color-matrix filters, one per class, that copy a single input channel
 * (blue, green or alpha) into the red, green and blue outputs. Create tags the node context,
 * constructs the instance and calls __Create__, which fills a 20-entry float array from three
 * static slots (length, indices, values) and turns it into an SKColorFilter stored in Matrix.
 * CreateDefault follows a separate path: a thread-static guard catches re-entry, and Matrix is
 * filled from the Unwrapped default filter. Update only hands out the stored filter. __With__ and
 * __WITH__ either copy the instance when the filter changes or overwrite the field in place,
 * depending on whether the context is immutable.
 */
using System;
using System.IO;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Numerics;
using System.Collections.Immutable;
using SVGDocument = System.String;
using System.Diagnostics.CodeAnalysis;
using Range = VL.Core.Range;

#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS1734
#pragma warning disable CA1050
namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters {
    /// <summary>
    /// Holds one color filter whose red, green and blue rows read the input blue column. Matrix is
    /// filled once by __Create__ or __CreateDefault__, and Update returns it unchanged on every
    /// call.
    /// </summary>
    [System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NmN46ZLY9zITSlqTfsJyPB", Name = "GetBlue")]
    [global::VL.Core.CompilerServices.NameAttribute("GetBlue")]
    [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)8)))]
    public sealed class GetBlue_P : global::VL.Core.PatchedObject<GetBlue_P>, global::System.IDisposable {
        /// <summary>
        /// Set while CreateDefault is building an instance on this thread, so a nested
        /// CreateDefault of the same type is caught instead of recursing without end; each thread
        /// has its own copy.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static GetBlue_P __instanceBeingConstructed__;
        /// <summary>
        /// The filter this node outputs. It is replaced only by the create paths or __WITH__, and
        /// the copy constructor shares the same reference.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TWDZu9NtBGHPGaldalinBkle37R", Name = "Matrix")]
        public global::SkiaSharp.SKColorFilter Matrix;
        
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MMbcJbw4uBxQbTpftX0fFz", Name = "Create")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static GetBlue_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Stamps the context with this type's document and element ids before construction, so
            // the instance and the sub-context made in __Create__ sit under this definition.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "NmN46ZLY9zITSlqTfsJyPB");
            var @__proxy = new GetBlue_P(Node_Context, NewIdentity());
            return @__proxy.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static GetBlue_P CreateDefault() {
            // A non-null marker means a CreateDefault of this type is already running higher up
            // this thread's stack; ReportRecursive then receives the half-built instance and no
            // second one is started.
            if (__instanceBeingConstructed__ != default(GetBlue_P)) {
                return global::VL.AppServices.CompilationHelper.ReportRecursive<GetBlue_P>(__instanceBeingConstructed__);
            }
            try {
                var __context = global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "NmN46ZLY9zITSlqTfsJyPB");
                // The assignment inside the expression sets the marker before __CreateDefault__
                // runs, so any re-entry during that call hits the check above.
                return (__instanceBeingConstructed__ = new GetBlue_P(__context, NewIdentity())).__CreateDefault__();
            }
            finally {
                // Cleared in finally so that an exception during construction cannot leave the
                // marker set and make every later call on this thread look recursive.
                __instanceBeingConstructed__ = default(GetBlue_P);
            }
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TXjfM5CvmjmNhsft1m2QQN", Name = "Update")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public GetBlue_P Update([global::VL.Core.Import.PinAttribute(Name = "Output")] out global::SkiaSharp.SKColorFilter Output_Out) {
            // Does no work per call and returns this same instance as state. Changing the static
            // slots later has no effect here until a new instance is created.
            var @__target = this;
            var output = Matrix;
            Output_Out = output;
            return @__target;
        }
        
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public GetBlue_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, so
            // runaway nested creation fails with a catchable exception.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            // The slots are public static fields read on each call, so editing them changes only
            // instances created afterwards. A length of 20 matches Skia's 4x5 row-major color
            // matrix: rows are R, G, B, A and columns are R, G, B, A and offset.
            var length = __slot_PHuN267UuDIPPyPJPW5kPz;
            var indices = __slot_EjdvxkG3Q6YPtae0pKQnBg;
            var values = __slot_BEi5msA5pYdLTLCz6yrcm4;
            float[] created;
            // The array is allocated under its own sub-context. Any entry not named in indices
            // keeps whatever value Create gave it.
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<float>(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "Pz30KGTs9h2PhPBGB1jnKd"), length, out created);
            var array = created;
            // Indices and values are walked in lockstep as spans. The loop ends at the end of the
            // shorter spread, so an unmatched index or value is ignored.
            var indexEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(indices).GetEnumerator();
            var valueEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(values).GetEnumerator();
            var count = 0;
            while (indexEnumerator.MoveNext() && valueEnumerator.MoveNext()) {
                var index = indexEnumerator.Current;
                var value = valueEnumerator.Current;
                float[] updated;
                // Each int value is widened to float. Trace: index 2 is row R, column B; 7 is row
                // G, column B; 12 is row B, column B; 15 to 18 are every column of row A. With all
                // values at 1, output red, green and blue each equal input blue, and output alpha
                // is the sum of the four input channels.
                _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(array, index, value, out updated);
                // SetItem returns the array through an out parameter, and the loop carries that
                // result forward instead of assuming the write happened in place.
                array = updated;
                count++;
            }
            // CreateColorMatrix takes the 20 floats in row-major order. The filter is built once
            // per instance here, never in Update.
            var filter = global::SkiaSharp.SKColorFilter.CreateColorMatrix(array);
            var result = this;
            // Assigned only after the filter exists, so Matrix never holds a partly built value.
            Matrix = filter;
            return result;
        }
        
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public GetBlue_P __CreateDefault__() {
            var @__target = this;
            // This path skips the slot matrix entirely and takes whatever the Unwrapped
            // SKColorFilter CreateDefault operation returns.
            var @out = _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault();
            Matrix = @out;
            return @__target;
        }
        
        /// <summary>
        /// Has nothing to release. The explicit IDisposable.Dispose below routes to this method.
        /// </summary>
        public void Dispose() {
        }
        
        void global::System.IDisposable.Dispose() {
            // When no app host is current on this thread, makes this instance's host current for
            // the call, and the using scope undoes that afterwards.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            this.Dispose();
        }
        
        /// <summary>
        /// Leaves Matrix null until one of the create paths or __WITH__ sets it.
        /// </summary>
        public GetBlue_P() : base() {
        }
        
        public GetBlue_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Used by __WITH__ for copy-on-change. Only the Matrix reference is copied, so both
        /// instances share one filter object.
        /// </summary>
        public GetBlue_P(GetBlue_P other) : base(other) {
            this.Matrix = other.Matrix;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // Uses the "Matrix" entry when the dictionary has one and otherwise keeps the current
            // field, then delegates to __WITH__. No other key is read.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::SkiaSharp.SKColorFilter>(values, "Matrix", Matrix));
        }
        
        internal GetBlue_P __WITH__(global::SkiaSharp.SKColorFilter Matrix) {
            var @__result = this;
            // Under an immutable context, a filter that object.Equals the current one returns this
            // instance untouched, and a different one returns a copy while this instance stays as
            // it was. Under a mutable context the field is overwritten and this is returned.
            if (__GetContext__().IsImmutable) {
                if (!object.Equals(Matrix, this.Matrix)) {
                    @__result = new GetBlue_P(this);
                    @__result.Matrix = Matrix;
                }
            }
            else {
                this.Matrix = Matrix;
            }
            return @__result;
        }
        
        protected override object __ReadProperty__(string key) {
            // "Matrix" is the only readable key. Any other string, including one that differs only
            // in case, yields null.
            if (key == "Matrix") {
                return Matrix;
            }
            return null;
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PHuN267UuDIPPyPJPW5kPz", Name = "__slot_PHuN267UuDIPPyPJPW5kPz", IsAutoGenerated = true)]
        public static int __slot_PHuN267UuDIPPyPJPW5kPz = 20;
        
        /// <summary>
        /// These are row-major positions in the 20-entry matrix: 2, 7 and 12 are column B of rows
        /// R, G and B, and 15 to 18 are row A. The entries pair one-to-one with the values spread,
        /// seven each.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "EjdvxkG3Q6YPtae0pKQnBg", Name = "__slot_EjdvxkG3Q6YPtae0pKQnBg", IsAutoGenerated = true)]
        public static global::VL.Lib.Collections.Spread<int> __slot_EjdvxkG3Q6YPtae0pKQnBg = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>("2, 7, 12, 15, 16, 17, 18", false, "M1XXME8bUtmNxzMxVHhNaw", "EjdvxkG3Q6YPtae0pKQnBg");
        
        /// <summary>
        /// All seven weights are 1, so every listed matrix entry becomes 1.0.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BEi5msA5pYdLTLCz6yrcm4", Name = "__slot_BEi5msA5pYdLTLCz6yrcm4", IsAutoGenerated = true)]
        public static global::VL.Lib.Collections.Spread<int> __slot_BEi5msA5pYdLTLCz6yrcm4 = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>("1, 1, 1, 1, 1, 1, 1", false, "M1XXME8bUtmNxzMxVHhNaw", "BEi5msA5pYdLTLCz6yrcm4");
    }
    
    /// <summary>
    /// Same structure as the blue variant, but its red, green and blue rows read the input green
    /// column.
    /// </summary>
    [System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LMQFvdeBfNJBxmIEas5sDO", Name = "GetGreen")]
    [global::VL.Core.CompilerServices.NameAttribute("GetGreen")]
    [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)8)))]
    public sealed class GetGreen_P : global::VL.Core.PatchedObject<GetGreen_P>, global::System.IDisposable {
        /// <summary>
        /// Per-thread re-entry marker for CreateDefault of this type, cleared in the finally block
        /// of that method.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static GetGreen_P __instanceBeingConstructed__;
        /// <summary>
        /// Output filter, set by the create paths or __WITH__ and shared by reference with copies.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KFwbrOR8xgMNgD2zQtLSJB", Name = "Matrix")]
        public global::SkiaSharp.SKColorFilter Matrix;
        
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TXbkZgPzKnYPkMo3HlHBUw", Name = "Create")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static GetGreen_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Ties the context to this type's own element id, not to the blue or alpha definition.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "LMQFvdeBfNJBxmIEas5sDO");
            var @__proxy = new GetGreen_P(Node_Context, NewIdentity());
            return @__proxy.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static GetGreen_P CreateDefault() {
            // Detects a nested CreateDefault on this thread and hands the in-progress instance to
            // ReportRecursive.
            if (__instanceBeingConstructed__ != default(GetGreen_P)) {
                return global::VL.AppServices.CompilationHelper.ReportRecursive<GetGreen_P>(__instanceBeingConstructed__);
            }
            try {
                var __context = global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "LMQFvdeBfNJBxmIEas5sDO");
                // The marker is published before __CreateDefault__ runs, so re-entry during that
                // call is caught.
                return (__instanceBeingConstructed__ = new GetGreen_P(__context, NewIdentity())).__CreateDefault__();
            }
            finally {
                // Reset even on failure so later calls on this thread are not mistaken for
                // recursion.
                __instanceBeingConstructed__ = default(GetGreen_P);
            }
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "SBWpWBwdpoCLpoD28uIC2m", Name = "Update")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public GetGreen_P Update([global::VL.Core.Import.PinAttribute(Name = "Output")] out global::SkiaSharp.SKColorFilter Output_Out) {
            // Returns the stored filter unchanged, with no rebuild from the slots.
            var @__target = this;
            var output = Matrix;
            Output_Out = output;
            return @__target;
        }
        
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public GetGreen_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Fails with InsufficientExecutionStackException when stack space is low.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            // Read from the static slots at creation time. The length of 20 gives the 4x5 color
            // matrix.
            var length = __slot_VokhpE3ZlsiO4YBQUJv9tF;
            var indices = __slot_BVsis9AfoNYMxum4akSfJm;
            var values = __slot_AplM166Z24FMCCVzxWejwb;
            float[] created;
            // Entries not named by the indices keep the value that Create gave them.
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<float>(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "CldIVa4okwFQY5qwua9EbZ"), length, out created);
            var array = created;
            var indexEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(indices).GetEnumerator();
            var valueEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(values).GetEnumerator();
            var count = 0;
            // Pairs indices with values and stops at the shorter spread.
            while (indexEnumerator.MoveNext() && valueEnumerator.MoveNext()) {
                var index = indexEnumerator.Current;
                var value = valueEnumerator.Current;
                float[] updated;
                // Trace: 1, 6 and 11 are column G of rows R, G and B, and 15 to 18 fill row A.
                // Each is set to 1.0, so output red, green and blue equal input green, and output
                // alpha is R+G+B+A of the input.
                _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(array, index, value, out updated);
                array = updated;
                count++;
            }
            // Builds the filter from the finished 20-float array, once per instance.
            var filter = global::SkiaSharp.SKColorFilter.CreateColorMatrix(array);
            var result = this;
            Matrix = filter;
            return result;
        }
        
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public GetGreen_P __CreateDefault__() {
            var @__target = this;
            // The default path takes the Unwrapped default filter, not the green matrix.
            var @out = _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault();
            Matrix = @out;
            return @__target;
        }
        
        public void Dispose() {
        }
        
        void global::System.IDisposable.Dispose() {
            // Ensures an app host is current during Dispose if none is, then restores the previous
            // state.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            this.Dispose();
        }
        
        public GetGreen_P() : base() {
        }
        
        public GetGreen_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Shares the Matrix reference with the source instance.
        /// </summary>
        public GetGreen_P(GetGreen_P other) : base(other) {
            this.Matrix = other.Matrix;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // Falls back to the current Matrix when the dictionary has no "Matrix" entry.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::SkiaSharp.SKColorFilter>(values, "Matrix", Matrix));
        }
        
        internal GetGreen_P __WITH__(global::SkiaSharp.SKColorFilter Matrix) {
            var @__result = this;
            // Immutable: a copy is made only when the filter differs by object.Equals. Mutable:
            // the field is overwritten in place.
            if (__GetContext__().IsImmutable) {
                if (!object.Equals(Matrix, this.Matrix)) {
                    @__result = new GetGreen_P(this);
                    @__result.Matrix = Matrix;
                }
            }
            else {
                this.Matrix = Matrix;
            }
            return @__result;
        }
        
        protected override object __ReadProperty__(string key) {
            // Any key other than "Matrix" yields null.
            if (key == "Matrix") {
                return Matrix;
            }
            return null;
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VokhpE3ZlsiO4YBQUJv9tF", Name = "__slot_VokhpE3ZlsiO4YBQUJv9tF", IsAutoGenerated = true)]
        public static int __slot_VokhpE3ZlsiO4YBQUJv9tF = 20;
        
        /// <summary>
        /// Column G positions for rows R, G and B, plus all of row A except the offset at 19.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BVsis9AfoNYMxum4akSfJm", Name = "__slot_BVsis9AfoNYMxum4akSfJm", IsAutoGenerated = true)]
        public static global::VL.Lib.Collections.Spread<int> __slot_BVsis9AfoNYMxum4akSfJm = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>("1, 6, 11, 15, 16, 17, 18", false, "M1XXME8bUtmNxzMxVHhNaw", "BVsis9AfoNYMxum4akSfJm");
        
        /// <summary>
        /// Seven weights of 1, one for each index above.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "AplM166Z24FMCCVzxWejwb", Name = "__slot_AplM166Z24FMCCVzxWejwb", IsAutoGenerated = true)]
        public static global::VL.Lib.Collections.Spread<int> __slot_AplM166Z24FMCCVzxWejwb = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>("1, 1, 1, 1, 1, 1, 1", false, "M1XXME8bUtmNxzMxVHhNaw", "AplM166Z24FMCCVzxWejwb");
    }
    
    /// <summary>
    /// Same structure again, but its red, green and blue rows read the input alpha column.
    /// </summary>
    [System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PYjXPCXZYJVLXLV0Kj53Dh", Name = "GetAlpha")]
    [global::VL.Core.CompilerServices.NameAttribute("GetAlpha")]
    [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)8)))]
    public sealed class GetAlpha_P : global::VL.Core.PatchedObject<GetAlpha_P>, global::System.IDisposable {
        /// <summary>
        /// Per-thread guard that lets CreateDefault of this type detect its own re-entry.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static GetAlpha_P __instanceBeingConstructed__;
        /// <summary>
        /// Output filter. Copies made by __WITH__ share this reference.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TnLmVvwrTQPNuWiaJGA6lo", Name = "Matrix")]
        public global::SkiaSharp.SKColorFilter Matrix;
        
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FLVeuofPGdyMdiZu0N3aPc", Name = "Create")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static GetAlpha_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Binds the context to this type's element id before the instance is built.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "PYjXPCXZYJVLXLV0Kj53Dh");
            var @__proxy = new GetAlpha_P(Node_Context, NewIdentity());
            return @__proxy.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static GetAlpha_P CreateDefault() {
            // A set marker means this thread is already inside CreateDefault for this type, and
            // the partial instance goes to ReportRecursive.
            if (__instanceBeingConstructed__ != default(GetAlpha_P)) {
                return global::VL.AppServices.CompilationHelper.ReportRecursive<GetAlpha_P>(__instanceBeingConstructed__);
            }
            try {
                var __context = global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "PYjXPCXZYJVLXLV0Kj53Dh");
                // The marker is set before __CreateDefault__ runs so the check above sees it.
                return (__instanceBeingConstructed__ = new GetAlpha_P(__context, NewIdentity())).__CreateDefault__();
            }
            finally {
                // Cleared in finally so a throw does not leave the guard stuck.
                __instanceBeingConstructed__ = default(GetAlpha_P);
            }
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VzXbx8LzQCyLZBZ9Ec10e5", Name = "Update")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public GetAlpha_P Update([global::VL.Core.Import.PinAttribute(Name = "Output")] out global::SkiaSharp.SKColorFilter Output_Out) {
            // Outputs the filter built at creation, and the slots are not re-read.
            var @__target = this;
            var output = Matrix;
            Output_Out = output;
            return @__target;
        }
        
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public GetAlpha_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Guards against stack exhaustion during nested creation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            // Slot values are read at each creation, and 20 is the color-matrix size.
            var length = __slot_GRfnfTb0HZnL1b9nhmfumH;
            var indices = __slot_FBOWFGnx0dIL51buSTk8BE;
            var values = __slot_QF3rGclwbCMMKeuEjU0Gzj;
            float[] created;
            // Unlisted entries keep their initial value from Create.
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<float>(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "Ugi3IZNY8x4RZDQHsVvoeO"), length, out created);
            var array = created;
            var indexEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(indices).GetEnumerator();
            var valueEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<int>(values).GetEnumerator();
            var count = 0;
            // Walks both spreads together and stops when either runs out.
            while (indexEnumerator.MoveNext() && valueEnumerator.MoveNext()) {
                var index = indexEnumerator.Current;
                var value = valueEnumerator.Current;
                float[] updated;
                // Trace: 3, 8 and 13 are column A of rows R, G and B, and 15 to 18 fill row A.
                // With weight 1.0 each, output red, green and blue equal input alpha, and output
                // alpha is the sum of all four input channels.
                _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(array, index, value, out updated);
                array = updated;
                count++;
            }
            // The finished array becomes the filter, once per instance.
            var filter = global::SkiaSharp.SKColorFilter.CreateColorMatrix(array);
            var result = this;
            Matrix = filter;
            return result;
        }
        
        [global::VL.Core.Import.SmellAttribute(((global::VL.Core.SymbolSmell)((uint)10)))]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public GetAlpha_P __CreateDefault__() {
            var @__target = this;
            // The default path takes the Unwrapped default filter, not the alpha matrix.
            var @out = _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault();
            Matrix = @out;
            return @__target;
        }
        
        public void Dispose() {
        }
        
        void global::System.IDisposable.Dispose() {
            // Runs Dispose with an app host current, making one current only if none is.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            this.Dispose();
        }
        
        public GetAlpha_P() : base() {
        }
        
        public GetAlpha_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Copies the Matrix reference, so original and copy hold the same filter.
        /// </summary>
        public GetAlpha_P(GetAlpha_P other) : base(other) {
            this.Matrix = other.Matrix;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // Keeps the existing Matrix when the dictionary lacks that key.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::SkiaSharp.SKColorFilter>(values, "Matrix", Matrix));
        }
        
        internal GetAlpha_P __WITH__(global::SkiaSharp.SKColorFilter Matrix) {
            var @__result = this;
            // Copy-on-change under an immutable context, in-place write otherwise.
            if (__GetContext__().IsImmutable) {
                if (!object.Equals(Matrix, this.Matrix)) {
                    @__result = new GetAlpha_P(this);
                    @__result.Matrix = Matrix;
                }
            }
            else {
                this.Matrix = Matrix;
            }
            return @__result;
        }
        
        protected override object __ReadProperty__(string key) {
            // Only "Matrix" is readable, and every other key gives null.
            if (key == "Matrix") {
                return Matrix;
            }
            return null;
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GRfnfTb0HZnL1b9nhmfumH", Name = "__slot_GRfnfTb0HZnL1b9nhmfumH", IsAutoGenerated = true)]
        public static int __slot_GRfnfTb0HZnL1b9nhmfumH = 20;
        
        /// <summary>
        /// Column A positions for rows R, G and B, plus row A entries 15 to 18. Their count must
        /// match the values spread for every index to be applied.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FBOWFGnx0dIL51buSTk8BE", Name = "__slot_FBOWFGnx0dIL51buSTk8BE", IsAutoGenerated = true)]
        public static global::VL.Lib.Collections.Spread<int> __slot_FBOWFGnx0dIL51buSTk8BE = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>("3, 8, 13, 15, 16, 17, 18", false, "M1XXME8bUtmNxzMxVHhNaw", "FBOWFGnx0dIL51buSTk8BE");
        
        /// <summary>
        /// Seven weights of 1, so each listed entry becomes 1.0.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QF3rGclwbCMMKeuEjU0Gzj", Name = "__slot_QF3rGclwbCMMKeuEjU0Gzj", IsAutoGenerated = true)]
        public static global::VL.Lib.Collections.Spread<int> __slot_QF3rGclwbCMMKeuEjU0Gzj = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Collections.Spread<int>>("1, 1, 1, 1, 1, 1, 1", false, "M1XXME8bUtmNxzMxVHhNaw", "QF3rGclwbCMMKeuEjU0Gzj");
    }
}
#pragma warning restore CA1050
#pragma warning restore CS1734
#pragma warning restore CS1573
#pragma warning restore CS1591

/*
 * Defines two Skia color-filter nodes as patched objects. Invert_P builds a 20-entry color matrix
 * once in __Create__ from its static slot values. It then returns that same SKColorFilter on every
 * Update. Compose_P chains two incoming filters with SKColorFilter.CreateCompose and caches the
 * result, rebuilding it only when the (Inner, Outer) pair changes. Both classes follow one
 * pattern: Create tags the node context with the definition id, constructs with a fresh identity
 * and runs __Create__, while CreateDefault guards against re-entry and runs __CreateDefault__;
 * __WITH__ copies the object in an immutable context and mutates it in place otherwise.
 */
#pragma warning disable 1591 // ignore missing xml docs

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using VL.Core;
    using VL.Model;
    using VL.Primitive;
    using VL.Core.CompilerServices;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Collections;
    using VL.Lib.Animation;
    using VL.Lib.IO;
    using VL.Lib.Mathematics;
    using SkiaSharp;

    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NRfxgwFMpmDNhbBMzlzeQC", Name = "Invert")]
    [VL.Core.CompilerServices.Name("Invert")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
    public sealed class Invert_P : global::VL.Core.PatchedObject<Invert_P>, System.IDisposable
    {
        /// <summary>
        /// Per-thread marker for the instance that CreateDefault is building. It is non-null only
        /// between the assignment and the finally block, so a nested CreateDefault call on the same
        /// thread can see it and report the recursion.
        /// </summary>
        [ThreadStatic] static Invert_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Filter set by __Create__ (the inversion matrix) or by __CreateDefault__. Update returns
        /// this same reference on every call, and copies made by the copy constructor share it.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Q9QGS3gdMaZMYfb4nmyqdG", Name = "Matrix")]
        public global::SkiaSharp.SKColorFilter Matrix;
        
        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MYplkOTajvyPZCCCGZR9XV", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public static global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Attaches this node's definition ids to the incoming context before the instance
            // captures it.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "NRfxgwFMpmDNhbBMzlzeQC");
            // NewIdentity gives each created instance its own identity value, which is passed to
            // the base PatchedObject.
            var instance = new global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // The constructor sets only context and identity, so Matrix stays null until
            // __Create__ assigns it.
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public static global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null) // control is being created? prevent re-entry.
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // Uses NodeContext.CurrentRoot because no context is passed in. The instance is
                // stored in the guard before __CreateDefault__ runs, so any nested CreateDefault
                // call sees it.
                return (__instanceBeingConstructed__ = new global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "NRfxgwFMpmDNhbBMzlzeQC"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clears the guard even when construction throws. Without this, every later
                // CreateDefault on this thread would be treated as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Takes no inputs and forwards the filter built at creation, so each call yields the same
        /// SKColorFilter reference and the instance itself as state.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "B3Bo1B2zSdRLpM0eapC70Q", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(Name="State Output", IsState=true)]
        public Invert_P Update([VL.Core.Import.Pin(Name="Output")] out global::SkiaSharp.SKColorFilter Output_Out)
        {
            var @return = this.Matrix;
            Output_Out = @return;
            
            return this;
        }
        
        /// <summary>
        /// Matrix length: Skia reads the 20 entries as 4 rows (R, G, B, A) of 5, where the fifth
        /// entry of each row is an offset. The public static slots below form index/value pairs
        /// read by __Create__. Because they are mutable statics, a change affects only matrices
        /// built by later __Create__ calls, for all instances.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QXVQSXAOu3VM1yU9PFymBu", Name = "__slot_QXVQSXAOu3VM1yU9PFymBu", IsAutoGenerated = true)]
        public static int __slot_QXVQSXAOu3VM1yU9PFymBu = 20;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "JBOOTrf3x5YLY7QiO75fXV", Name = "__slot_JBOOTrf3x5YLY7QiO75fXV", IsAutoGenerated = true)]
        public static int __slot_JBOOTrf3x5YLY7QiO75fXV = 0;
        
        /// <summary>
        /// Value for index 0, the red row's red coefficient.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "L5FttMC8MrmP3LCJH8N4Nn", Name = "__slot_L5FttMC8MrmP3LCJH8N4Nn", IsAutoGenerated = true)]
        public static float __slot_L5FttMC8MrmP3LCJH8N4Nn = -1;
        
        /// <summary>
        /// Index 3, the red row's alpha coefficient, takes the value 1 below, so red output becomes
        /// -R + A.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KqRL2FFZp0eLnbM7gw3zrI", Name = "__slot_KqRL2FFZp0eLnbM7gw3zrI", IsAutoGenerated = true)]
        public static int __slot_KqRL2FFZp0eLnbM7gw3zrI = 3;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "J8QPcQ2N9cXMS0ZXyzh0aT", Name = "__slot_J8QPcQ2N9cXMS0ZXyzh0aT", IsAutoGenerated = true)]
        public static float __slot_J8QPcQ2N9cXMS0ZXyzh0aT = 1;
        
        /// <summary>
        /// Index 6, the green row's green coefficient, takes -1 below.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KwVdKdauAHMOWSJ00ajXFd", Name = "__slot_KwVdKdauAHMOWSJ00ajXFd", IsAutoGenerated = true)]
        public static int __slot_KwVdKdauAHMOWSJ00ajXFd = 6;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "RjATkUU5aWVNICyBFDu5DA", Name = "__slot_RjATkUU5aWVNICyBFDu5DA", IsAutoGenerated = true)]
        public static float __slot_RjATkUU5aWVNICyBFDu5DA = -1;
        
        /// <summary>
        /// Index 8, the green row's alpha coefficient, takes 1 below.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Eke5bxavJw6LPpcAac5P1Q", Name = "__slot_Eke5bxavJw6LPpcAac5P1Q", IsAutoGenerated = true)]
        public static int __slot_Eke5bxavJw6LPpcAac5P1Q = 8;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "L1rV7jnyyoLQNReDtYkfrC", Name = "__slot_L1rV7jnyyoLQNReDtYkfrC", IsAutoGenerated = true)]
        public static float __slot_L1rV7jnyyoLQNReDtYkfrC = 1;
        
        /// <summary>
        /// Index 12, the blue row's blue coefficient, takes -1 below.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "SgYhlORTthXOEijVvdlOzd", Name = "__slot_SgYhlORTthXOEijVvdlOzd", IsAutoGenerated = true)]
        public static int __slot_SgYhlORTthXOEijVvdlOzd = 12;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "UEKlwOEFqPnP1UxgqTldN0", Name = "__slot_UEKlwOEFqPnP1UxgqTldN0", IsAutoGenerated = true)]
        public static float __slot_UEKlwOEFqPnP1UxgqTldN0 = -1;
        
        /// <summary>
        /// Index 13, the blue row's alpha coefficient, takes 1 below.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "IoPyI58r2yGNgftvyomDtv", Name = "__slot_IoPyI58r2yGNgftvyomDtv", IsAutoGenerated = true)]
        public static int __slot_IoPyI58r2yGNgftvyomDtv = 13;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "O32IsaDvcq1LixUU7wOt8l", Name = "__slot_O32IsaDvcq1LixUU7wOt8l", IsAutoGenerated = true)]
        public static float __slot_O32IsaDvcq1LixUU7wOt8l = 1;
        
        /// <summary>
        /// Index 15, the alpha row's red coefficient, takes the 0 value that follows.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LLpWLpxENzkObanEx0X53h", Name = "__slot_LLpWLpxENzkObanEx0X53h", IsAutoGenerated = true)]
        public static int __slot_LLpWLpxENzkObanEx0X53h = 15;
        
        /// <summary>
        /// This zero is reused for indices 15, 16 and 17, so alpha output takes nothing from R, G
        /// or B.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Cyrpfjh01yCO3ub8CZws7s", Name = "__slot_Cyrpfjh01yCO3ub8CZws7s", IsAutoGenerated = true)]
        public static float __slot_Cyrpfjh01yCO3ub8CZws7s = 0;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "StGA5VYVkZqOiHu8FQrwyd", Name = "__slot_StGA5VYVkZqOiHu8FQrwyd", IsAutoGenerated = true)]
        public static int __slot_StGA5VYVkZqOiHu8FQrwyd = 16;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "JqCj3UgyS9NOvmYjwdCq83", Name = "__slot_JqCj3UgyS9NOvmYjwdCq83", IsAutoGenerated = true)]
        public static int __slot_JqCj3UgyS9NOvmYjwdCq83 = 17;
        
        /// <summary>
        /// Index 18, the alpha row's alpha coefficient, takes 1 below, so alpha passes through.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "SWePN8RxclZPGl6GfaLGKU", Name = "__slot_SWePN8RxclZPGl6GfaLGKU", IsAutoGenerated = true)]
        public static int __slot_SWePN8RxclZPGl6GfaLGKU = 18;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "ResZfkMqnGFOr9pqjZTkY8", Name = "__slot_ResZfkMqnGFOr9pqjZTkY8", IsAutoGenerated = true)]
        public static float __slot_ResZfkMqnGFOr9pqjZTkY8 = 1;
        
        
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException, rather than overflowing the stack, if
            // creation nests too deeply.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _node_context = Node_Context;
            // Reads every slot into a local before building. _w_e_u_25 (0) serves all three
            // alpha-row entries.
            var _w_e_u_3 = __slot_QXVQSXAOu3VM1yU9PFymBu;
            var _w_e_u_6 = __slot_JBOOTrf3x5YLY7QiO75fXV;
            var _w_e_u_7 = __slot_L5FttMC8MrmP3LCJH8N4Nn;
            var _w_e_u_9 = __slot_KqRL2FFZp0eLnbM7gw3zrI;
            var _w_e_u_10 = __slot_J8QPcQ2N9cXMS0ZXyzh0aT;
            var _w_e_u_12 = __slot_KwVdKdauAHMOWSJ00ajXFd;
            var _w_e_u_13 = __slot_RjATkUU5aWVNICyBFDu5DA;
            var _w_e_u_15 = __slot_Eke5bxavJw6LPpcAac5P1Q;
            var _w_e_u_16 = __slot_L1rV7jnyyoLQNReDtYkfrC;
            var _w_e_u_18 = __slot_SgYhlORTthXOEijVvdlOzd;
            var _w_e_u_19 = __slot_UEKlwOEFqPnP1UxgqTldN0;
            var _w_e_u_21 = __slot_IoPyI58r2yGNgftvyomDtv;
            var _w_e_u_22 = __slot_O32IsaDvcq1LixUU7wOt8l;
            var _w_e_u_24 = __slot_LLpWLpxENzkObanEx0X53h;
            var _w_e_u_25 = __slot_Cyrpfjh01yCO3ub8CZws7s;
            var _w_e_u_27 = __slot_StGA5VYVkZqOiHu8FQrwyd;
            var _w_e_u_28 = __slot_JqCj3UgyS9NOvmYjwdCq83;
            var _w_e_u_30 = __slot_SWePN8RxclZPGl6GfaLGKU;
            var _w_e_u_31 = __slot_ResZfkMqnGFOr9pqjZTkY8;
            // Creates the 20-element array under a sub-context of this node. Each SetItem below
            // writes one index and passes the array on through its out parameter, so the writes
            // form one ordered chain.
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<float>(_node_context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "JHPrCOgXvo8VBSizAhkojC"), _w_e_u_3, out float[] _w_e_u_33);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_33, _w_e_u_6, _w_e_u_7, out float[] _w_e_u_34);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_34, _w_e_u_9, _w_e_u_10, out float[] _w_e_u_35);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_35, _w_e_u_12, _w_e_u_13, out float[] _w_e_u_36);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_36, _w_e_u_15, _w_e_u_16, out float[] _w_e_u_37);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_37, _w_e_u_18, _w_e_u_19, out float[] _w_e_u_38);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_38, _w_e_u_21, _w_e_u_22, out float[] _w_e_u_39);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_39, _w_e_u_24, _w_e_u_25, out float[] _w_e_u_40);
            // Same zero as index 15, reused here for index 16 and in the next line for index 17.
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_40, _w_e_u_27, _w_e_u_25, out float[] _w_e_u_41);
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_41, _w_e_u_28, _w_e_u_25, out float[] _w_e_u_42);
            // Last write, index 18 = 1, which keeps alpha. Indices 1, 2, 4, 5, 7, 9, 10, 11, 14
            // and 19 are never written and keep what Create gave them.
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(_w_e_u_42, _w_e_u_30, _w_e_u_31, out float[] _w_e_u_43);
            // With the unwritten entries at zero, each pixel becomes R' = A - R, G' = A - G, B' =
            // A - B, A' = A. For example, R = 51 with A = 255 gives 204, and R = 51 with A = 128
            // gives 77, so inversion is relative to alpha.
            var _result = global::SkiaSharp.SKColorFilter.CreateColorMatrix(_w_e_u_43);
            var @return = this;
            // Matrix is set on this instance in place rather than through __WITH__, so creation
            // never makes a copy.
            @return.Matrix = _result;
            
            return @return;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_P __CreateDefault__()
        {
            var @return = this;
            // Matrix comes from the SKColorFilter CreateDefault operation, not from the inversion
            // matrix built in __Create__.
            @return.Matrix = global::_VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault();
            
            return @return;
        }
        
        /// <summary>
        /// Empty, so the Matrix filter held by this node is not disposed here.
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes the node's app host current, only if no host is current, for the duration of
            // Dispose. The frame is released afterwards.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        
        #pragma warning disable 67 // The event 'VLObjectState.Disposed' is never used
        /// <summary>
        /// Leaves Matrix null; only the Create paths fill it.
        /// </summary>
        public Invert_P() : base() { }
        
        public Invert_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity) {}
        
        /// <summary>
        /// Copy used by __WITH__ in immutable contexts. The Matrix reference is shared, not cloned.
        /// </summary>
        public Invert_P(Invert_P other) : base(other)
        {
            Matrix = other.Matrix;
        }
        
        protected override global::VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the "Matrix" entry if the dictionary has one, otherwise the current field
            // value. It then goes through __WITH__ so the immutability rules apply.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<global::SkiaSharp.SKColorFilter>(values, "Matrix", ref Matrix));
        }
        
        internal Invert_P __WITH__(global::SkiaSharp.SKColorFilter Matrix)
        {
            var @this = this;
            // In an immutable context, a changed value yields a new copy and leaves this instance
            // untouched. A value equal by object.Equals returns this, so no needless copy is made.
            if (__GetContext__().IsImmutable)
            {
                @this = object.Equals(Matrix, this.Matrix) ? @this : new Invert_P(this) {Matrix = Matrix};
            }
            else
            {
                // In a mutable context the field is overwritten in place and the same instance is
                // returned.
                this.Matrix = (Matrix);
            }
            
            return @this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "Matrix": return @Matrix;
                // Unknown keys yield null rather than throwing.
                default: return null;
            }
        }
    }
    
    /// <summary>
    /// Combines two filters so that Inner acts on the color first and Outer acts on its result,
    /// caching the composed filter per input pair.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "AejuYbVjm8MTOCxbulkQvE", Name = "Compose")]
    [VL.Core.CompilerServices.Name("Compose")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
    public sealed class Compose_P : global::VL.Core.PatchedObject<Compose_P>, System.IDisposable
    {
        /// <summary>
        /// Same per-thread re-entry guard as in Invert_P, used only by CreateDefault.
        /// </summary>
        [ThreadStatic] static Compose_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Holds the last (Inner, Outer) pair and the composed filter built for it. It is null
        /// until the first Update creates it and is released through
        /// ShieldedDisposeForManagedFields in Dispose.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "IohqWfsQQ6jLZxfnhM44dK", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::SkiaSharp.SKColorFilter, global::SkiaSharp.SKColorFilter), System.ValueTuple<global::SkiaSharp.SKColorFilter>> __cache_IohqWfsQQ6jLZxfnhM44dK;
        
        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "OnvT7zyPBXiOYVMdZtgXz2", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public static global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Compose_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this node's definition ids before the instance captures it.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "AejuYbVjm8MTOCxbulkQvE");
            var instance = new global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Compose_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // __Create__ only clears the cache, so the composed filter is first built by Update.
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public static global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Compose_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null) // control is being created? prevent re-entry.
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // Same guarded construction as in Invert_P, using the current root context.
                return (__instanceBeingConstructed__ = new global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Compose_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "AejuYbVjm8MTOCxbulkQvE"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clears the guard even on failure, so later calls on this thread are not reported
                // as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Returns the composed filter for the given pair and the state to keep, which is a new
        /// copy only in an immutable context with a changed cache.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "UMeF6obvAtpOQPW8DNSJUc", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(Name="State Output", IsState=true)]
        public Compose_P Update([VL.Core.Import.Pin(Name="Inner")] global::SkiaSharp.SKColorFilter Inner_In, [VL.Core.Import.Pin(Name="Outer")] global::SkiaSharp.SKColorFilter Outer_In, [VL.Core.Import.Pin(Name="Output")] out global::SkiaSharp.SKColorFilter Output_Out)
        {
            VL.Core.NodeContext @__context__ = this.__GetContext__();
            
            // Both flags are fixed here. sideEffect is false, so DisposeOutputs is skipped before
            // replacement; tick is 0, so rebuilding depends only on InputsChanged.
            var sideEffect = false;
            var tick = 0;
            var cache = __cache_IohqWfsQQ6jLZxfnhM44dK;
            // Creates the cache on the first Update after __Create__ cleared it, seeded with a
            // default filter as its initial output.
            cache = cache != null ? (cache) : new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::SkiaSharp.SKColorFilter, global::SkiaSharp.SKColorFilter), System.ValueTuple<global::SkiaSharp.SKColorFilter>>(System.ValueTuple.Create(global::_VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault()));
            // Tuple used for change detection, with Inner first and Outer second.
            var cachedInput = (Inner_In, Outer_In);
            var @out = cache.Outputs;
            var @return = (default(global::SkiaSharp.SKColorFilter));
            // Rebuilds only when InputsChanged reports a different pair. Otherwise @out keeps the
            // filter cached by an earlier call.
            if (tick != 0 || cache.InputsChanged(cachedInput))
            {
                if (sideEffect) cache.DisposeOutputs();
                // SkiaSharp's CreateCompose takes (outer, inner), so arguments are swapped
                // relative to the pins. For example, Inner = Invert and Outer = a tint tints the
                // already inverted color.
                @out = System.ValueTuple.Create(global::SkiaSharp.SKColorFilter.CreateCompose(Outer_In, Inner_In));
                // The cache returned by Update, given the immutability flag and new outputs,
                // replaces the local one and is what gets stored below.
                cache = cache.Update(cachedInput, __GetContext__().IsImmutable, sideEffect, null, @out);
            }
            else
            {
                // For unchanged inputs, the result of Update is discarded, so the local cache
                // object is kept.
                cache.Update(cachedInput, __GetContext__().IsImmutable, sideEffect);
            }
            @return = @out.Item1;
            Output_Out = @return;
            
            var @this = this;
            // In an immutable context, a new copy is made only if the cache reference changed; a
            // mutable context stores the cache on this instance.
            if (__GetContext__().IsImmutable)
            {
                @this = object.Equals(cache, __cache_IohqWfsQQ6jLZxfnhM44dK) ? @this : new Compose_P(this) {__cache_IohqWfsQQ6jLZxfnhM44dK = cache};
            }
            else
            {
                __cache_IohqWfsQQ6jLZxfnhM44dK = cache;
            }
            
            return @this;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Compose_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws instead of overflowing the stack if creation nests too deeply.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @return = this;
            // Clearing the cache makes the next Update build a fresh one.
            __cache_IohqWfsQQ6jLZxfnhM44dK = null;
            return @return;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.ColorFilters.Compose_P __CreateDefault__()
        {
            var @return = this;
            // Same reset as __Create__, so the default instance also builds its cache on first
            // Update.
            __cache_IohqWfsQQ6jLZxfnhM44dK = null;
            
            return @return;
        }
        
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Placed in finally so the cache is handed to the shielded helper even if the try
                // block throws.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_IohqWfsQQ6jLZxfnhM44dK);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the node's app host current, only if none is, for the duration of Dispose.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }
        
        #pragma warning disable 67 // The event 'VLObjectState.Disposed' is never used
        public Compose_P() : base() { }
        
        /// <summary>
        /// Leaves the cache null until the first Update.
        /// </summary>
        public Compose_P(VL.Core.NodeContext context, uint identity) : base(context, identity) {}
        
        public Compose_P(Compose_P other) : base(other)
        {
            // Shares the cache reference with the source, so both copies point at the same cache.
            __cache_IohqWfsQQ6jLZxfnhM44dK = other.__cache_IohqWfsQQ6jLZxfnhM44dK;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The key string must match the field name for the dictionary lookup to find an
            // override.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::SkiaSharp.SKColorFilter, global::SkiaSharp.SKColorFilter), System.ValueTuple<global::SkiaSharp.SKColorFilter>>>(values, "__cache_IohqWfsQQ6jLZxfnhM44dK", ref __cache_IohqWfsQQ6jLZxfnhM44dK));
        }
        
        internal Compose_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::SkiaSharp.SKColorFilter, global::SkiaSharp.SKColorFilter), System.ValueTuple<global::SkiaSharp.SKColorFilter>> __cache_IohqWfsQQ6jLZxfnhM44dK)
        {
            var @this = this;
            if (__GetContext__().IsImmutable)
            {
                // A new copy is made only when the cache reference differs by object.Equals;
                // otherwise this is returned.
                @this = object.Equals(__cache_IohqWfsQQ6jLZxfnhM44dK, this.__cache_IohqWfsQQ6jLZxfnhM44dK) ? @this : new Compose_P(this) {__cache_IohqWfsQQ6jLZxfnhM44dK = __cache_IohqWfsQQ6jLZxfnhM44dK};
            }
            else
            {
                // In a mutable context the field is overwritten in place.
                this.__cache_IohqWfsQQ6jLZxfnhM44dK = (__cache_IohqWfsQQ6jLZxfnhM44dK);
            }
            
            return @this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__cache_IohqWfsQQ6jLZxfnhM44dK": return @__cache_IohqWfsQQ6jLZxfnhM44dK;
                // Unknown keys yield null rather than throwing.
                default: return null;
            }
        }
    }
}

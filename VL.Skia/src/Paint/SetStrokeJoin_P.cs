/*
 * Three hidden nodes each take a SkiaPaint_R and produce a changed one. SetStrokeJoin_P and
 * SetStrokeCap_P read the paint's favorites, set one stroke value on them, and pass both the
 * original paint and the new favorites through a TweakFavorites_P instance. A CacheManager in each
 * of these two nodes keeps the favorites computed on the previous call. SetShader_P keeps the last
 * produced paint in its State field and derives the next one from it with WithInputAndShader.
 * Every node either changes itself in place or returns a changed copy, depending on whether its
 * node context is immutable.
 */
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _VL_Skia_.Graphics.Skia.Paint
{

#pragma warning disable 0169, 1591

    /// <summary>
    /// Node that sets the stroke join on a paint's favorites. Its state is a cache of the last
    /// favorites result plus one TweakFavorites_P. Create or CreateDefault must run before Update,
    /// because Update calls into the TweakFavorites_P field without checking it for null.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "K0OdKRiuEulBFGUAHwKLIe", Name = "SetStrokeJoin")]
    [VL.Core.CompilerServices.NameAttribute("SetStrokeJoin")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    public sealed class SetStrokeJoin_P : VL.Core.PatchedObject<SetStrokeJoin_P>, System.IDisposable
    {
        
        /// <summary>
        /// Set only while CreateDefault is building an instance on this thread. A second
        /// CreateDefault call on the same thread sees it and reports recursion instead of looping
        /// forever.
        /// </summary>
        [System.ThreadStaticAttribute]
        static SetStrokeJoin_P __instanceBeingConstructed__;

        #region Create
        /// <summary>
        /// Stamps the caller's context with this node's definition id and gives the new instance a
        /// fresh identity. It then hands off to __Create__, which builds the child TweakFavorites_P
        /// in a sub-context of that same context.
        /// </summary>
        [CreateNew()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "DkE1Y0P98FSLrGHydkXImJ", Name = "Create")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SetStrokeJoin_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
    
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "K0OdKRiuEulBFGUAHwKLIe");
            var result = new SetStrokeJoin_P(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }
        #endregion Create
    
        #region CreateDefault
        [CreateDefault()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SetStrokeJoin_P CreateDefault()
        {
            // A non-null value means CreateDefault for this type is already running further up
            // this thread's stack, so the call is reported as recursive and returns early.
            if (__instanceBeingConstructed__ is not null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
    
            try
            {
                // The field is assigned before __CreateDefault__ runs, so any nested CreateDefault
                // of this type reached from inside it hits the check above.
                return (__instanceBeingConstructed__ = new SetStrokeJoin_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "K0OdKRiuEulBFGUAHwKLIe"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The field is cleared in a finally block so that an exception during construction
                // does not leave later calls on this thread reporting false recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        #endregion CreateDefault

        #region Update
        /// <summary>
        /// Each call produces Output_Out and the node state to use on the next call. The caller
        /// must continue with the returned instance, because in an immutable context that instance
        /// may be a new copy.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LTNh81KQCNhPFdZu6XrUD9", Name = "Update")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public SetStrokeJoin_P Update([VL.Core.Import.PinAttribute(Name = "Input")] SkiaPaint_R Input_In, [VL.Core.Import.PinAttribute(Name = "Value")] SKStrokeJoin Value_In, [VL.Core.Import.PinAttribute(Name = "Output")] out SkiaPaint_R Output_Out)
        {

            var context = __GetContext__();

            // Pulls the favorites out of the incoming paint. These favorites and the join value
            // together form the cache key.
            Input_In.Favorites_(out var favorites);
            var value = Value_In;

            // The cache is created lazily. Before anything has been computed, its stored outputs
            // hold a default SkiaPaintFavorites_R.
            var cache = __cache_VPROnqoC2nNLZOGxCbSAVF;
            if (cache is null)
                cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintFavorites_R, SKStrokeJoin), ValueTuple<SkiaPaintFavorites_R>>(ValueTuple.Create(SkiaPaintFavorites_R.CreateDefault()));

            var inputs = (favorites, value);
            var outputs = cache.Outputs;
            // SetStrokeJoin is called only when the cache reports that the (favorites, value) pair
            // changed. If the same favorites and join arrive again, outputs keeps the cached
            // favorites from the earlier call.
            if (cache.InputsChanged(inputs))
            {
                // The new favorites are stored as the cached outputs together with the inputs that
                // produced them, so the next call can compare against these inputs.
                outputs = ValueTuple.Create(favorites.SetStrokeJoin(value));
                cache = cache.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                // With unchanged inputs, only the bookkeeping call is made. The returned value is
                // not kept, so the cache variable stays the same reference and the immutable
                // branch below sees no change in it.
                cache.Update(inputs, context.IsImmutable, false);
            }

            var v0 = Input_In;
            var v1 = outputs.Item1;
            // The tweaker receives the untouched input paint and the updated favorites. Its out
            // value is the node's output, and its returned instance replaces the local cp.
            var cp = __p_BNtC4acL2mXLcpWMh2VfiN;
            cp = cp.Update(v0, v1, out var op);
            var out1 = op;

            Output_Out = out1;
            var next = this;
            // In an immutable context this instance is never modified. In a mutable context the
            // two fields are overwritten and the same instance is returned.
            if (base.__GetContext__().IsImmutable)
            {
                // A copy is made only if the cache or the tweaker differs from the stored one
                // under object.Equals. If both are equal, the same instance is returned, so
                // unchanged frames allocate nothing here.
                if (!(object.Equals(cache, __cache_VPROnqoC2nNLZOGxCbSAVF) && object.Equals(cp, __p_BNtC4acL2mXLcpWMh2VfiN)))
                {
                    var r = new SetStrokeJoin_P(this);
                    r.__cache_VPROnqoC2nNLZOGxCbSAVF = cache;
                    r.__p_BNtC4acL2mXLcpWMh2VfiN = cp;
                    next = r;
                }
                return next;
            }
            else
            {
                __cache_VPROnqoC2nNLZOGxCbSAVF = cache;
                __p_BNtC4acL2mXLcpWMh2VfiN = cp;

                return next;
            }
        }
        #endregion Update

        /// <summary>
        /// Used by Create. It builds the TweakFavorites_P child in its own sub-context and leaves
        /// the cache null, so the first Update creates the cache.
        /// </summary>
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetStrokeJoin_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context",Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deeply nested node creation before it overflows.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var context = Node_Context;
            var __p_BNtC4acL2mXLcpWMh2VfiN_temp = __p_BNtC4acL2mXLcpWMh2VfiN;
            __p_BNtC4acL2mXLcpWMh2VfiN_temp = TweakFavorites_P.Create(context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","BNqT3saA8mRYorBTu2EqyI"));
            var next = this;
            __p_BNtC4acL2mXLcpWMh2VfiN = __p_BNtC4acL2mXLcpWMh2VfiN_temp;
            // Resetting the cache to null drops any favorites result carried over from earlier, so
            // the next Update rebuilds the cache.
            __cache_VPROnqoC2nNLZOGxCbSAVF = null;
            return next;
        }

        /// <summary>
        /// Counterpart of __Create__ for CreateDefault. No node context is available here, so the
        /// child comes from TweakFavorites_P.CreateDefault instead of a sub-context.
        /// </summary>
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetStrokeJoin_P __CreateDefault__()
        {
            var next = this;
            __cache_VPROnqoC2nNLZOGxCbSAVF = null;
            __p_BNtC4acL2mXLcpWMh2VfiN = TweakFavorites_P.CreateDefault();
            return next;
        }

        public void Dispose()
        {
            // The disposal sits in the finally block of an empty try, so a thread abort on
            // runtimes that support one cannot interrupt it halfway.
            try {}
            finally
            { 
                // The tweaker is disposed before the cache. Each call goes through
                // ShieldedDisposeForManagedFields rather than calling Dispose directly.
                CompilationHelper.ShieldedDisposeForManagedFields(__p_BNtC4acL2mXLcpWMh2VfiN);
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_VPROnqoC2nNLZOGxCbSAVF);
            }
        }

        /// <summary>
        /// The explicit interface path makes this node's app host current if no host is current
        /// yet, and only then runs the public Dispose.
        /// </summary>
        void IDisposable.Dispose() 
        {
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        #region Cache __cache_VPROnqoC2nNLZOGxCbSAVF
        /// <summary>
        /// Holds the last (favorites, join) inputs and the favorites computed from them. It is null
        /// between __Create__ or __CreateDefault__ and the first Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VPROnqoC2nNLZOGxCbSAVF", Name = "Cache", IsAutoGenerated = true, IsManaged = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintFavorites_R, SKStrokeJoin), ValueTuple<SkiaPaintFavorites_R>> __cache_VPROnqoC2nNLZOGxCbSAVF;
        #endregion

        #region Tweaker __p_BNtC4acL2mXLcpWMh2VfiN
        /// <summary>
        /// Child node that combines the input paint with the changed favorites. It is replaced by
        /// its own Update result on every call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BNqT3saA8mRYorBTu2EqyI", Name = "TweakFavorites", IsAutoGenerated = true, IsManaged = true)]
        public TweakFavorites_P __p_BNtC4acL2mXLcpWMh2VfiN;
        #endregion

        #region Constructors
    
        /// <summary>
        /// Leaves both fields null and the base uninitialised, so such an instance needs one of the
        /// create paths before Update.
        /// </summary>
        public SetStrokeJoin_P() { }
    
        public SetStrokeJoin_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
    
        }
    
        /// <summary>
        /// Copies both field values from the other node. Update and __WITH__ use it to build a
        /// changed instance in immutable contexts without touching the original.
        /// </summary>
        public SetStrokeJoin_P(SetStrokeJoin_P other) : base(other)
        {
            this.__cache_VPROnqoC2nNLZOGxCbSAVF = other.__cache_VPROnqoC2nNLZOGxCbSAVF;
            this.__p_BNtC4acL2mXLcpWMh2VfiN = other.__p_BNtC4acL2mXLcpWMh2VfiN;
        }
        #endregion Constructors
    
        /// <summary>
        /// Each field is taken from the dictionary when its key is present and otherwise keeps its
        /// current value. The tweaker's key is not its field name but the same string
        /// __ReadProperty__ answers to, so the two methods must keep matching keys.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(
            VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_VPROnqoC2nNLZOGxCbSAVF", ref __cache_VPROnqoC2nNLZOGxCbSAVF),
            VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_BNqT3saA8mRYorBTu2EqyI", ref __p_BNtC4acL2mXLcpWMh2VfiN));
    
        /// <summary>
        /// Applies both values with the same rule as Update. An immutable context gets a copy only
        /// when something differs, and a mutable one is overwritten in place.
        /// </summary>
        internal SetStrokeJoin_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintFavorites_R, SKStrokeJoin), ValueTuple<SkiaPaintFavorites_R>> __cache_VPROnqoC2nNLZOGxCbSAVF, TweakFavorites_P __p_BNtC4acL2mXLcpWMh2VfiN)
        {
            var node = this;
            if (base.__GetContext__().IsImmutable)
            {
                if (!(object.Equals(__cache_VPROnqoC2nNLZOGxCbSAVF, this.__cache_VPROnqoC2nNLZOGxCbSAVF) && object.Equals(__p_BNtC4acL2mXLcpWMh2VfiN, this.__p_BNtC4acL2mXLcpWMh2VfiN)))
                {
                    var n = new SetStrokeJoin_P(this);
                    n.__cache_VPROnqoC2nNLZOGxCbSAVF = __cache_VPROnqoC2nNLZOGxCbSAVF;
                    n.__p_BNtC4acL2mXLcpWMh2VfiN = __p_BNtC4acL2mXLcpWMh2VfiN;
                    node = n;
                }
            }
            else
            {
                this.__cache_VPROnqoC2nNLZOGxCbSAVF = __cache_VPROnqoC2nNLZOGxCbSAVF;
                this.__p_BNtC4acL2mXLcpWMh2VfiN = __p_BNtC4acL2mXLcpWMh2VfiN;
            }


            return node;
        }
    
        /// <summary>
        /// Any key other than the two recognised strings returns null, and so does a recognised key
        /// whose field has not been set yet.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__cache_VPROnqoC2nNLZOGxCbSAVF")
                return __cache_VPROnqoC2nNLZOGxCbSAVF;

            if (key == "__p_BNqT3saA8mRYorBTu2EqyI")
                return __p_BNtC4acL2mXLcpWMh2VfiN;


            return null;
        }
    }
    
    /// <summary>
    /// Same shape as SetStrokeJoin_P, but it sets the stroke cap on the favorites. Its cache is
    /// keyed by (favorites, SKStrokeCap) and its TweakFavorites_P lives in its own sub-context.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BHlB88BZ1ySGgb8uHvdiNQ", Name = "SetStrokeCap")]
    [VL.Core.CompilerServices.NameAttribute("SetStrokeCap")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    public sealed class SetStrokeCap_P : VL.Core.PatchedObject<SetStrokeCap_P>, System.IDisposable
    {
        
        [System.ThreadStaticAttribute]
        static SetStrokeCap_P __instanceBeingConstructed__;

        #region Create
        [CreateNew()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KoLXWGnrbW0QVYtq5F5vfL", Name = "Create")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SetStrokeCap_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
    
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "BHlB88BZ1ySGgb8uHvdiNQ");
            var result = new SetStrokeCap_P(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }
        #endregion Create
    
        #region CreateDefault
        [CreateDefault()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SetStrokeCap_P CreateDefault()
        {
            // Guards against re-entrant CreateDefault of this type on the current thread. Its
            // thread-static field is separate from the one in SetStrokeJoin_P.
            if (__instanceBeingConstructed__ is not null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
    
            try
            {
                return (__instanceBeingConstructed__ = new SetStrokeCap_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "BHlB88BZ1ySGgb8uHvdiNQ"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        #endregion CreateDefault

        #region Update
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CYwDGy2XaWgLmjUST9l8Pi", Name = "Update")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public SetStrokeCap_P Update([VL.Core.Import.PinAttribute(Name = "Input")] SkiaPaint_R Input_In, [VL.Core.Import.PinAttribute(Name = "Value")] SKStrokeCap Value_In, [VL.Core.Import.PinAttribute(Name = "Output")] out SkiaPaint_R Output_Out)
        {

            var context = __GetContext__();

            // The cap is applied to the favorites taken from the input paint. The input paint
            // itself goes unchanged to the tweaker below.
            Input_In.Favorites_(out var favorites);
            var value = Value_In;

            var cache = __cache_TzLqg4Aux9rP8S0fCd15Op;
            if (cache is null)
                cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintFavorites_R, SKStrokeCap), ValueTuple<SkiaPaintFavorites_R>>(ValueTuple.Create(SkiaPaintFavorites_R.CreateDefault()));

            var inputs = (favorites, value);
            var outputs = cache.Outputs;
            // For example, if the favorites are unchanged and the cap stays the same as on the
            // previous call, no change is reported and SetStrokeCap is skipped. The favorites
            // computed earlier are reused.
            if (cache.InputsChanged(inputs))
            {
                outputs = ValueTuple.Create(favorites.SetStrokeCap(value));
                cache = cache.Update(inputs, context.IsImmutable, false, null, outputs);
            }
            else
            {
                cache.Update(inputs, context.IsImmutable, false);
            }

            var v0 = Input_In;
            var v1 = outputs.Item1;
            // Passes the original paint and the favorites with the new cap to the tweaker. The
            // tweaker's output becomes this node's output.
            var cp = __p_ASrN30DhCqvMt6bjkiqnrk;
            cp = cp.Update(v0, v1, out var op);
            var out1 = op;

            Output_Out = out1;
            var next = this;
            // Either keeps this instance, makes a copy holding the new cache and tweaker, or
            // overwrites the fields, following the same immutable versus mutable rule as the join
            // node.
            if (base.__GetContext__().IsImmutable)
            {
                if (!(object.Equals(cache, __cache_TzLqg4Aux9rP8S0fCd15Op) && object.Equals(cp, __p_ASrN30DhCqvMt6bjkiqnrk)))
                {
                    var r = new SetStrokeCap_P(this);
                    r.__cache_TzLqg4Aux9rP8S0fCd15Op = cache;
                    r.__p_ASrN30DhCqvMt6bjkiqnrk = cp;
                    next = r;
                }
                return next;
            }
            else
            {
                __cache_TzLqg4Aux9rP8S0fCd15Op = cache;
                __p_ASrN30DhCqvMt6bjkiqnrk = cp;

                return next;
            }
        }
        #endregion Update

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetStrokeCap_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context",Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Guards stack depth before creating the child node, as in the join node's __Create__.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var context = Node_Context;
            var __p_ASrN30DhCqvMt6bjkiqnrk_temp = __p_ASrN30DhCqvMt6bjkiqnrk;
            __p_ASrN30DhCqvMt6bjkiqnrk_temp = TweakFavorites_P.Create(context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","ASnG50OeBxuIu4edkienqv"));
            var next = this;
            __p_ASrN30DhCqvMt6bjkiqnrk = __p_ASrN30DhCqvMt6bjkiqnrk_temp;
            // A null cache makes the first Update start from default favorites as its initial
            // outputs.
            __cache_TzLqg4Aux9rP8S0fCd15Op = null;
            return next;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetStrokeCap_P __CreateDefault__()
        {
            var next = this;
            __cache_TzLqg4Aux9rP8S0fCd15Op = null;
            // Without a context, the tweaker is built from its default factory.
            __p_ASrN30DhCqvMt6bjkiqnrk = TweakFavorites_P.CreateDefault();
            return next;
        }

        public void Dispose()
        {
            // Disposes the tweaker and then the cache inside a finally block, with the same
            // ordering as the join node.
            try {}
            finally
            { 
                CompilationHelper.ShieldedDisposeForManagedFields(__p_ASrN30DhCqvMt6bjkiqnrk);
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_TzLqg4Aux9rP8S0fCd15Op);
            }
        }

        void IDisposable.Dispose() 
        {
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        #region Cache __cache_TzLqg4Aux9rP8S0fCd15Op
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TzLqg4Aux9rP8S0fCd15Op", Name = "Cache", IsAutoGenerated = true, IsManaged = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintFavorites_R, SKStrokeCap), ValueTuple<SkiaPaintFavorites_R>> __cache_TzLqg4Aux9rP8S0fCd15Op;
        #endregion

        #region Tweaker __p_ASrN30DhCqvMt6bjkiqnrk
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "ASnG50OeBxuIu4edkienqv", Name = "TweakFavorites", IsAutoGenerated = true, IsManaged = true)]
        public TweakFavorites_P __p_ASrN30DhCqvMt6bjkiqnrk;
        #endregion

        #region Constructors
    
        public SetStrokeCap_P() { }
    
        public SetStrokeCap_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
    
        }
    
        public SetStrokeCap_P(SetStrokeCap_P other) : base(other)
        {
            this.__cache_TzLqg4Aux9rP8S0fCd15Op = other.__cache_TzLqg4Aux9rP8S0fCd15Op;
            this.__p_ASrN30DhCqvMt6bjkiqnrk = other.__p_ASrN30DhCqvMt6bjkiqnrk;
        }
        #endregion Constructors
    
        /// <summary>
        /// The tweaker is again looked up under its persistent key rather than its field name,
        /// matching __ReadProperty__ below.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(
            VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_TzLqg4Aux9rP8S0fCd15Op", ref __cache_TzLqg4Aux9rP8S0fCd15Op),
            VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_ASnG50OeBxuIu4edkienqv", ref __p_ASrN30DhCqvMt6bjkiqnrk));
    
        /// <summary>
        /// Returns this instance or a changed copy in immutable contexts, and writes both fields in
        /// mutable ones.
        /// </summary>
        internal SetStrokeCap_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintFavorites_R, SKStrokeCap), ValueTuple<SkiaPaintFavorites_R>> __cache_TzLqg4Aux9rP8S0fCd15Op, TweakFavorites_P __p_ASrN30DhCqvMt6bjkiqnrk)
        {
            var node = this;
            if (base.__GetContext__().IsImmutable)
            {
                if (!(object.Equals(__cache_TzLqg4Aux9rP8S0fCd15Op, this.__cache_TzLqg4Aux9rP8S0fCd15Op) && object.Equals(__p_ASrN30DhCqvMt6bjkiqnrk, this.__p_ASrN30DhCqvMt6bjkiqnrk)))
                {
                    var n = new SetStrokeCap_P(this);
                    n.__cache_TzLqg4Aux9rP8S0fCd15Op = __cache_TzLqg4Aux9rP8S0fCd15Op;
                    n.__p_ASrN30DhCqvMt6bjkiqnrk = __p_ASrN30DhCqvMt6bjkiqnrk;
                    node = n;
                }
            }
            else
            {
                this.__cache_TzLqg4Aux9rP8S0fCd15Op = __cache_TzLqg4Aux9rP8S0fCd15Op;
                this.__p_ASrN30DhCqvMt6bjkiqnrk = __p_ASrN30DhCqvMt6bjkiqnrk;
            }


            return node;
        }
    
        /// <summary>
        /// Returns the field for either recognised key and null for anything else.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__cache_TzLqg4Aux9rP8S0fCd15Op")
                return __cache_TzLqg4Aux9rP8S0fCd15Op;

            if (key == "__p_ASnG50OeBxuIu4edkienqv")
                return __p_ASrN30DhCqvMt6bjkiqnrk;


            return null;
        }
    }
    
    /// <summary>
    /// Node that derives a paint from the input paint and a shader. It has no cache or child node,
    /// and its only state is the paint it produced last.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "HaUZB0OOWJZP67JvPLHLQI", Name = "SetShader")]
    [VL.Core.CompilerServices.NameAttribute("SetShader")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    public sealed class SetShader_P : VL.Core.PatchedObject<SetShader_P>, System.IDisposable
    {
        /// <summary>
        /// The paint produced by the previous Update. The next Update derives its output from this
        /// value, so the result can depend on earlier calls and not only on the current inputs.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QsYpixZir2iPDWfSJwGURI", Name = "State")]
        public SkiaPaint_R State;
        
        [System.ThreadStaticAttribute]
        static SetShader_P __instanceBeingConstructed__;

        #region Create
        [CreateNew()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CtpmEAlvVlpO6QZf5yzAjg", Name = "Create")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SetShader_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
    
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "HaUZB0OOWJZP67JvPLHLQI");
            var result = new SetShader_P(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }
        #endregion Create
    
        #region CreateDefault
        [CreateDefault()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static SetShader_P CreateDefault()
        {
            if (__instanceBeingConstructed__ is not null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
    
            try
            {
                return (__instanceBeingConstructed__ = new SetShader_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "HaUZB0OOWJZP67JvPLHLQI"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        #endregion CreateDefault

        #region Update
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "JGG1HaD6udjOXia1aLdiiO", Name = "Update")]
        [ShowCategory(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public SetShader_P Update([VL.Core.Import.PinAttribute(Name = "Input")] SkiaPaint_R Input_In, [VL.Core.Import.PinAttribute(Name = "Value")] SKShader Value_In, [VL.Core.Import.PinAttribute(Name = "Output")] out SkiaPaint_R Output_Out)
        {
            // The new paint comes from calling WithInputAndShader on the previous result, with the
            // current input paint and shader as arguments.
            Output_Out = State.WithInputAndShader(Input_In, Value_In);
            var next = this;
            if (base.__GetContext__().IsImmutable)
            {
                // In an immutable context, a copy holding the new paint is made only when the
                // result differs from State under object.Equals. Otherwise this instance is
                // returned.
                if (!object.Equals(Output_Out, State))
                {
                    var r = new SetShader_P(this);
                    r.State = Output_Out;
                    next = r;
                }
                return next;
            }
            else
            {
                // In a mutable context the result simply replaces State on this instance.
                State = Output_Out;
                return next;
            }
        }
        #endregion Update

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetShader_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context",Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The starting paint is created in a sub-context of this node's context and becomes
            // the base for the first Update.
            var State_temp = SkiaPaint_R.Create(Node_Context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","MFh463fePZ9Zh4GKo7ImmY"));
            var next = this;
            State = State_temp;
            return next;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SetShader_P __CreateDefault__()
        {
            var next = this;
            // Without a node context, the starting paint comes from SkiaPaint_R.CreateDefault.
            State = SkiaPaint_R.CreateDefault();
            return next;
        }

        /// <summary>
        /// There is nothing to release here, because State is not disposed by this node.
        /// </summary>
        public void Dispose()
        {
        }

        void IDisposable.Dispose() 
        {
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        #region Constructors
    
        public SetShader_P() { }
    
        public SetShader_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
    
        }
    
        /// <summary>
        /// Copies the last produced paint so that a changed copy can start from it.
        /// </summary>
        public SetShader_P(SetShader_P other) : base(other)
        {
            this.State = other.State;
        }
        #endregion Constructors
    
        /// <summary>
        /// Takes State from the dictionary when the "State" key is present and otherwise keeps the
        /// current value.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(
            VL.AppServices.CompilationHelper.GetValueOrExisting(values, "State", ref State));
    
        /// <summary>
        /// Sets State in place in mutable contexts. In immutable ones it copies the node only when
        /// the value differs.
        /// </summary>
        internal SetShader_P __WITH__(SkiaPaint_R State)
        {
            var node = this;
            if (base.__GetContext__().IsImmutable)
            {
                if (!object.Equals(State, this.State))
                {
                    var n = new SetShader_P(this);
                    n.State = State;
                    node = n;
                }
            }
            else
            {
                this.State = State;
            }


            return node;
        }
    
        protected override object __ReadProperty__(string key)
        {
            if (key == "State")
                return State;


            // Every key except "State" returns null.
            return null;
        }
    }


#pragma warning restore 0169, 1591

}

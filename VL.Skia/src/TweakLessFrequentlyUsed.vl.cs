/*
 * Wraps a user function that rewrites the less frequently used part of a Skia paint, and runs it
 * again only when that part or an extra property value changes. Update reads that sub-record from
 * the incoming paint and looks it up in a cache keyed on the pair (sub-record, property). On a
 * miss it calls the updator; either way it merges the result with the input into State, which is
 * also the Output. Create or CreateDefault must run first so State exists and the cache starts
 * empty. In an immutable node context a change yields a new copy of the object; otherwise the
 * fields are overwritten in place.
 */
namespace _VL_Skia_.Graphics.Skia
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111941u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KiYSD4b1M26N40EGbSSuDX", Name = "TweakLessFrequentlyUsed")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.Core.CompilerServices.NameAttribute("TweakLessFrequentlyUsed")]
    public sealed class TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Paint produced by the last Update, returned as its output and used as the base that the
        /// next Update merges into.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111971u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "HCi21lOuLIVNeu83cwP4em", Name = "State")]
        public SkiaPaint_R State;
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)24)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GNjxFNv7sy8McaklVs0x8r", Name = "Create")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public static TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> Create([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, (VL.Model.PinGroupKind)0, 0)] VL.Core.NodeContext Node_Context)
        {
            // Allocates with a fresh identity; __Create__ then builds State from a sub-context and
            // clears the cache.
            var instance = new TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T>(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)24)]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public static TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> CreateDefault()
        {
            // Same as Create, but on the default node context and through __CreateDefault__.
            var instance = new TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T>(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)24)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MUCcpw15UJALAlvI4PZrbR", Name = "Update")]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> Update([VL.Core.CompilerServices.PinAttribute("Updator", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] System.Func<SkiaPaintLessFrequentlyUsed_R, SkiaPaintLessFrequentlyUsed_R> Updator_In, [VL.Core.CompilerServices.PinAttribute("Input", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] SkiaPaint_R Input_In, [VL.Core.CompilerServices.PinAttribute("Property", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] T Property_In, [VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] out SkiaPaint_R Output_Out)
        {
            var nodeContext = this.__GetContext__();
            var state = this.State;
            // Extracts the less frequently used sub-record of the input; this, not the whole
            // paint, is what the updator receives and what the cache compares.
            Input_In.LessFrequent_(out var output_2);
            bool __enabled = false;
            // A null field, as left by __Create__ or __CreateDefault__, gets a new manager seeded
            // with a default sub-record, so result holds that default until the first miss.
            var nested_cache = __cache_JfmvQLLloY2Mju0SYlH62P ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintLessFrequentlyUsed_R, T), System.ValueTuple<SkiaPaintLessFrequentlyUsed_R>>(System.ValueTuple.Create(SkiaPaintLessFrequentlyUsed_R.CreateDefault()));
            (SkiaPaintLessFrequentlyUsed_R, T) inputs = (output_2, Property_In);
            var result = nested_cache.Outputs;
            // On a hit the output stored by the last miss is reused and the updator is not called.
            if (nested_cache.InputsChanged(inputs))
            {
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Updator_In, output_2, out var retVal);
                result = System.ValueTuple.Create(retVal);
                // The returned manager is kept, so the next call compares against these inputs and
                // reuses this output.
                nested_cache = nested_cache.Update(inputs, nodeContext.IsImmutable, __enabled, null, result);
            }
            else
            {
                // Inputs are unchanged, so no new outputs are passed and the returned manager is
                // not used.
                nested_cache.Update(inputs, nodeContext.IsImmutable, __enabled);
            }
            var output_3 = result.Item1;
            // The new sub-record and the original input are combined onto the previous State; the
            // result becomes both the new State and the output pin value.
            var output = state.WithInputAndLessFrequent(output_3, Input_In);
            Output_Out = (output);
            var instance = this;
            // An immutable context never mutates this: a copy is made only when the cache or the
            // output differs from the stored field, otherwise the same instance is returned.
            if (this.__GetContext__().IsImmutable)
            {
                if (!(System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintLessFrequentlyUsed_R, T), System.ValueTuple<SkiaPaintLessFrequentlyUsed_R>>>.Default.Equals(nested_cache, __cache_JfmvQLLloY2Mju0SYlH62P) && System.Collections.Generic.EqualityComparer<SkiaPaint_R>.Default.Equals(output, this.State)))
                {
                    var foo = new TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T>(this);
                    foo.__cache_JfmvQLLloY2Mju0SYlH62P = nested_cache;
                    foo.State = output;
                    instance = foo;
                }
            }
            else
            {
                // Mutable context: write both fields back in place and return this.
                __cache_JfmvQLLloY2Mju0SYlH62P = nested_cache;
                this.State = output;
            }
            return instance;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)24)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, (VL.Model.PinGroupKind)0, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack if
            // construction nests too deep.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // State gets its own sub-context derived from this node's context and identified by
            // the element ids.
            var foo = SkiaPaint_R.Create(Node_Context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","DIOCs4aIpD9WO0Sjh9XEiz",111972u));
            var instance = this;
            instance.State = foo;
            // Leaving the cache null makes the next Update build a fresh manager.
            this.__cache_JfmvQLLloY2Mju0SYlH62P = default;
            return instance;
        }
        
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)24)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> __CreateDefault__()
        {
            var defaultArg0 = VL.Core.NodeContext.Default;
            var instance = this;
            // Unlike __Create__, the paint is built without any sub-context.
            instance.State = SkiaPaint_R.CreateDefault();
            this.__cache_JfmvQLLloY2Mju0SYlH62P = default;
            return instance;
        }
        
        /// <summary>
        /// Cache of the updator call: the key is (sub-record, property), the value a one-item tuple
        /// holding the updator's result. It is disposed together with this object.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111944u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "JfmvQLLloY2Mju0SYlH62P", Name = "Cache", IsAutoGenerated = true, IsManaged = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintLessFrequentlyUsed_R, T), System.ValueTuple<SkiaPaintLessFrequentlyUsed_R>> __cache_JfmvQLLloY2Mju0SYlH62P;
        
        public void Dispose()
        {
            var nodeContext = this.__GetContext__();
            { 
                // Only the cache manager is disposed here; State is not.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(
                    __cache_JfmvQLLloY2Mju0SYlH62P);
            }
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this object's service registry current if none is, then runs the public
            // Dispose inside that scope.
            using (var disposeContext = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX()
        {
        }
        public TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {  
        }
        
        /// <summary>
        /// Used by the immutable paths to branch off a copy; it starts with other's State and
        /// cache, which the caller then overwrites.
        /// </summary>
        public TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX(TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> other) : base(other)
        {
            this.State = other.State;
            __cache_JfmvQLLloY2Mju0SYlH62P = other.__cache_JfmvQLLloY2Mju0SYlH62P;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field takes the dictionary entry under its name, or keeps its current value
            // when absent, before the shared copy-or-mutate logic runs.
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "State", ref this.State), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_JfmvQLLloY2Mju0SYlH62P", ref __cache_JfmvQLLloY2Mju0SYlH62P));
        }
        
        internal TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T> __WITH__(
            SkiaPaint_R State, 
            VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintLessFrequentlyUsed_R, T), System.ValueTuple<SkiaPaintLessFrequentlyUsed_R>> __cache_JfmvQLLloY2Mju0SYlH62P)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                // Copy only if either field differs; when both are equal this instance is returned
                // untouched.
                if (!(System.Collections.Generic.EqualityComparer<SkiaPaint_R>.Default.Equals(State, this.State) && System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(SkiaPaintLessFrequentlyUsed_R, T), System.ValueTuple<SkiaPaintLessFrequentlyUsed_R>>>.Default.Equals(__cache_JfmvQLLloY2Mju0SYlH62P, this.__cache_JfmvQLLloY2Mju0SYlH62P)))
                {
                    var foo = new TweakLessFrequentlyUsed_KiYSD4b1M26N40EGbSSuDX<T>(this);
                    foo.State = State;
                    foo.__cache_JfmvQLLloY2Mju0SYlH62P = __cache_JfmvQLLloY2Mju0SYlH62P;
                    instance = foo;
                }
            }
            else
            {
                // Mutable context: assign both values directly and return this.
                this.State = State;
                this.__cache_JfmvQLLloY2Mju0SYlH62P = __cache_JfmvQLLloY2Mju0SYlH62P;
            }
            return instance;
        }
    }
}

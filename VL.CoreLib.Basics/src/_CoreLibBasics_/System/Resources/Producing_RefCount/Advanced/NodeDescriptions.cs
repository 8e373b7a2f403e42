/*
 * Exposes resource building blocks both as static node operations and as node classes that keep
 * state. The static _Operations_ classes do four things: they create and pass on Producing and
 * Using wrappers, build default providers from a value that a witness supplies, and forward calls
 * to GetLatestResourceForTemporaryUse. SerialSharing, ParallelSharing and Using_Process each hold
 * one cache-region manager keyed on the incoming provider. Their Update recomputes only when the
 * manager reports that this input changed, and otherwise reuses the stored output. Create or
 * CreateDefault must run first, because they install the manager that Update and Dispose rely on.
 */
namespace _CoreLibBasics_.System.Resources.Producing_RefCount.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;

    #pragma warning disable 0169 //any unused private code will no produce a warning

    #region Library Operations
    /// <summary>
    /// Each of the five operation classes below carries this same element attribute, with the same
    /// tracing id and document id.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = (uint)79152, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        #region _H
        /// <summary>
        /// Node_Context is not read here. The output is a new Producing wrapper, and its Resource
        /// is whatever the Producing constructor leaves.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H<T>(VL.Core.NodeContext Node_Context, out global::VL.Lib.Basics.Resources.Producing<T> Output_Out)
        {
            var outputOut = new global::VL.Lib.Basics.Resources.Producing<T>();
            Output_Out = outputOut;
        }

        /// <summary>
        /// Reads Resource once and returns it next to the wrapper itself, so further nodes can
        /// chain on Output_Out while the value is used. The wrapper is not changed.
        /// </summary>
        public static void Resource_H<T>(global::VL.Lib.Basics.Resources.Producing<T> Input_In, out global::VL.Lib.Basics.Resources.Producing<T> Output_Out, out T Resource_Out)
        {
            var resourceOut = Input_In.Resource;
            Output_Out = Input_In;
            Resource_Out = resourceOut;
        }

        /// <summary>
        /// Assigns the new resource on the incoming wrapper and forwards that wrapper. The earlier
        /// Resource value is just overwritten: this method does not dispose it, check it or
        /// otherwise touch it.
        /// </summary>
        public static void SetResource_H<T>(global::VL.Lib.Basics.Resources.Producing<T> Input_In, T Resource_In, out global::VL.Lib.Basics.Resources.Producing<T> Output_Out)
        {
            Input_In.Resource = Resource_In;
            Output_Out = Input_In;
        }
        #endregion _H
    }
    #endregion Library Operations
}

namespace _CoreLibBasics_.System.Resources.Using_RefCount.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;

    #pragma warning disable 0169 //any unused private code will no produce a warning

    #region Library Operations
    [VL.Core.ElementAttribute(TracingId = (uint)79152, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        #region _H
        /// <summary>
        /// Unlike the Producing create, this one takes an initial resource, so Output_Out already
        /// carries Initial_Resource_In when it leaves. A null initial value is stored as is
        /// wherever T permits null.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H<T>(VL.Core.NodeContext Node_Context, T Initial_Resource_In, out global::VL.Lib.Basics.Resources.Using<T> Output_Out)
        {
            var outputOut = new global::VL.Lib.Basics.Resources.Using<T>();
            
            // Initialize it with the given resource.
            outputOut.Resource = Initial_Resource_In;
            
            Output_Out = outputOut;
        }

        /// <summary>
        /// Uses the same read-and-forward pattern as the Producing variant: the current Resource
        /// goes to Resource_Out, and the unchanged wrapper goes to Output_Out for chaining.
        /// </summary>
        public static void Resource_H<T>(global::VL.Lib.Basics.Resources.Using<T> Input_In, out global::VL.Lib.Basics.Resources.Using<T> Output_Out, out T Resource_Out)
        {
            var resourceOut = Input_In.Resource;
            Output_Out = Input_In;
            Resource_Out = resourceOut;
        }

        /// <summary>
        /// Replaces Resource on the wrapper, including a value first set by Create_H. The replaced
        /// value is not disposed here.
        /// </summary>
        public static void SetResource_H<T>(global::VL.Lib.Basics.Resources.Using<T> Input_In, T Resource_In, out global::VL.Lib.Basics.Resources.Using<T> Output_Out)
        {
            Input_In.Resource = Resource_In;
            Output_Out = Input_In;
        }
        
        /// <summary>
        /// This default path assigns no initial resource, unlike Create_H. A default instance
        /// therefore holds whatever Using&lt;T&gt;'s constructor leaves in Resource, not a
        /// caller-chosen value.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::VL.Lib.Basics.Resources.Using<T> CreateDefault_H<T>()
        {
            return new global::VL.Lib.Basics.Resources.Using<T>();
        }
        #endregion _H
    }
    #endregion Library Operations
}

namespace _CoreLibBasics_.System.Resources.Provider.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;

    #pragma warning disable 0169 //any unused private code will no produce a warning

    #region Library Operations
    [VL.Core.ElementAttribute(TracingId = (uint)79152, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        #region Create
        /// <summary>
        /// The witness type argument supplies T's default value. A TWitness value is made and asked
        /// for that default, and the value is passed to
        /// ResourceProvider.Default&lt;T&gt;.GetInstance, whose result is returned.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::VL.Lib.Basics.Resources.IResourceProvider<T> CreateDefault<T,TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // TWitness is constrained to struct, so new TWitness() is just its zero value. Only
            // its CreateDefault method is used.
            var witness = new TWitness();
            witness.CreateDefault(out var defaultValue);
            return VL.Lib.Basics.Resources.ResourceProvider.Default<T>.GetInstance(defaultValue);
        }
        #endregion Create
    }
    #endregion Library Operations
}

namespace _CoreLibBasics_.System.Resources.ConnectableProvider.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;

    #pragma warning disable 0169 //any unused private code will no produce a warning

    #region Library Operations
    [VL.Core.ElementAttribute(TracingId = (uint)79152, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        #region Create
        /// <summary>
        /// Builds the connectable default from two defaults: the plain provider from
        /// Provider.Advanced's CreateDefault, using the same witness, and the value from
        /// Delegate__1_MG_0's CreateDefault&lt;T&gt;. ResourceProvider.Publish joins them into the
        /// provider returned.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::VL.Lib.Basics.Resources.IConnectableResourceProvider<T> CreateDefault<T,TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Calling the Provider.Advanced operation with the same TWitness means the plain and
            // connectable defaults start from the same witness-supplied value of T.
            var d = _CoreLibBasics_.System.Resources.Provider.Advanced._Operations_.CreateDefault<T, TWitness>();
            var r = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0.Advanced._Operations_.CreateDefault<T>();
            return VL.Lib.Basics.Resources.ResourceProvider.Publish(d, r);
        }
        #endregion Create
    }
    #endregion Library Operations
}

namespace _CoreLibBasics_.System.Resources.GetLatestResourceForTemporaryUse.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;

    #pragma warning disable 0169 //any unused private code will no produce a warning

    #region Library Operations
    [VL.Core.ElementAttribute(TracingId = (uint)79152, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        #region Create
        /// <summary>
        /// Node_Context is not read. No provider is given at creation; it is passed on each call to
        /// GetNewResource instead.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, out global::VL.Lib.Basics.Resources.GetLatestResourceForTemporaryUse<T> Output_Out)
        {
            var outputOut = new global::VL.Lib.Basics.Resources.GetLatestResourceForTemporaryUse<T>();
            Output_Out = outputOut;
        }

        #endregion Create

        #region Dispose
        /// <summary>
        /// Disposes the instance in place and still forwards the same instance as Output_Out, so
        /// downstream nodes receive the object after its Dispose has run.
        /// </summary>
        public static void Dispose<T>(global::VL.Lib.Basics.Resources.GetLatestResourceForTemporaryUse<T> Input_In, out global::VL.Lib.Basics.Resources.GetLatestResourceForTemporaryUse<T> Output_Out)
        {
            Input_In.Dispose();
            Output_Out = Input_In;
        }
        #endregion Dispose

        #region NewResource
        /// <summary>
        /// Forwards to the instance's own GetNewResource with the given provider. The value it
        /// returns goes to Result_Out, and the instance is passed on for chaining. Anything kept
        /// between calls is held inside GetLatestResourceForTemporaryUse, not in this method.
        /// </summary>
        public static void GetNewResource<T>(global::VL.Lib.Basics.Resources.GetLatestResourceForTemporaryUse<T> Input_In, global::VL.Lib.Basics.Resources.IResourceProvider<T> Provider_In, out global::VL.Lib.Basics.Resources.GetLatestResourceForTemporaryUse<T> Output_Out, out T Result_Out)
        {
            var resultOut = Input_In.GetNewResource(Provider_In);
            Output_Out = Input_In;
            Result_Out = resultOut;
        }
        #endregion NewResource
    }
    #endregion Library Operations
}

namespace _CoreLibBasics_.System.Resources.Advanced
{
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Primitive;
    using VL.Lib.Primitive.CacheRegion;

    #pragma warning disable 0169 //any unused private code will no produce a warning

    #region Node SerialSharing
    /// <summary>
    /// Wraps the ShareSerially operation in a cache region. The provider it outputs is computed
    /// when the manager reports a changed input provider of type T2. After that it is stored in the
    /// manager field, so repeated Updates with the same provider hand back the stored output
    /// without calling ShareSerially again.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = (uint)360478, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UIpvYTsjtgNNZH3ZY2bZ3H")]
    public class SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T> : VL.Core.VLObject
      , global::System.IDisposable
        where T2 : VL.Lib.Basics.Resources.IResourceProvider<T>
    {
        /// <summary>
        /// The cache manager takes a one-element tuple holding the input provider and stores a
        /// one-element tuple holding the shared output provider. It is null until Create or
        /// CreateDefault installs one. After that only the recomputing branch of Update swaps it
        /// for the manager that Update returns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (uint)360481, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Dg5skiOimdXQD7CYJN2Yzk", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> __cache_Dg5skiOimdXQD7CYJN2Yzk;

        /// <summary>
        /// Stores the given manager, null by default. Create and CreateDefault pass null here and
        /// then install a fresh manager through __WITH__.
        /// </summary>
        public SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H(VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> __cache_Dg5skiOimdXQD7CYJN2Yzk = null) : base(__context__, __identity__)
        {
            this.__cache_Dg5skiOimdXQD7CYJN2Yzk = __cache_Dg5skiOimdXQD7CYJN2Yzk;
        }

        /// <summary>
        /// Rebuilds the node from a map of names to values. GetValueOrExisting takes the entry
        /// stored under the field's name, or the current field when there is none, and the result
        /// goes through __WITH__ so immutable contexts get a new instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>>(values, "__cache_Dg5skiOimdXQD7CYJN2Yzk", ref __cache_Dg5skiOimdXQD7CYJN2Yzk));
        }

        /// <summary>
        /// Applies a manager according to the context. When immutable, it returns this if the
        /// manager reference is unchanged, and otherwise a new instance with the same context and
        /// identity, leaving this as it was. When mutable, it overwrites the field and returns
        /// this. Callers must keep the returned instance rather than assume this changed.
        /// </summary>
        internal SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T> __WITH__(
            global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> __cache_Dg5skiOimdXQD7CYJN2Yzk)
        {
            if (__GetContext__().IsImmutable)
            {
                // This is a reference comparison. Handing back the current manager, as an Update
                // that reuses its output does, costs no new instance.
                if (__cache_Dg5skiOimdXQD7CYJN2Yzk == this.__cache_Dg5skiOimdXQD7CYJN2Yzk)
                    return this;
                return new SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T>(__GetContext__(), __GetIdentity__(), __cache_Dg5skiOimdXQD7CYJN2Yzk);
            }
            else
            {
                this.__cache_Dg5skiOimdXQD7CYJN2Yzk = __cache_Dg5skiOimdXQD7CYJN2Yzk;
                return this;
            }
        }

        #region Constructors
        /// <summary>
        /// Construction happens in two steps. First an instance with a new identity and no manager
        /// is made, then __Create__ installs a default manager built with the TWitness type
        /// argument.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T> Create<TWitness>(
            VL.Core.NodeContext Node_Context)
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            var __result__ = new SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T>(Node_Context, NewIdentity(), null);
            return __result__.__Create__<TWitness>(Node_Context);
        }

        public SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T> __Create__<TWitness>(
            VL.Core.NodeContext Node_Context)
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            // Throws InsufficientExecutionStackException when little stack is left. Deeply nested
            // node creation then fails with a catchable exception instead of a stack overflow that
            // ends the process.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Passing TWitness on to the cache-region CreateDefault, together with the input and
            // output tuple types, is the only use this class makes of the witness.
            var cache_Dg5skiOimdXQD7CYJN2Yzk = global::_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>, TWitness>();
            var __result__ = __WITH__(cache_Dg5skiOimdXQD7CYJN2Yzk);
            return __result__;
        }
        #endregion Constructors

        #region Instance
        /// <summary>
        /// Returns the node instance to keep and the provider for this input. Worked case: the
        /// first call with provider A finds the inputs changed, calls ShareSerially(A), and stores
        /// its output P in the updated manager. A second call with A takes the else branch and
        /// returns the same P. A call with B recomputes and replaces P, and the old outputs are not
        /// disposed first because __dispose_old__ is false.
        /// </summary>
        public SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T> Update(
            T2 Input_In,
            out VL.Lib.Basics.Resources.IResourceProvider<T> Output_Out)
        {
        
            // This stays zero, so this term of the condition never forces a recompute; only
            // InputsChanged decides.
            var compute__1672d8c7d9be42aa93a2c6c69c2bf939 = 0;
            
            // This is false here, so DisposeOutputs is never reached in this node before
            // recomputing.
            var __dispose_old__ = false;
            
            /*cache*/ {
                // Works on a local reference so the manager returned by a recomputing Update can
                // be passed to __WITH__ at the end.
                VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939 = __cache_Dg5skiOimdXQD7CYJN2Yzk;
                
                // The cache key is Input_In alone, wrapped in a one-element tuple to match the
                // manager's input type.
                var __cacheInput__ = global::System.ValueTuple.Create(Input_In);
                
                // Starts from the stored outputs so the reuse branch has a value to return without
                // computing anything.
                var cache_Dg5skiOimdXQD7CYJN2Yzk = cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939.Outputs;
                VL.Lib.Basics.Resources.IResourceProvider<T> cache_Output_Out;
                if(((compute__1672d8c7d9be42aa93a2c6c69c2bf939 != 0)||cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939.InputsChanged(__cacheInput__))) {
                    if(__dispose_old__) {
                        cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939.DisposeOutputs();
                    }
                
                    // The region's stored state, or a fresh object when none exists, is passed
                    // only to Update below, not to ShareSerially.
                    object cacheState = cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939.State ?? new object();
                    
                    // This is the only call into the sharing logic, and it runs solely in the
                    // recompute branch.
                    _Operations_.ShareSerially<T>(
                        Input_In,
                        out var cacheOutput_Out);
                
                    cache_Dg5skiOimdXQD7CYJN2Yzk = global::System.ValueTuple.Create<VL.Lib.Basics.Resources.IResourceProvider<T>>(cacheOutput_Out);
                    
                    // Recording the new input and output in the manager is what makes the next
                    // call with the same provider take the reuse branch.
                    cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939 = cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939.Update(__cacheInput__, __GetContext__().IsImmutable, __dispose_old__, cacheState, cache_Dg5skiOimdXQD7CYJN2Yzk);
                
                } else {
                    // Update is still called when the output is reused, but its return value is
                    // dropped, so the current manager remains the one kept in the field.
                    cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939.Update(__cacheInput__, __GetContext__().IsImmutable, __dispose_old__);
                }
                
                // Unpacks the provider from either the stored tuple or the freshly computed one,
                // whichever branch ran.
                cache_Output_Out = cache_Dg5skiOimdXQD7CYJN2Yzk.Item1;
                
                Output_Out = cache_Output_Out;
                
                
                // A new instance is returned only in an immutable context after a recompute
                // changed the manager.
                return __WITH__(cacheRegion_1672d8c7d9be42aa93a2c6c69c2bf939);
            }
        }
        #endregion Instance

        #region Create
        /// <summary>
        /// Works like Create, except that the context comes from NodeContext.Current rather than a
        /// parameter, and __CreateDefault__ skips the execution-stack check that __Create__
        /// performs.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T> CreateDefault<TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            var _result_ = new SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T>(VL.Core.NodeContext.Current, NewIdentity(), null);
            return _result_.__CreateDefault__<TWitness>();
        }

        public SerialSharing_UIpvYTsjtgNNZH3ZY2bZ3H<T2,T> __CreateDefault__<TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            var cache_Dg5skiOimdXQD7CYJN2Yzk = global::_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>, TWitness>();
            var _result_ = __WITH__(cache_Dg5skiOimdXQD7CYJN2Yzk);
            return _result_;
        }
        #endregion Create

        /// <summary>
        /// The explicit IDisposable path first makes the node's own context current, then runs the
        /// public Dispose under it.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Hands the manager to SafeDispose and leaves the field pointing at it. A node built with
        /// the constructor alone passes null here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__cache_Dg5skiOimdXQD7CYJN2Yzk);
        }
    }
    #endregion Node SerialSharing

    #region Node ParallelSharing
    /// <summary>
    /// Has the same cache-region shape as SerialSharing, but a recompute calls ShareInParallel,
    /// which also receives a disposal delay in milliseconds.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = (uint)360508, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ONJ8NO2HZFJPX8VYuGab7e")]
    public class ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T> : VL.Core.VLObject
      , global::System.IDisposable
        where T2 : VL.Lib.Basics.Resources.IResourceProvider<T>
    {
        /// <summary>
        /// Keyed on the input provider tuple, this field stores the tuple with the provider that
        /// ShareInParallel returned; it follows the same null-until-created rule as SerialSharing's
        /// field.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (uint)360511, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NgTewgfsMKWPHJVUYAz5Vf", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> __cache_NgTewgfsMKWPHJVUYAz5Vf;

        public ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e(VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> __cache_NgTewgfsMKWPHJVUYAz5Vf = null) : base(__context__, __identity__)
        {
            this.__cache_NgTewgfsMKWPHJVUYAz5Vf = __cache_NgTewgfsMKWPHJVUYAz5Vf;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // A missing map entry keeps the current manager, so __WITH__ then returns this in
            // either context.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>>(values, "__cache_NgTewgfsMKWPHJVUYAz5Vf", ref __cache_NgTewgfsMKWPHJVUYAz5Vf));
        }

        /// <summary>
        /// Follows the same rule as SerialSharing: keep the returned instance, since an immutable
        /// context yields a new one whenever the manager reference differs.
        /// </summary>
        internal ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T> __WITH__(
            global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> __cache_NgTewgfsMKWPHJVUYAz5Vf)
        {
            if (__GetContext__().IsImmutable)
            {
                if (__cache_NgTewgfsMKWPHJVUYAz5Vf == this.__cache_NgTewgfsMKWPHJVUYAz5Vf)
                    return this;
                return new ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T>(__GetContext__(), __GetIdentity__(), __cache_NgTewgfsMKWPHJVUYAz5Vf);
            }
            else
            {
                this.__cache_NgTewgfsMKWPHJVUYAz5Vf = __cache_NgTewgfsMKWPHJVUYAz5Vf;
                return this;
            }
        }

        #region Constructors
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T> Create<TWitness>(
            VL.Core.NodeContext Node_Context)
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            var __result__ = new ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T>(Node_Context, NewIdentity(), null);
            return __result__.__Create__<TWitness>(Node_Context);
        }

        public ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T> __Create__<TWitness>(
            VL.Core.NodeContext Node_Context)
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            // Guards against running out of stack during nested creation in the same way as
            // SerialSharing's __Create__.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var cache_NgTewgfsMKWPHJVUYAz5Vf = global::_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>, TWitness>();
            var __result__ = __WITH__(cache_NgTewgfsMKWPHJVUYAz5Vf);
            return __result__;
        }
        #endregion Constructors

        #region Instance
        /// <summary>
        /// The delay defaults to 0 and is not part of the cache key. Worked case: Update(A, 0)
        /// computes ShareInParallel(A, 0). A later Update(A, 500) finds the inputs unchanged and
        /// returns the provider built with 0. A new delay therefore only takes effect when a
        /// different provider arrives.
        /// </summary>
        public ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T> Update(
            T2 Input_In,
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] int
            Delay_Disposal_In_Milliseconds_In,
            out VL.Lib.Basics.Resources.IResourceProvider<T> Output_Out)
        {
        
            // This stays zero, so only InputsChanged on the provider can trigger ShareInParallel.
            var compute__b29c22fffc43411b910e7d204279af71 = 0;
            
            // With this false, outputs from an earlier provider are replaced without
            // DisposeOutputs being called first.
            var __dispose_old__ = false;
            
            /*cache*/ {
                VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>> cacheRegion_b29c22fffc43411b910e7d204279af71 = __cache_NgTewgfsMKWPHJVUYAz5Vf;
                
                // Only Input_In goes into the key, which is why a changed delay alone never
                // recomputes.
                var __cacheInput__ = global::System.ValueTuple.Create(Input_In);
                
                var cache_NgTewgfsMKWPHJVUYAz5Vf = cacheRegion_b29c22fffc43411b910e7d204279af71.Outputs;
                VL.Lib.Basics.Resources.IResourceProvider<T> cache_Output_Out;
                if(((compute__b29c22fffc43411b910e7d204279af71 != 0)||cacheRegion_b29c22fffc43411b910e7d204279af71.InputsChanged(__cacheInput__))) {
                    if(__dispose_old__) {
                        cacheRegion_b29c22fffc43411b910e7d204279af71.DisposeOutputs();
                    }
                
                    object cacheState = cacheRegion_b29c22fffc43411b910e7d204279af71.State ?? new object();
                    
                    // The delay is read only here, so the value present at the moment of a
                    // recompute is the one passed on.
                    _Operations_.ShareInParallel<T>(
                        Input_In,
                        Delay_Disposal_In_Milliseconds_In,
                        out var cacheOutput_Out);
                
                    cache_NgTewgfsMKWPHJVUYAz5Vf = global::System.ValueTuple.Create<VL.Lib.Basics.Resources.IResourceProvider<T>>(cacheOutput_Out);
                    
                    // Storing the input and output here is what lets later calls with the same
                    // provider skip ShareInParallel.
                    cacheRegion_b29c22fffc43411b910e7d204279af71 = cacheRegion_b29c22fffc43411b910e7d204279af71.Update(__cacheInput__, __GetContext__().IsImmutable, __dispose_old__, cacheState, cache_NgTewgfsMKWPHJVUYAz5Vf);
                
                } else {
                    // On reuse the manager is told about the call, but the result is discarded and
                    // the stored provider is returned unchanged.
                    cacheRegion_b29c22fffc43411b910e7d204279af71.Update(__cacheInput__, __GetContext__().IsImmutable, __dispose_old__);
                }
                
                cache_Output_Out = cache_NgTewgfsMKWPHJVUYAz5Vf.Item1;
                
                Output_Out = cache_Output_Out;
                
                
                // The node to keep comes from __WITH__, which returns this unless an immutable
                // context received a new manager.
                return __WITH__(cacheRegion_b29c22fffc43411b910e7d204279af71);
            }
        }
        #endregion Instance

        #region Create
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T> CreateDefault<TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            // The context comes from NodeContext.Current, because this default path takes no
            // NodeContext parameter.
            var _result_ = new ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T>(VL.Core.NodeContext.Current, NewIdentity(), null);
            return _result_.__CreateDefault__<TWitness>();
        }

        public ParallelSharing_ONJ8NO2HZFJPX8VYuGab7e<T2,T> __CreateDefault__<TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>>
        {
            var cache_NgTewgfsMKWPHJVUYAz5Vf = global::_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<T>>, TWitness>();
            var _result_ = __WITH__(cache_NgTewgfsMKWPHJVUYAz5Vf);
            return _result_;
        }
        #endregion Create

        void global::System.IDisposable.Dispose()
        {
            // The node's own context is made current before the public Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
        }

        public void Dispose()
        {
            // SafeDispose receives the manager, which is null if neither Create nor CreateDefault
            // ran.
            VL.Core.CompilationHelper.SafeDispose(__cache_NgTewgfsMKWPHJVUYAz5Vf);
        }
    }
    #endregion Node ParallelSharing

    #region Node Using_Process
    /// <summary>
    /// Holds a resource handle taken from the input provider. Update asks the provider for a handle
    /// when the provider changes, and GetResource reads Resource from whichever handle is stored.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = (uint)360543, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MCPOIRh2AQkOT4VzsU5rcr")]
    public class Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> : VL.Core.VLObject
      , global::System.IDisposable
        where T2 : VL.Lib.Basics.Resources.IResourceProvider<T>
    {
        /// <summary>
        /// This static flag feeds Update's dispose-before-recompute switch. The static constructor
        /// sets it to true, and as a static of a generic class it has one value per closed generic
        /// type.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (uint)360560, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "So7zdJZNg5qON5GBHy5NKQ")]
        public static bool __slot_So7zdJZNg5qON5GBHy5NKQ;

        /// <summary>
        /// Keyed on the input provider tuple, this field stores a one-element tuple holding the
        /// handle from GetHandle. It is null until Create or CreateDefault runs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = (uint)360547, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "OUBzuDBATqfPlI6XWF7xK5", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>> __cache_OUBzuDBATqfPlI6XWF7xK5;

        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr(VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>> __cache_OUBzuDBATqfPlI6XWF7xK5 = null) : base(__context__, __identity__)
        {
            this.__cache_OUBzuDBATqfPlI6XWF7xK5 = __cache_OUBzuDBATqfPlI6XWF7xK5;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>>>(values, "__cache_OUBzuDBATqfPlI6XWF7xK5", ref __cache_OUBzuDBATqfPlI6XWF7xK5));
        }

        internal Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> __WITH__(
            global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>> __cache_OUBzuDBATqfPlI6XWF7xK5)
        {
            // The same immutable/mutable rule as the sharing nodes applies, so callers keep the
            // returned instance.
            if (__GetContext__().IsImmutable)
            {
                if (__cache_OUBzuDBATqfPlI6XWF7xK5 == this.__cache_OUBzuDBATqfPlI6XWF7xK5)
                    return this;
                return new Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T>(__GetContext__(), __GetIdentity__(), __cache_OUBzuDBATqfPlI6XWF7xK5);
            }
            else
            {
                this.__cache_OUBzuDBATqfPlI6XWF7xK5 = __cache_OUBzuDBATqfPlI6XWF7xK5;
                return this;
            }
        }

        #region Constructors
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> Create<TWitness>(
            VL.Core.NodeContext Node_Context)
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>>
        {
            var __result__ = new Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T>(Node_Context, NewIdentity(), null);
            return __result__.__Create__<TWitness>(Node_Context);
        }

        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> __Create__<TWitness>(
            VL.Core.NodeContext Node_Context)
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>>
        {
            // Fails with a catchable exception instead of overflowing the stack when creation is
            // nested too deeply.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var cache_OUBzuDBATqfPlI6XWF7xK5 = global::_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>, TWitness>();
            var __result__ = __WITH__(cache_OUBzuDBATqfPlI6XWF7xK5);
            return __result__;
        }
        #endregion Constructors

        #region Instance
        /// <summary>
        /// Worked case: Update(A) gets handle H1 from A.GetHandle() and stores it. A second
        /// Update(A) reuses H1. Update(B) first calls DisposeOutputs on the region, which holds H1,
        /// because __dispose_old__ is true, and then stores H2 from B.GetHandle(). Nothing is
        /// output here; GetResource reads the stored handle.
        /// </summary>
        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> Update(T2 Input_In)
        {
        
            // The static flag is read on every call, so its value at call time decides whether old
            // outputs are disposed.
            var compute__e1fd84b84c1f4ec0a637baafaa53aeae = __slot_So7zdJZNg5qON5GBHy5NKQ;
            
            // This stays zero, so a handle is requested only when InputsChanged reports a
            // different provider.
            var compute__1f3b80804a124217a395f8cb04c6a9b1 = 0;
            
            // This is true once the static constructor has run, so each recompute disposes the
            // previous outputs before a new handle is taken.
            var __dispose_old__ = compute__e1fd84b84c1f4ec0a637baafaa53aeae;
            
            /*cache*/ {
                VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>> cacheRegion_1f3b80804a124217a395f8cb04c6a9b1 = __cache_OUBzuDBATqfPlI6XWF7xK5;
                
                var __cacheInput__ = global::System.ValueTuple.Create(Input_In);
                
                var cache_OUBzuDBATqfPlI6XWF7xK5 = cacheRegion_1f3b80804a124217a395f8cb04c6a9b1.Outputs;
                if(((compute__1f3b80804a124217a395f8cb04c6a9b1 != 0)||cacheRegion_1f3b80804a124217a395f8cb04c6a9b1.InputsChanged(__cacheInput__))) {
                    // Disposing before GetHandle means the old handle is released before the new
                    // one is taken.
                    if(__dispose_old__) {
                        cacheRegion_1f3b80804a124217a395f8cb04c6a9b1.DisposeOutputs();
                    }
                
                    object cacheState = cacheRegion_1f3b80804a124217a395f8cb04c6a9b1.State ?? new object();
                    
                    // The handle is requested only in the recompute branch, so a provider that
                    // stays the input gets one GetHandle call in total.
                    cache_OUBzuDBATqfPlI6XWF7xK5 = global::System.ValueTuple.Create<VL.Lib.Basics.Resources.IResourceHandle<T>>(Input_In.GetHandle());
                    
                    // Storing the new handle in the manager is what lets GetResource and later
                    // Updates reach it.
                    cacheRegion_1f3b80804a124217a395f8cb04c6a9b1 = cacheRegion_1f3b80804a124217a395f8cb04c6a9b1.Update(__cacheInput__, __GetContext__().IsImmutable, __dispose_old__, cacheState, cache_OUBzuDBATqfPlI6XWF7xK5);
                
                } else {
                    // On reuse the manager's returned value is dropped, and the existing handle
                    // stays in place.
                    cacheRegion_1f3b80804a124217a395f8cb04c6a9b1.Update(__cacheInput__, __GetContext__().IsImmutable, __dispose_old__);
                }
                
                return __WITH__(cacheRegion_1f3b80804a124217a395f8cb04c6a9b1);
            }
        }

        /// <summary>
        /// Reads from the handle last stored and does not look at the input, so Update must run
        /// first for the resource to match the current provider. It returns this in every context,
        /// never a new instance.
        /// </summary>
        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> GetResource(
            out T Resource_Out)
        {
            // Resource is read from the handle on each call and is not cached by this node.
            var resourceOut = __cache_OUBzuDBATqfPlI6XWF7xK5.Outputs.Item1.Resource;
            Resource_Out = resourceOut;
            return this;
        }
        #endregion Instance

        #region Create
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> CreateDefault<TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>>
        {
            var _result_ = new Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T>(VL.Core.NodeContext.Current, NewIdentity(), null);
            return _result_.__CreateDefault__<TWitness>();
        }

        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T2,T> __CreateDefault__<TWitness>()
            where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>>
        {
            var cache_OUBzuDBATqfPlI6XWF7xK5 = global::_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<global::System.ValueTuple<T2>, global::System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<T>>, TWitness>();
            var _result_ = __WITH__(cache_OUBzuDBATqfPlI6XWF7xK5);
            return _result_;
        }
        #endregion Create

        void global::System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__cache_OUBzuDBATqfPlI6XWF7xK5);
        }

        /// <summary>
        /// Runs once per closed generic type before first use, so the flag is already true when any
        /// Update reads it.
        /// </summary>
        static Using_Process_MCPOIRh2AQkOT4VzsU5rcr() { 
            __slot_So7zdJZNg5qON5GBHy5NKQ = true;
        }
    }
    #endregion Node Using_Process
}

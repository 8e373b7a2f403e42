/*
 * Provides nodes for Elementa transformations. One node creates a Reference_C holding a rectangle
 * and, on each Update, returns that reference with its current value. Another node takes an
 * Elementa context and fetches the transformation component processor registered in the context's
 * manager, caching the fetch in nested If_1 state keyed by the processor dictionary. It outputs
 * that processor's elements, transformation components and transforming flags, or empty spreads. A
 * static class fetches a Transformation_C component from a component dictionary or an element.
 * Both node classes change state through __WITH__, which copies in immutable contexts and mutates
 * otherwise, so callers keep the returned instance.
 */
#pragma warning disable 1591
using System;
using VL;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Graph;
using VL.Core.Operations;
using VL.Core.Reactive;
using _CoreLibBasics_.Primitive;
using Stride.Core.Mathematics;
namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced
{
/// <summary>
/// Node wrapping a Reference_C of RectangleF. Its Reference field is null right after construction
/// and is filled by __Create__ or __CreateDefault__.
/// </summary>
[System.Serializable]
[VL.Core.ElementAttribute(TracingId = 299648u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "MkuvbV2DexHP6bSiEF49ew")]
public class TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew : VL.Core.VLObject, System.IDisposable
{
    [VL.Core.ElementAttribute(TracingId = 299663u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "N86X7Yl62LNNCHYTe9jyNS")]
    public _CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF> Reference;
    /// <summary>
    /// Only stores the reference. Both factory paths pass null here first and install a real
    /// reference afterwards through __WITH__.
    /// </summary>
    public TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew(@VL.Core.NodeContext __context__, uint __identity__, _CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF> Reference = null) : base(__context__, __identity__)
    {
        this.Reference = Reference;
    }
    
    /// <summary>
    /// Rebuilds the node from a name-to-value map. A "Reference" entry replaces the field,
    /// otherwise the current field is kept, and the result passes through __WITH__ so the
    /// immutability rules apply.
    /// </summary>
    protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        {
        return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF>>(values, "Reference", ref this.Reference));
        }
    }
    
    /// <summary>
    /// In an immutable context, passing the same reference object returns this, while any other
    /// value yields a new node with the same context and identity. In a mutable context the field
    /// is overwritten and this is returned. Code that calls this must continue with the returned
    /// instance.
    /// </summary>
    internal @_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew __WITH__(_CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF> Reference)
    {
        if (__GetContext__().IsImmutable)
        {
            if ((object)Reference == (object)this.Reference)
                return this;
            return new TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew(__GetContext__(), __GetIdentity__(), Reference);
        }
        else
        {
            this.Reference = Reference;
            return this;
        }
    }
    
    /// <summary>
    /// Create a new Element of this class.
    /// </summary>
    [VL.Core.CompilerServices.CreateNewAttribute()]
    public static _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew Create(VL.Core.NodeContext Node_Context, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"0, 0, 1, 1", false)] Stride.Core.Mathematics.RectangleF Initial_State_In)
    {
        {
        // Two-step construction: an empty node with a fresh identity is made first, then
        // __Create__ builds its reference from Initial_State_In, whose serialized default is 0, 0,
        // 1, 1.
        var __node_Context__ = Node_Context;
        var __result__ = new TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew(__node_Context__, VL.Core.VLObject.NewIdentity(), null);
        return __result__.@__Create__(__node_Context__, Initial_State_In);
        }
    }
    public _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew __Create__(VL.Core.NodeContext Node_Context, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"0, 0, 1, 1", false)] Stride.Core.Mathematics.RectangleF Initial_State_In)
    {
        
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted. Deeply
        // nested node creation then fails with a catchable exception instead of a stack overflow
        // that ends the process.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // The reference gets its own sub context keyed by fixed document and element ids and
        // starts out holding Initial_State_In.
        var Reference = _CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF>.Create(Node_Context.@CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "PF2vtzoPvopFEgMmQtHkkG", 299673u, typeof(@_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew.@__WITNESS__)), Initial_State_In);
        return this.@__WITH__(@Reference);
    }
    
    /// <summary>
    /// Update the Element every frame.
    /// </summary>
    public _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Enable_Translate_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Enable_Resize_In, out _CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF> Rectangle_Reference_Out, out Stride.Core.Mathematics.RectangleF Output_Out)
    {
        // Reads the rectangle currently held by the reference and returns the reference itself
        // together with that value. The node's own state is untouched, so it returns this.
        @_CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF> @_ = Reference;
        var @Rectangle_Reference = Reference;
        {
        Stride.Core.Mathematics.RectangleF @Output;
        
        // RectangleF is a struct, so Output is a copy taken now. Later writes to the reference
        // show up only on the next Update.
        @Rectangle_Reference.@Data_(out @Output);
        Rectangle_Reference_Out = @Rectangle_Reference;
        Output_Out = @Output;
        return this;
        }
    }
    [VL.Core.CompilerServices.CreateDefaultAttribute()]
    public static _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew CreateDefault()
    {
        // Default path used when no initial rectangle is given. The node binds to whatever
        // NodeContext is current, and its reference comes from Reference_C.CreateDefault, with the
        // witness below supplying the starting rectangle.
        var __result__ = new TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
        return __result__.__CreateDefault__();
    }
    public _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.TransformRectangleReference_MkuvbV2DexHP6bSiEF49ew __CreateDefault__()
    {
        return __WITH__(@_CoreLibBasics_.Primitive.Reference_C<Stride.Core.Mathematics.RectangleF>.CreateDefault<__WITNESS__>());
    }
    /// <summary>
    /// The explicit IDisposable entry makes the node's context current before delegating to the
    /// public Dispose, which releases nothing for this node.
    /// </summary>
    void System.IDisposable.Dispose()
    {
        __GetContext__().MakeCurrent();
        Dispose();
    }
    public void Dispose()
    {
        
    }
    /// <summary>
    /// Witness handed to Reference_C.CreateDefault. Its CreateDefault produces the starting
    /// rectangle from the 2D Rectangle library default.
    /// </summary>
    struct __WITNESS__ :  @_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.RectangleF>
    {
        public void CreateDefault(out Stride.Core.Mathematics.RectangleF Output_Out)
        {
            Stride.Core.Mathematics.RectangleF @Output_ = @_CoreLibBasics_._2D.Rectangle.@_Operations_.CreateDefault();
            Output_Out = @Output_;
        }
    }
}

/// <summary>
/// Node that reads the transformation component processor from an Elementa context. Its only state
/// is the If_1 field, which stays null until the manager is first seen assigned and is kept from
/// then on.
/// </summary>
[System.Serializable]
[VL.Core.ElementAttribute(TracingId = 302507u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "IhpmiPrEU84L95mGoSxGYJ")]
public class GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ : VL.Core.VLObject, System.IDisposable
{
    [VL.Core.ElementAttribute(TracingId = 302619u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Ar8dN465OrKMrmwKglxxwi", IsManaged = true, IsAutoGenerated = true)]
    public @_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1 __if_Ar8dN465OrKMrmwKglxxwi;
    public GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1 __if_Ar8dN465OrKMrmwKglxxwi = null) : base(__context__, __identity__)
    {
        this.__if_Ar8dN465OrKMrmwKglxxwi = __if_Ar8dN465OrKMrmwKglxxwi;
    }
    
    /// <summary>
    /// Same map-driven rebuild as the rectangle node, keyed by the If_1 field's name.
    /// </summary>
    protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
        {
        return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1>(values, "__if_Ar8dN465OrKMrmwKglxxwi", ref this.__if_Ar8dN465OrKMrmwKglxxwi));
        }
    }
    
    /// <summary>
    /// Copy-or-mutate setter for the If_1 state, with the same reference-equality shortcut in
    /// immutable contexts.
    /// </summary>
    internal @_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ __WITH__(_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1 __if_Ar8dN465OrKMrmwKglxxwi)
    {
        if (__GetContext__().IsImmutable)
        {
            if ((object)__if_Ar8dN465OrKMrmwKglxxwi == (object)this.__if_Ar8dN465OrKMrmwKglxxwi)
                return this;
            return new GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ(__GetContext__(), __GetIdentity__(), __if_Ar8dN465OrKMrmwKglxxwi);
        }
        else
        {
            this.__if_Ar8dN465OrKMrmwKglxxwi = __if_Ar8dN465OrKMrmwKglxxwi;
            return this;
        }
    }
    
    /// <summary>
    /// Create a new Element of this class.
    /// </summary>
    [VL.Core.CompilerServices.CreateNewAttribute()]
    public static _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ Create(VL.Core.NodeContext Node_Context)
    {
        {
        var __node_Context__ = Node_Context;
        var __result__ = new GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ(__node_Context__, VL.Core.VLObject.NewIdentity(), null);
        return __result__.@__Create__(__node_Context__);
        }
    }
    public _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ __Create__(VL.Core.NodeContext Node_Context)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // No state is made up front. The If_1 state stays null until Update first sees an assigned
        // manager.
        return __WITH__(null);
    }
    
    /// <summary>
    /// Update the Element every frame.
    /// </summary>
    public _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ Update(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Input_In, out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa_Out, out VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C> Transformable_Component_Out, out VL.Lib.Collections.Spread<bool> Is_Transforming_Out)
    {
        // Per-frame flow: get the context's manager. If it is assigned, restore or create the If_1
        // cache state, look up the processor through the cache, and ask the processor for its
        // transforming data. Otherwise output three empty spreads. At the end the possibly
        // replaced If_1 is stored back through __WITH__.
        _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C @Manager;
        
        Input_In.@GetManager(out @Manager);
        bool @_;
        bool @IsUnassigned_;
        
        // Only the first output, which reports that the manager is assigned, drives the branch
        // below.
        @VL.Lib.Primitive.Object.ObjectHelpers.@IsAssigned((object)@Manager, out @_, out @IsUnassigned_);
        // Converts the stored field back to an If_1 for this context. On the first run it is null,
        // which the check below handles.
        var @__state_Ar8dN465OrKMrmwKglxxwi___1 = VL.Core.CompilationHelper.Restore<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1>((object)this.__if_Ar8dN465OrKMrmwKglxxwi,this.__GetContext__(), typeof(@_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.@__WITNESS__));
        VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa;
        VL.Lib.Collections.Spread<bool> Is_Transforming;
        VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C> Transformable_Component;
        if (_)
        {
            if ((object)@__state_Ar8dN465OrKMrmwKglxxwi___1 == null)
            {
                // First time a manager is assigned: a new If_1 is made with a fresh identity and a
                // cache manager whose default outputs come from this class's witness.
                @__state_Ar8dN465OrKMrmwKglxxwi___1 = new @_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal.@_Operations_.@CreateDefault<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>, System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool>, @_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.@__WITNESS__>());
            }
            System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I> @ComponentProcessors;
            
            @Manager.@GetComponentProcessors(out @ComponentProcessors);
            // OpCode is fixed at zero and __HasChanged__ at false. The lookup therefore reruns
            // only when the cache manager reports that the key differs from the one it last
            // stored.
            int @OpCode____2 = ((int)(0));
            bool @__HasChanged__ = false;
            var @__current__ = @__state_Ar8dN465OrKMrmwKglxxwi___1.__cache_EoducWeq14VMDsJK46hKYu;
            // The key is a one-element tuple holding the processor dictionary. While the manager
            // keeps handing out a key the cache treats as unchanged, the (processor, found) pair
            // from the last lookup is reused.
            var @__cacheKey__ = System.ValueTuple.Create<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>(@ComponentProcessors);
            // __value__ starts as the cached pair so the unchanged-key branch can use it as is.
            System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool> @__value__ = @__current__.@Outputs;
            if (@OpCode____2 != 0 || @__current__.@InputsChanged(@__cacheKey__))
            {
                if (@__HasChanged__)
                    @__current__.@DisposeOutputs();
                {
                    // The cache's State slot is not used by this lookup. A placeholder object is
                    // created when it is empty and handed back to Update.
                    object @__state__ = @__current__.@State;
                    if (@__state__ == null)
                        @__state__ = new object();
                    string @key = "TransformationComponentProcessor";
                    bool @found;
                    _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I @value;
                    
                    // The processor is looked up under the fixed key
                    // "TransformationComponentProcessor". found is false when nothing is
                    // registered under it.
                    @found = @ComponentProcessors.@TryGetValue(@key, out @value);
                    @_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C @Default_Processor = _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.@TransformationComponentProcessor_C.@CreateDefault();
                    @_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C @Processor;
                    bool @Success;
                    // A fresh default processor is built on every rerun and given to CastAs as its
                    // fallback. Item2 of the cached pair comes from the dictionary lookup, not
                    // from the cast's Success.
                    _CoreLibBasics_.Primitive.Object.Advanced.@_Operations_.@CastAs<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C>((object)@value, @Default_Processor, out @Processor, out @Success);
                    @__value__ = new System.ValueTuple<@_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool>(@Processor, @found);
                    // Stores the new key, placeholder state and pair, and returns the manager
                    // instance to keep using.
                    @__current__ = @__current__.@Update(@__cacheKey__, this.@__GetContext__().@IsImmutable, @__HasChanged__, @__state__, @__value__);
                }
            }
            else
            {
                // Unchanged key: the manager is updated for this frame without new outputs, and
                // the pair read before the branch stays in use.
                @__current__.@Update(@__cacheKey__, this.@__GetContext__().@IsImmutable, @__HasChanged__);
            }
            @_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C @__local_assigned___2 = @__value__.Item1;
            {
            var @Processor = @__local_assigned___2;
            
            // Only a registered processor is queried. GetIsTransforming fills the three spreads
            // this node outputs plus an IsPreOptional flag that is not passed on.
            if (@__value__.Item2)
            {
                VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> @Elementa_____12;
                VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C> @Transformable_Component_____12;
                VL.Lib.Collections.Spread<bool> @Is_Transforming_____12;
                bool @IsPreOptional_____12;
                
                @Processor.@GetIsTransforming(out @Elementa_____12, out @Transformable_Component_____12, out @Is_Transforming_____12, out @IsPreOptional_____12);
                Elementa = @Elementa_____12;
                Transformable_Component = @Transformable_Component_____12;
                Is_Transforming = @Is_Transforming_____12;
            }
            else
            {
                // No processor under the key: all three outputs are empty default spreads, the
                // same as when the manager is missing.
                Elementa = @_VL_Collections_.Collections.Spread.@_Operations_.@CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
                Is_Transforming = @_VL_Collections_.Collections.Spread.@_Operations_.@CreateDefault<bool>();
                Transformable_Component = @_VL_Collections_.Collections.Spread.@_Operations_.@CreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C>();
            }
            // The cache manager is written back into If_1. In an immutable context this can
            // produce a new If_1, which is why the local is reassigned.
            @__state_Ar8dN465OrKMrmwKglxxwi___1 = @__state_Ar8dN465OrKMrmwKglxxwi___1.__WITH__(@__current__);
            }
        }
        else
        {
            // Missing manager: empty spreads are returned and the restored If_1, possibly null, is
            // kept as it is, so a cache built earlier survives.
            Elementa = @_VL_Collections_.Collections.Spread.@_Operations_.@CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            Is_Transforming = @_VL_Collections_.Collections.Spread.@_Operations_.@CreateDefault<bool>();
            Transformable_Component = @_VL_Collections_.Collections.Spread.@_Operations_.@CreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C>();
        }
        {
        Elementa_Out = Elementa;
        Transformable_Component_Out = Transformable_Component;
        Is_Transforming_Out = Is_Transforming;
        // Storing the If_1 through __WITH__ keeps the cache across frames. In an immutable context
        // this returns a new node when the state object changed.
        return __WITH__(@__state_Ar8dN465OrKMrmwKglxxwi___1);
        }
    }
    [VL.Core.CompilerServices.CreateDefaultAttribute()]
    public static _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ CreateDefault()
    {
        var __result__ = new GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
        return __result__.__CreateDefault__();
    }
    public _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ __CreateDefault__()
    {
        // The default instance also starts without If_1 state.
        return __WITH__(null);
    }
    void System.IDisposable.Dispose()
    {
        __GetContext__().MakeCurrent();
        Dispose();
    }
    public void Dispose()
    {
        // Disposing the node disposes its If_1 state, whose own Dispose releases the cache
        // manager.
        VL.Core.CompilationHelper.SafeDispose((object)this.__if_Ar8dN465OrKMrmwKglxxwi);
    }
    
    /// <summary>
    /// State for the branch where a manager is assigned. It owns the cache manager that maps the
    /// one-element tuple holding the processor dictionary to the (processor, found) pair.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 302619u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Ar8dN465OrKMrmwKglxxwi")]
    public class If_1 : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.ElementAttribute(TracingId = 302741u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "EoducWeq14VMDsJK46hKYu", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>, System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool>> __cache_EoducWeq14VMDsJK46hKYu;
        public If_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>, System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool>> __cache_EoducWeq14VMDsJK46hKYu = null) : base(__context__, __identity__)
        {
            this.__cache_EoducWeq14VMDsJK46hKYu = __cache_EoducWeq14VMDsJK46hKYu;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>, System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool>>>(values, "__cache_EoducWeq14VMDsJK46hKYu", ref this.__cache_EoducWeq14VMDsJK46hKYu));
            }
        }
        
        /// <summary>
        /// Copy-or-mutate setter for the cache manager, following the same rules as the outer
        /// node's __WITH__.
        /// </summary>
        internal @_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1 __WITH__(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>, System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool>> __cache_EoducWeq14VMDsJK46hKYu)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)__cache_EoducWeq14VMDsJK46hKYu == (object)this.__cache_EoducWeq14VMDsJK46hKYu)
                    return this;
                return new GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.If_1(__GetContext__(), __GetIdentity__(), __cache_EoducWeq14VMDsJK46hKYu);
            }
            else
            {
                this.__cache_EoducWeq14VMDsJK46hKYu = __cache_EoducWeq14VMDsJK46hKYu;
                return this;
            }
        }
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose((object)this.__cache_EoducWeq14VMDsJK46hKYu);
        }
    }
    
    /// <summary>
    /// Supplies default values for the cache. The pair overload builds its tuple through the
    /// ValueTuple default operation, which draws each item's default from the other two overloads;
    /// that is why it passes this same witness type.
    /// </summary>
    struct @__WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C>
    {
        public void CreateDefault(out System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool> Output_Out)
        {
            System.ValueTuple<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool> @Output_ = @_CoreLibBasics_.Primitive.@ValueTuple__2_Items.Advanced.@_Operations_.@CreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.TransformationComponentProcessor_C, bool, @_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced.GetElementaTransformation_Context_IhpmiPrEU84L95mGoSxGYJ.@__WITNESS__>();
            Output_Out = @Output_;
        }
        public void CreateDefault(out bool Output_Out)
        {
            bool @T;
            
            @_CoreLibBasics_.Primitive.Advanced.@_Operations_.@CreateDefault_Generic<bool>(out @T);
            Output_Out = @T;
        }
        public void CreateDefault(out _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.@TransformationComponentProcessor_C Output_Out)
        {
            _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.@TransformationComponentProcessor_C @Output_ = @_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced.@TransformationComponentProcessor_C.@CreateDefault();
            Output_Out = @Output_;
        }
    }
}


/// <summary>
/// Typed lookups of the Transformation_C component, either from a component dictionary or directly
/// from an element. Both forward the Output and Found results of generic Elementa component
/// operations.
/// </summary>
[VL.Core.ElementAttribute(TracingId = 246790u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H")]
public static class _Operations_
{
    public static void GetTransformationComponent(System.Collections.Immutable.ImmutableDictionary<string,_VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C Output_Out, out bool Found_Out)
    {
        _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C @Output;
        bool @Found;
        
        @_VL_Elementa_Core_.Elementa.Component._Operations_.@GetComponent<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C, @_Operations_.@__WITNESS__>(Input_In, out @Output, out @Found);
        Output_Out = @Output;
        Found_Out = @Found;
    }
    public static void GetTransformationComponent_IElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C Output_Out, out bool Found_Out)
    {
        _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C @Output;
        bool @Found;
        
        @_VL_Elementa_Core_.Elementa.Component._Operations_.@GetComponent_Elementum<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C, @_Operations_.@__WITNESS__>(Input_In, out @Output, out @Found);
        Output_Out = @Output;
        Found_Out = @Found;
    }
    /// <summary>
    /// Lets the generic lookups create a Transformation_C through its CreateDefault when they need
    /// a default value.
    /// </summary>
    struct @__WITNESS__ :  @_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C>
    {
        public void CreateDefault(out _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C Output_Out)
        {
            _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C @Output_ = _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation_C.CreateDefault();
            Output_Out = @Output_;
        }
    }
}

}


#pragma warning restore 1591

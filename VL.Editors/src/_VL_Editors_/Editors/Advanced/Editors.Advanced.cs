/*
 * Holds seven boolean flags and one generic PointEditorControls value of type T as a single
 * record. Every write goes through __WITH__. On an immutable context it returns the same instance
 * when nothing changed, or a new instance with the same context and identity when something did;
 * on a mutable context it overwrites the fields in place. Create and CreateDefault both start from
 * an all-default instance on an immutable context, then fill PointEditorControls from a stateless
 * struct witness that can create a default T. CreateDefault also caches its result in a static
 * field. Join writes all eight fields at once, Split reads them back, and __With__ updates them by
 * field name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.Reactive;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using FromReactiveExtensions = VL.Core.Reactive.FromReactiveExtensions;
using IResourceHost = VL.Core.IResourceHost;
using IReference = VL.Core.Import.IReference;
using Pin = VL.Core.Pin;
using Spread = VL.Core.Spread;
using ToReactiveExtensions = VL.Core.Reactive.ToReactiveExtensions;

#pragma warning disable 219, 162

namespace _VL_Editors_.Editors.Advanced
{
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Basics.Resources;
    using VL.UI.Core;
    
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = (uint)170637, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Slac8PORkymNllyKtieSlA")]
    public class BezierEditorControlsData_R<@T> : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Filled on the first CreateDefault call and returned on every later one. Being a static
        /// in a generic class, there is one cache per closed type T, but it is not keyed by
        /// TWitness, so whichever witness is used first decides the cached PointEditorControls
        /// value.
        /// </summary>
        private static BezierEditorControlsData_R<@T> __DEFAULT__;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170643, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KEWt13ZwvGkOljDkEzxrTZ")]
        public bool Corner;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170655, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Kq74bB4t08yP6WpoFSTd9h", Name = "Corner With Handles")]
        public bool Corner_With_Handles;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170662, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "F8U3KPDQuDJN2LP6Nmxedm")]
        public bool Smooth;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170666, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Ma1DDsR7NM5MilgYhkubUm", Name = "Smooth Symmetric")]
        public bool Smooth_Symmetric;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170670, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MuVE890KAlEPWi5Pmxv4Dj")]
        public bool FindPointOnCurve;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170675, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "UiipRiuex19OrAVX8d0rWB")]
        public T PointEditorControls;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170882, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NMvwKKgTXBBQFPazK6Ivpk", Name = "Hover Control")]
        public bool Hover_Control;
        
        [VL.Core.ElementAttribute(TracingId = (uint)170901, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "EjWcZxnDUSpN2HGJCpedbN", Name = "Force Selection")]
        public bool Force_Selection;
        
        /// <summary>
        /// Stores each argument as given without checks; the context and identity go to the
        /// VLObject base and are reused by every copy __WITH__ makes.
        /// </summary>
        public BezierEditorControlsData_R(VL.Core.NodeContext __context__, uint __identity__, bool @Corner = default(bool), bool @Corner_With_Handles = default(bool), bool @Smooth = default(bool), bool @Smooth_Symmetric = default(bool), bool @FindPointOnCurve = default(bool), T @PointEditorControls = default(T), bool @Hover_Control = default(bool), bool @Force_Selection = default(bool)) : 
                base(__context__, __identity__)
        {
            this.Corner = Corner;
            this.Corner_With_Handles = Corner_With_Handles;
            this.Smooth = Smooth;
            this.Smooth_Symmetric = Smooth_Symmetric;
            this.FindPointOnCurve = FindPointOnCurve;
            this.PointEditorControls = PointEditorControls;
            this.Hover_Control = Hover_Control;
            this.Force_Selection = Force_Selection;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Lookup keys are the field names with underscores, such as "Corner_With_Handles" and
            // "FindPointOnCurve", not the display names in the attributes or the
            // Find_Point_on_Curve parameter spelling.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Corner", ref Corner), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Corner_With_Handles", ref Corner_With_Handles), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Smooth", ref Smooth), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Smooth_Symmetric", ref Smooth_Symmetric), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "FindPointOnCurve", ref FindPointOnCurve), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "PointEditorControls", ref PointEditorControls), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Hover_Control", ref Hover_Control), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Force_Selection", ref Force_Selection));
        }
        
        internal BezierEditorControlsData_R<T> __WITH__(bool @Corner, bool @Corner_With_Handles, bool @Smooth, bool @Smooth_Symmetric, bool @FindPointOnCurve, T @PointEditorControls, bool @Hover_Control, bool @Force_Selection)
        {
            // The context's immutability flag alone decides whether an update copies or mutates.
            if (__GetContext__().IsImmutable)
            {
                // The T field is compared with EqualityComparer<T>.Default, so for a reference
                // type without an Equals override only the same reference counts as unchanged.
                if (((((((((@Corner == this.Corner) 
                    && (@Corner_With_Handles == this.Corner_With_Handles)) 
                    && (@Smooth == this.Smooth)) 
                    && (@Smooth_Symmetric == this.Smooth_Symmetric)) 
                    && (@FindPointOnCurve == this.FindPointOnCurve)) 
                    && System.Collections.Generic.EqualityComparer<T>.Default.Equals(@PointEditorControls, this.PointEditorControls)) 
                    && (@Hover_Control == this.Hover_Control)) 
                    && (@Force_Selection == this.Force_Selection)))
                {
                    // An update that changes nothing yields the very same object, with no
                    // allocation.
                    return this;
                }
                else
                {
                    // The copy keeps this instance's identity, so old and new versions count as
                    // the same logical object.
                    return new BezierEditorControlsData_R<T>(__GetContext__(), __GetIdentity__(), @Corner, @Corner_With_Handles, @Smooth, @Smooth_Symmetric, @FindPointOnCurve, @PointEditorControls, @Hover_Control, @Force_Selection);
                }
            }
            else
            {
                // On the mutable path the fields are overwritten and this is returned, so callers
                // should always use the returned value rather than assume a copy was made.
                this.Corner = @Corner;
                this.Corner_With_Handles = @Corner_With_Handles;
                this.Smooth = @Smooth;
                this.Smooth_Symmetric = @Smooth_Symmetric;
                this.FindPointOnCurve = @FindPointOnCurve;
                this.PointEditorControls = @PointEditorControls;
                this.Hover_Control = @Hover_Control;
                this.Force_Selection = @Force_Selection;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static BezierEditorControlsData_R<T> Create<TWitness>(VL.Core.NodeContext @Node_Context)
                    where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Forcing immutability means that later Join or __WITH__ calls on the result produce
            // copies instead of mutating a shared value.
            @Node_Context = @Node_Context.WithIsImmutable(true);
            	// The default(T) here is only a placeholder; __Create__ replaces it with the
            	// witness's value.
            	var s = new BezierEditorControlsData_R<T>(@Node_Context, VL.Core.VLObject.NewIdentity(), default(bool), default(bool), default(bool), default(bool), default(bool), default(T), default(bool), default(bool));
            return s.__Create__<TWitness>(@Node_Context);
        }
        
        public BezierEditorControlsData_R<T> __Create__<TWitness>(VL.Core.NodeContext @Node_Context)
                    where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops runaway recursion if creating the default T leads back into creating another
            // record like this one.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            	// The witness is a struct with no fields to set, so its default value is enough to
            	// call CreateDefault through the interface constraint.
            	TWitness ____w____ = default(TWitness);;
            	T __PointEditorControls__;
            	____w____.CreateDefault(out __PointEditorControls__);
            // All flags stay false. If the witness yields a value equal to default(T), the
            // comparison in __WITH__ matches and s itself is returned; otherwise a second instance
            // with the same identity replaces it.
            return __WITH__(default(bool), default(bool), default(bool), default(bool), default(bool), __PointEditorControls__, default(bool), default(bool));
        }
        
        public BezierEditorControlsData_R<T> Join(bool Corner_In, bool Corner_With_Handles_In, bool Smooth_In, bool Smooth_Symmetric_In, bool Find_Point_on_Curve_In, T PointEditorControls_In, bool Hover_Control_In, bool Force_Selection_In)
        {
            // Passes all eight values in one call, so on an immutable context a Join with
            // identical values returns the same instance.
            return __WITH__(@Corner_In, @Corner_With_Handles_In, @Smooth_In, @Smooth_Symmetric_In, @Find_Point_on_Curve_In, @PointEditorControls_In, @Hover_Control_In, @Force_Selection_In);
        }
        
        public BezierEditorControlsData_R<T> Split(out bool Corner_Out, out bool Corner_With_Handles_Out, out bool Smooth_Out, out bool Smooth_Symmetric_Out, out bool Find_Point_on_Curve_Out, out T PointEditorControls_Out, out bool Hover_Control_Out, out bool Force_Selection_Out)
        {
            	// Split returns this unchanged, so reading the fields never allocates, and the
            	// caller can keep passing the same instance on.
            	var @Corner = this.Corner;
            	var @Corner_With_Handles = this.Corner_With_Handles;
            	var @Smooth = this.Smooth;
            	var @Smooth_Symmetric = this.Smooth_Symmetric;
            	var @Find_Point_on_Curve = this.FindPointOnCurve;
            	var @PointEditorControls = this.PointEditorControls;
            	var @Hover_Control = this.Hover_Control;
            	var @Force_Selection = this.Force_Selection;
            Corner_Out = @Corner;
            Corner_With_Handles_Out = @Corner_With_Handles;
            Smooth_Out = @Smooth;
            Smooth_Symmetric_Out = @Smooth_Symmetric;
            Find_Point_on_Curve_Out = @Find_Point_on_Curve;
            PointEditorControls_Out = @PointEditorControls;
            Hover_Control_Out = @Hover_Control;
            Force_Selection_Out = @Force_Selection;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static BezierEditorControlsData_R<T> CreateDefault<TWitness>()
                    where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Runs only when the cache is still empty.
            BezierEditorControlsData_R<T> __COMPUTE__()
            {
            	// Takes NodeContext.Current at the time of the first call rather than a passed
            	// context, so the cached default belongs to whatever context was current then.
            	var s = new BezierEditorControlsData_R<T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), default(bool), default(bool), default(bool), default(bool), default(bool), default(T), default(bool), default(bool));
            return s.__CreateDefault__<TWitness>();
            }
            // Stores the computed default on first use; later calls skip the computation entirely.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        /// <summary>
        /// Same steps as __Create__, but without the stack check and without taking a context; the
        /// instance's own immutable context is used.
        /// </summary>
        public BezierEditorControlsData_R<T> __CreateDefault__<TWitness>()
                    where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            
            	TWitness ____w____ = default(TWitness);;
            	T __PointEditorControls__;
            	____w____.CreateDefault(out __PointEditorControls__);
            return __WITH__(default(bool), default(bool), default(bool), default(bool), default(bool), __PointEditorControls__, default(bool), default(bool));
        }
        
        /// <summary>
        /// Has an empty body, so disposing this record does not dispose PointEditorControls even
        /// when T is disposable.
        /// </summary>
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // Making the stored context current first means disposal runs under the context the
            // object was created with. This only happens through the IDisposable interface; a
            // direct call to the public Dispose skips it.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

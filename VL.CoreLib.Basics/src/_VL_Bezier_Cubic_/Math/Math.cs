/*
 * Defines a generic cubic segment record of four control values of type T and an application class
 * with no fields, both built on VLObject. Every construction or update of the segment funnels into
 * __WITH__. In an immutable NodeContext, __WITH__ returns either the same object or a fresh copy
 * with the old identity; in a mutable one it overwrites the fields in place. Create and
 * CreateDefault fill all four controls from the TWitness default provider, and CreateDefault
 * caches its result per T. Join and Split move values in and out in Control 1 to Control 4 order,
 * while the fields and __WITH__ parameters run from Control_4 down.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;
using VL.Lang;
using VL.Core.CompilerServices;
using Stride.Core.Mathematics;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Primitive.TypeHelpers.Advanced;

#pragma warning disable 109

namespace _VL_Bezier_Cubic_.Math
{
    [Serializable]
    [ElementAttribute(TracingId = 28632U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Presv6YlgD6PvXuGyfbmE3")]
    public class BezierSegment_R<T> : VLObject, System.IDisposable
    {
        /// <summary>
        /// Cache for CreateDefault, one per closed type T and shared across witnesses, so the first
        /// TWitness used fixes the cached segment.
        /// </summary>
        static BezierSegment_R<T> __DEFAULT__;
        /// <summary>
        /// Fields are declared from Control_4 down to Control_1. The constructor, __WITH__ and
        /// __With__ follow this order, while Join and Split use the reverse.
        /// </summary>
        [ElementAttribute(Name = "Control 4", TracingId = 28641U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "OvJVorAH6amNy5mbhJQPAI")]
        public T Control_4;

        [ElementAttribute(Name = "Control 3", TracingId = 28649U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Bk95LmPXRyrO48EnVP7YmD")]
        public T Control_3;

        [ElementAttribute(Name = "Control 2", TracingId = 28655U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "LtsImSRLnsQOrNFY2HoewK")]
        public T Control_2;

        [ElementAttribute(Name = "Control 1", TracingId = 28658U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "C5IeGgTxDY8PER3bxNH3Bn")]
        public T Control_1;
        

        public BezierSegment_R(VL.Core.NodeContext __context__, uint __identity__,  T Control_4 = default(T),  T Control_3 = default(T),  T Control_2 = default(T),  T Control_1 = default(T)) : base(__context__, __identity__)
        {
            this.Control_4 = Control_4;
            this.Control_3 = Control_3;
            this.Control_2 = Control_2;
            this.Control_1 = Control_1;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Keys are the field names with underscores, such as "Control_4", not the display
            // names like "Control 4" given in ElementAttribute.
            return __WITH__(values.GetValueOrExisting("Control_4", ref Control_4), values.GetValueOrExisting("Control_3", ref Control_3), values.GetValueOrExisting("Control_2", ref Control_2), values.GetValueOrExisting("Control_1", ref Control_1));
        }
        
        internal BezierSegment_R<T> __WITH__( T Control_4,  T Control_3,  T Control_2,  T Control_1)
        {
            // In an immutable context, passing four values equal to the current ones returns this.
            // Replacing only Control_1 gives a new segment with the other three values and the
            // same identity.
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<T>.Default.Equals(Control_4, this.Control_4) && EqualityComparer<T>.Default.Equals(Control_3, this.Control_3) && EqualityComparer<T>.Default.Equals(Control_2, this.Control_2) && EqualityComparer<T>.Default.Equals(Control_1, this.Control_1))
                {
                    return this;
                }
                return new BezierSegment_R<T>(__GetContext__(), __GetIdentity__(), Control_4, Control_3, Control_2, Control_1);
            }
            else
            {
                // In a mutable context the fields are overwritten in place and the same instance
                // is returned.
                this.Control_4 = Control_4;
                this.Control_3 = Control_3;
                this.Control_2 = Control_2;
                this.Control_1 = Control_1;
                return this;
            }
        }
        
        public BezierSegment_R<T> Join( T Control_1_In,  T Control_2_In,  T Control_3_In,  T Control_4_In)
        {
            // Inputs arrive as Control 1 to 4 and are passed to __WITH__ reversed to match its
            // Control_4-first parameters. For inputs (a, b, c, d), Control_1 becomes a and
            // Control_4 becomes d.
            _CoreLibBasics_.Primitive.TypeHelpers.Advanced._Operations_.ConstrainTypes(Control_1_In, Control_2_In, Control_3_In, Control_4_In);
            return __WITH__(Control_4_In, Control_3_In, Control_2_In, Control_1_In);
        }
        
        public BezierSegment_R<T> Split( out T Control_1_Out,  out T Control_2_Out,  out T Control_3_Out,  out T Control_4_Out)
        {
            // Reads the fields in Control_1 to Control_4 order, matching Join's inputs, and
            // returns the segment unchanged.
            T c = Control_1;
            T s = Control_2;
            T x = Control_3;
            T y = Control_4;

            Control_1_Out = c;
            Control_2_Out = s;
            Control_3_Out = x;
            Control_4_Out = y;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static BezierSegment_R<T> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // The placeholder is made in an immutable context, so __Create__ yields a new object
            // unless the witness defaults equal default(T).
            Node_Context = Node_Context.WithIsImmutable(true);
            var This = new BezierSegment_R<T>(Node_Context, VL.Core.VLObject.NewIdentity(),  default(T),  default(T),  default(T),  default(T));
            return This.__Create__<TWitness>(Node_Context);
        }
        
        public BezierSegment_R<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException rather than overflowing when the stack is
            // nearly exhausted.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __witness__ = new TWitness();
            T _adaptive1;
            __witness__.CreateDefault(out _adaptive1);
            T _adaptive2;
            __witness__.CreateDefault(out _adaptive2);
            T _adaptive3;
            __witness__.CreateDefault(out _adaptive3);
            T _adaptive4;
            __witness__.CreateDefault(out _adaptive4);
            // The four witness defaults are passed in __WITH__ order, so _adaptive1 lands in
            // Control_4 and _adaptive4 in Control_1.
            return __WITH__(_adaptive1, _adaptive2, _adaptive3, _adaptive4);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static BezierSegment_R<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            BezierSegment_R<T> __COMPUTE__()
            {
                var This = new BezierSegment_R<T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(),  default(T),  default(T),  default(T),  default(T));
                return This.__CreateDefault__<TWitness>();
            }
            // The first call computes and stores the segment; later calls return it without
            // invoking any witness.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public BezierSegment_R<T> __CreateDefault__<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            var __witness__ = new TWitness();
            T _adaptive5;
            __witness__.CreateDefault(out _adaptive5);
            T _adaptive6;
            __witness__.CreateDefault(out _adaptive6);
            T _adaptive7;
            __witness__.CreateDefault(out _adaptive7);
            T _adaptive8;
            __witness__.CreateDefault(out _adaptive8);
            // Same mapping as __Create__: _adaptive5 goes to Control_4 and _adaptive8 to
            // Control_1.
            return __WITH__(_adaptive5, _adaptive6, _adaptive7, _adaptive8);
        }
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's context current before running the empty public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
    
    /// <summary>
    /// Create, CreateDefault and Update return the instance without further work. Unlike the
    /// segment, its Create keeps the given context's mutability as passed in.
    /// </summary>
    [Serializable]
    [ElementAttribute(TracingId = 36254U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "NplHhcx6K8ZO8Hnb36cFeT")]
    public class VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT : VLObject, System.IDisposable
    {
        
        public VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT __WITH__()
        {
            bool __isImmutable__ = __GetContext__().IsImmutable;
            // With no fields there is nothing to copy or overwrite, so the same instance is
            // returned in either context.
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT Create(VL.Core.NodeContext Node_Context)
        {
            var This = new VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT(Node_Context, VL.Core.VLObject.NewIdentity());
            return This.__Create__(Node_Context);
        }
        
        public VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT CreateDefault()
        {
            // Uses NodeContext.Current unchanged and builds a new object on each call; no default
            // is cached here.
            var This = new VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return This.__CreateDefault__();
        }
        
        public VL_Bezier_CubicApplication_NplHhcx6K8ZO8Hnb36cFeT __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Switches to this object's context before calling the empty public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
    
}

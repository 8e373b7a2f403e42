/*
 * Defines a generic knot record holding a point, two control values of the same type T and an
 * integer mode, built on VLObject so it can act as an immutable value or be updated in place,
 * depending on its NodeContext. Every construction and update path ends in __WITH__. Create and
 * CreateDefault first build a placeholder in an immutable context, then replace the three T values
 * with ones from the TWitness default provider and set Mode to 0. Join stores caller inputs, and
 * __With__ applies a dictionary of named values. Split reads the four fields back out without
 * changing the object.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;
using VL.Lang;
using VL.Core.CompilerServices;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Primitive.TypeHelpers.Advanced;

#pragma warning disable 109

namespace _VL_Bezier_Cubic_.Math.Advanced
{
    [Serializable]
    [ElementAttribute(TracingId = 35771U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "O9SrTHrqUZiO2vWK9x5b3Y")]
    public class BezierKnot_R<T> : VLObject, System.IDisposable
    {
        /// <summary>
        /// Cached result of CreateDefault. As a static in a generic class there is one slot per
        /// closed type T, shared by every TWitness argument, so the first witness used decides what
        /// later calls return.
        /// </summary>
        static BezierKnot_R<T> __DEFAULT__;
        [ElementAttribute(TracingId = 35780U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "BvQfjJHJE5pPV1W8INOJx7")]
        public T Point;

        [ElementAttribute(TracingId = 35786U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "TFbhLDTxYJrMEZ9yfJfkmV")]
        public T Control1;

        [ElementAttribute(TracingId = 35791U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "ElUco9VGluWOn3YonNLVDQ")]
        public T Control2;

        [ElementAttribute(TracingId = 35794U, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "AFG92RbB51KLnxcrzSiEpA")]
        public int Mode;
        
        public BezierKnot_R(VL.Core.NodeContext __context__, uint __identity__, T Point = default(T), T Control1 = default(T), T Control2 = default(T), int Mode = 0) : base(__context__, __identity__)
        {
            this.Point = Point;
            this.Control1 = Control1;
            this.Control2 = Control2;
            this.Mode = Mode;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field's name and current value go through GetValueOrExisting, and the results
            // are handed to __WITH__, so a dictionary update follows the same immutable-or-mutate
            // rule as Join.
            return __WITH__(values.GetValueOrExisting("Point", ref Point), values.GetValueOrExisting("Control1", ref Control1), values.GetValueOrExisting("Control2", ref Control2), values.GetValueOrExisting("Mode", ref Mode));
        }
        
        internal BezierKnot_R<T> __WITH__(T Point, T Control1, T Control2, int Mode)
        {
            // In an immutable context the object is never changed. It returns itself when all
            // three T values match by EqualityComparer<T>.Default and Mode matches by ==;
            // otherwise it returns a new knot with the same context and identity. For example,
            // changing only Mode from 0 to 1 yields a new instance carrying the old identity.
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<T>.Default.Equals(Point, this.Point) && EqualityComparer<T>.Default.Equals(Control1, this.Control1) && EqualityComparer<T>.Default.Equals(Control2, this.Control2) && Mode == this.Mode)
                {
                    return this;
                }
                return new BezierKnot_R<T>(__GetContext__(), __GetIdentity__(), Point, Control1, Control2, Mode);
            }
            else
            {
                // In a mutable context the fields are overwritten and the same instance is
                // returned, so every holder of it sees the change.
                this.Point = Point;
                this.Control1 = Control1;
                this.Control2 = Control2;
                this.Mode = Mode;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static BezierKnot_R<T> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Forcing immutability means the __Create__ step returns a new knot rather than
            // altering This, unless the witness defaults equal default(T).
            Node_Context = Node_Context.WithIsImmutable(true);
            var This = new BezierKnot_R<T>(Node_Context, VL.Core.VLObject.NewIdentity(),  default(T),  default(T),  default(T),  default(int));
            return This.__Create__<TWitness>(Node_Context);
        }
        
        public BezierKnot_R<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when too
            // little remains.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __witness__ = new TWitness();
            T _adaptive38;
            // One witness call per T field; Mode is set to 0 directly rather than through the
            // witness.
            __witness__.CreateDefault(out _adaptive38);
            T _adaptive39;
            __witness__.CreateDefault(out _adaptive39);
            T _adaptive40;
            __witness__.CreateDefault(out _adaptive40);
            return __WITH__(_adaptive38, _adaptive39, _adaptive40, 0);
        }
        
        public BezierKnot_R<T> Join<TWitness>( T Point_In,  T Control1_In,  T Control2_In,  int Mode_In) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            var __witness__ = new TWitness();
            T _adaptive41;
            __witness__.CreateDefault(out _adaptive41);
            // The three inputs and a witness-made default are passed to ConstrainTypes before
            // being stored; Mode_In takes no part in that call.
            _CoreLibBasics_.Primitive.TypeHelpers.Advanced._Operations_.ConstrainTypes(Point_In, Control1_In, Control2_In, _adaptive41);
            return __WITH__(Point_In, Control1_In, Control2_In, Mode_In);
        }
        
        public BezierKnot_R<T> Split( out T Point_Out,  out T Control1_Out,  out T Control2_Out,  out int Mode_Out)
        {
            // Copies all four fields to the out parameters and returns the knot unchanged,
            // mirroring Join.
            T c = Point;
            T s = Control1;
            T x = Control2;
            int y = Mode;

            Point_Out = c;
            Control1_Out = s;
            Control2_Out = x;
            Mode_Out = y;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static BezierKnot_R<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            BezierKnot_R<T> __COMPUTE__()
            {
                var This = new BezierKnot_R<T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(),  default(T),  default(T),  default(T),  default(int));
                return This.__CreateDefault__<TWitness>();
            }
            // The first call computes and caches the knot; later calls return the cached knot
            // without invoking the witness again.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public BezierKnot_R<T> __CreateDefault__<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            var __witness__ = new TWitness();
            T _adaptive42;
            __witness__.CreateDefault(out _adaptive42);
            T _adaptive43;
            __witness__.CreateDefault(out _adaptive43);
            T _adaptive44;
            __witness__.CreateDefault(out _adaptive44);
            return __WITH__(_adaptive42, _adaptive43, _adaptive44, 0);
        }
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's context current so the public Dispose runs under it.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
    
}

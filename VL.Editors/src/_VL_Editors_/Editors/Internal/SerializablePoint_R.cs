/*
 * Pairs a generic position with an integer id as a small value object that can be joined, split
 * and rebuilt. Create and CreateDefault force an immutable context. On such an instance, Join
 * returns this when both values compare equal, and otherwise a new instance with the same
 * identity, leaving the original untouched. Split only reads the fields. CreateDefault caches its
 * first result in a static field per T.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 162 // unreachable code
namespace _VL_Editors_.Editors.Internal
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 63461u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Rti32WMsT7ZN1y93rtaCiY")]
    public class SerializablePoint_R<T> : VLObject, IDisposable
    {
        /// <summary>
        /// Id defaults to 0 and Position to default(T). A directly constructed instance keeps
        /// whatever context is passed, whether mutable or immutable.
        /// </summary>
        public SerializablePoint_R(NodeContext __context__, uint __identity__, T Position = default(T), int Id = (int)0) : base(__context__, __identity__)
        {
            this.Position = Position;
            this.Id = Id;
        }
        
        [VL.Core.ElementAttribute(TracingId = 63471u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CBwVkyoViXTNCGIsYXCOB0")]
        public T Position;
        
        [VL.Core.ElementAttribute(TracingId = 63477u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KPlMJXNuAvfOxrHU8Sb2My")]
        public int Id;
        
        /// <summary>
        /// Dictionary keys here are the plain field names Position and Id. A missing key keeps the
        /// current value.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var __result__ = __WITH__(CompilationHelper.GetValueOrExisting<T>(values, "Position", ref Position), CompilationHelper.GetValueOrExisting<int>(values, "Id", ref Id));
            return __result__;
        }
        
        internal SerializablePoint_R<T> __WITH__(T Position, int Id)
        {
            if (__GetContext__().IsImmutable)
            {
                // Compares with EqualityComparer<T>.Default, so for a reference type T without its
                // own Equals, a distinct object always produces a new instance.
                if (true
                    && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Position, this.Position)
                    && global::System.Collections.Generic.EqualityComparer<System.Int32>.Default.Equals(Id, this.Id))
                {
                    return this;
                }
                else
                {
                    return new SerializablePoint_R<T>(__GetContext__(), __GetIdentity__(), Position, Id);
                }
            }
            else
            {
                this.Position = Position;
                this.Id = Id;
                return this;
            }
        }
        
        /// <summary>
        /// In an immutable context, Join(p, 5) on an instance holding (p, 5) returns the same
        /// object. Join(p, 6) returns a copy with Id 6, while the original keeps (p, 5).
        /// </summary>
        public SerializablePoint_R<T> Join(T Position_In, int Id_In)
        {
            var @__result__ = __WITH__(Position_In, Id_In);
            return @__result__;
        }
        
        public SerializablePoint_R<T> Split(out T Position_Out, out int Id_Out)
        {
            var current = this.Position;
            var current0 = this.Id;
            Position_Out = current;
            Id_Out = current0;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static SerializablePoint_R<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Overrides the caller's mutability, so every instance made here takes the immutable
            // branch of __WITH__.
            Node_Context = Node_Context.WithIsImmutable(true);
            var @__instance__ = new SerializablePoint_R<T>(Node_Context, VLObject.NewIdentity(), default(T), 0);
            return @__instance__.__Create__<TWitness>(Node_Context);
        }
        
        public SerializablePoint_R<T> __Create__<TWitness>(NodeContext Node_Context) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Make sure we have enough stack space to initialize this type.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Position comes from the witness default and Id starts at 0.
            var @__witness__ = new TWitness();
            @__witness__.CreateDefault(out var Position);
            var @__result__ = __WITH__(Position, (int)0);
            return @__result__;
        }
        
        /// <summary>
        /// There is one cached default per closed type SerializablePoint_R&lt;T&gt;, shared by all
        /// TWitness choices.
        /// </summary>
        static SerializablePoint_R<T> __DEFAULT__;
        
        [VL.Core.CompilerServices.CreateDefault]
        public static SerializablePoint_R<T> CreateDefault<TWitness>() where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            SerializablePoint_R<T> __COMPUTE__()
            {
                var @__instance__ = new SerializablePoint_R<T>(NodeContext.Current.WithIsImmutable(true), VLObject.NewIdentity(), default(T), 0);
                return @__instance__.__CreateDefault__<TWitness>();
            }
            // The first call's TWitness fixes the cached Position. Later calls with a different
            // witness for the same T get that same object back.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public SerializablePoint_R<T> __CreateDefault__<TWitness>() where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var @__witness__ = new TWitness();
            @__witness__.CreateDefault(out var Position);
            var @__result__ = __WITH__(Position, (int)0);
            return @__result__;
        }
        
        /// <summary>
        /// Owns no disposable state, so disposing does nothing beyond making the context current on
        /// the interface path.
        /// </summary>
        public void Dispose() { }
        
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

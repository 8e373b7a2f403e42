/*
 * Defines the attractor record used by the attractor operations, plus an empty application class.
 * Attractor_R<T> holds a position together with strength, power and radius. Every change goes
 * through __WITH__, which either mutates in place or returns a copy, depending on whether the node
 * context is immutable. The Create paths force an immutable context and fill Position from the
 * TWitness default. The second class carries no state, and each of its operations returns the same
 * instance.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Reactive;
namespace _VL_Attractor_.Math
{
    [VL.Core.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "RbZMgBTKetoLbqL8OBESR0", TracingId = 186u)]
    [System.SerializableAttribute()]
    public class Attractor_R<T> : VL.Core.VLObject, IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "BIFgBzbLXC9N8FQwlnuuXf", TracingId = 188u)]
        public T Position;
        
        [VL.Core.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "DktVAsvpu5ULE2oeQAZdxa", TracingId = 260u)]
        public float Strength;
        
        [VL.Core.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "JzkG04gHBSaOnrKivraV2M", TracingId = 261u)]
        public float Power;
        
        [VL.Core.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "EL25S6NPo8KQU7RApDN92n", TracingId = 262u)]
        public float Radius;
        
        /// <summary>
        /// Cache for CreateDefault. As a static field it exists once per T, not once per TWitness,
        /// so the first witness used for a given T decides the cached Position.
        /// </summary>
        private static Attractor_R<T> __DEFAULT__;
        public Attractor_R(VL.Core.NodeContext __context__, uint __identity__, T Position = default(T), float Strength = 0f, float Power = 0f, float Radius = 0f)
 : base(__context__, __identity__)
        {
            this.Position = Position;
            this.Strength = Strength;
            this.Power = Power;
            this.Radius = Radius;
        }
        
        /// <summary>
        /// Reads the four named entries from the map through GetValueOrExisting, passing the
        /// current fields, and hands the results to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Position", ref this.Position), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Strength", ref this.Strength), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Power", ref this.Power), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Radius", ref this.Radius));
        }
        
        /// <summary>
        /// Central update path. In an immutable context it returns this when all four values equal
        /// the current ones (floats compared with ==, T with the default equality comparer);
        /// otherwise it returns a new record that shares the same context and identity. A NaN float
        /// never compares equal, so a NaN field always yields a new record. In a mutable context it
        /// overwrites the fields and returns this.
        /// </summary>
        internal Attractor_R<T> __WITH__(T Position, float Strength, float Power, float Radius)
        {
            if (this.__GetContext__().IsImmutable) {
                if (EqualityComparer<T>.Default.Equals(Position, this.Position) && (Strength == this.Strength) && (Power == this.Power) && (Radius == this.Radius)) {
                    return this;
                } else {
                    return new Attractor_R<T>(this.__GetContext__(), this.__GetIdentity__(), Position, Strength, Power, Radius);
                }
            } else {
                this.Position = Position;
                this.Strength = Strength;
                this.Power = Power;
                this.Radius = Radius;
                return this;
            }
        }
        
        /// <summary>
        /// Goes through __WITH__, so the context decides whether the caller gets a copy or the same
        /// object, mutated.
        /// </summary>
        public Attractor_R<T> Join(T Position_In, float Strength_In, float Power_In, float Radius_In)
        {
            return __WITH__(Position_In, Strength_In, Power_In, Radius_In);
        }
        
        /// <summary>
        /// Also returns this, so the record can keep flowing after its fields are read.
        /// </summary>
        public Attractor_R<T> Split(out T Position_Out, out float Strength_Out, out float Power_Out, out float Radius_Out)
        {
            Position_Out = this.Position; Strength_Out = this.Strength; Power_Out = this.Power; Radius_Out = this.Radius;
            return this;
        }
        
        [CreateNew()]
        public static Attractor_R<T> Create<TWitness>(VL.Core.NodeContext Node_Context)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Forces immutability before constructing, so later Join calls on the result return
            // copies instead of mutating it.
            Node_Context = Node_Context.WithIsImmutable(true);
            var __self__ = new Attractor_R<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T), 0f, 0f, 0f);
            return __self__.__Create__<TWitness>(Node_Context);
        }
        
        public Attractor_R<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // guards against deeply recursive creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var witness = default(TWitness);
            // Initialize attached properties
            witness.CreateDefault(out var Position);
            // Only Position takes the witness default; Strength, Power and Radius are set to 0.
            return __WITH__(Position, 0f, 0f, 0f);
        }
        
        // Create instance with all invalid values
        [CreateDefault]
        public static Attractor_R<T> CreateDefault<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Computed on the first call, after which the same instance is returned.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
            Attractor_R<T> __COMPUTE__()
            {
                // Uses the ambient NodeContext.Current, made immutable, rather than a context
                // passed in by the caller.
                var __self__ = new Attractor_R<T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), default(T), 0f, 0f, 0f);
                return __self__.__CreateDefault__<TWitness>();
            }
        }
        
        // Create instance with all invalid values
        public Attractor_R<T> __CreateDefault__<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            
            var witness = default(TWitness);
            // Initialize attached properties
            witness.CreateDefault(out var Position);
            return __WITH__(Position, 0f, 0f, 0f);
        }

        public void Dispose()
        {
            
        }
        
        /// <summary>
        /// Makes the record's own context current before running Dispose, so disposal runs under
        /// the context the object was created with.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
    
    [VL.Core.ElementAttribute(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "Cdn0ulXXidfP7iWbaywnX8", TracingId = 4185u)]
    [System.SerializableAttribute()]
    public class VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8 : VL.Core.VLObject, IDisposable
    {
        public VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8(VL.Core.NodeContext __context__, uint __identity__)
 : base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8 __WITH__()
        {
            if (this.__GetContext__().IsImmutable) {
            }
            return this;
        }
        
        [CreateNew()]
        public static VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8 Create(VL.Core.NodeContext Node_Context)
        {
            var __self__ = new VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8(Node_Context, VL.Core.VLObject.NewIdentity());
            return __self__.__Create__(Node_Context);
        }
        
        public VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8 __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            return this;
        }
        
        public VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8 Update()
        {
            var __result__ = this;
            return __result__;
        }
        
        // Create instance with all invalid values
        [CreateDefault]
        public static VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8 CreateDefault()
        {
            // Takes the ambient context without forcing immutability, unlike Attractor_R.
            var __self__ = new VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __self__.__CreateDefault__();
        }
        
        // Create instance with all invalid values
        public VL_AttractorApplication_Cdn0ulXXidfP7iWbaywnX8 __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
            
        }
        
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

/*
 * Wraps a Skia layer so that it is drawn translated to a position reported by a LatestPosition_C
 * behavior, and attaches that same behavior to the output layer. Each Update asks the behavior for
 * its position, turns the position into a translation matrix, and runs the Transform child on the
 * input layer. It then hands the translated layer and the behavior to SetBehavior. The three child
 * objects live in fields that __Create__ or __CreateDefault__ fills, and Update dereferences them,
 * so one of those must run first. In an immutable context Update and __WITH__ return a new
 * instance when any child changed, while in a mutable context they overwrite the fields and return
 * the same instance.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using _VL_Skia_.Graphics.Skia.Behaviors;

namespace _VL_Skia_.Graphics.Skia.Transform
{
    /// <summary>
    /// PlaceAtLatestPosition (Skia Transform)
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 127291u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FGtwfhvHhvDL27YJTJZyCS", Name = "PlaceAtLatestPosition")]
    [VL.Core.CompilerServices.NameAttribute("PlaceAtLatestPosition")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Builds an instance with a fresh identity under the caller's node context, then lets
        /// __Create__ make the three children, each under its own sub-context of Node_Context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PCRhKfJgpxOLVWLUciP335", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            var _state_ = new PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return _state_.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Parameterless variant that uses NodeContext.Default instead of a caller's context and
        /// fills the children through __CreateDefault__.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS CreateDefault()
        {
            var _state_ = new PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return _state_.__CreateDefault__();
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TdAQ9TunL4FLKuQGG2pnNg", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS Update(
            [VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] VL.Skia.ILayer Input_In,
            [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out VL.Skia.ILayer Output_Out,
            [VL.Core.CompilerServices.PinAttribute("Position In World", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out Stride.Core.Mathematics.Vector2 Position_In_World_Out
        )
        {
            // Read once here; the same context decides at the end whether the state is copied or
            // overwritten.
            var __context__ = base.__GetContext__();
            
            // The behavior's Update returns both the behavior object and its current position; the
            // object is kept as the next state and is also the behavior attached below.
            var latestPosition = __p_AmPBMZ92WeyLlSGL53ReV8.Update(out Stride.Core.Mathematics.Vector2 position);
            // The position, for example (3, 4), is passed as the offset to Translate on a default
            // matrix, and the resulting matrix is what the Transform child applies to the layer.
            _CoreLibBasics_._2D.Transform._Operations_.Translate(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), position, out Stride.Core.Mathematics.Matrix translation);
            // Transform applies that matrix to Input_In; its return value is the child's next
            // state.
            var transform = __p_LU2SabIvItXOF98jyUmnRm.Update(Input_In, translation, out VL.Skia.ILayer translatedLayer);
            // The object returned by the behavior's Update is attached as the layer's behavior
            // through its IBehavior interface, so the object that positions the layer is also the
            // one attached to it.
            VL.Skia.IBehavior behavior = latestPosition;
            // SetBehavior's Update yields no state result here, so the current field value is
            // carried into the next state unchanged.
            var setBehavior = __p_OEPnOJzVxx5OGBoi3SMEQy;
            setBehavior.Update(translatedLayer, behavior, out VL.Skia.ILayer layerWithBehavior);
            Output_Out = layerWithBehavior;
            // Reports the same position that was used for the translation.
            Position_In_World_Out = position;
            var _this_ = this;
            // Exactly one of the two following branches runs, depending on IsImmutable.
            if (__context__.IsImmutable)
            {
                // Each child is compared with default equality; if all three equal the stored
                // fields, this instance is returned, otherwise the copy constructor copies the
                // base state and the initializer replaces the three children.
                var _state_ = System.Collections.Generic.EqualityComparer<Behaviors.Experimental.LatestPosition_C>.Default.Equals(latestPosition, __p_AmPBMZ92WeyLlSGL53ReV8) && System.Collections.Generic.EqualityComparer<_VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk>.Default.Equals(transform, __p_LU2SabIvItXOF98jyUmnRm) && System.Collections.Generic.EqualityComparer<VL.Skia.SetBehavior>.Default.Equals(setBehavior, __p_OEPnOJzVxx5OGBoi3SMEQy) ? (PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS)_this_ : new PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS(this){
                    __p_AmPBMZ92WeyLlSGL53ReV8 = latestPosition 
                    ,__p_LU2SabIvItXOF98jyUmnRm = transform 
                    ,__p_OEPnOJzVxx5OGBoi3SMEQy = setBehavior 
                };
                _this_ = _state_;
            }
            // Mutable context: the children are written back in place and this instance is
            // returned.
            if (!__context__.IsImmutable)
            {
                __p_AmPBMZ92WeyLlSGL53ReV8 = latestPosition;
                __p_LU2SabIvItXOF98jyUmnRm = transform;
                __p_OEPnOJzVxx5OGBoi3SMEQy = setBehavior;
            }
            return _this_;
        }
        
        /// <summary>
        /// Creates the children in the order Transform, SetBehavior, LatestPosition_C, each with a
        /// sub-context keyed by a document id, a persistent id and a tracing id that match the
        /// field attributes below, then stores them and returns this.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // rather than overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var __context__ = Node_Context;
            var __Transform_FwX2Jt8yhtVOKxyXSTS8pk__ = _VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk.Create(__context__.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "LU6XkpAcYpBIJ17vmPdjAi", 127294u));
            _VL_Skia_.Graphics.Skia.Behaviors.SetBehavior.Experimental._Operations_.Create_H(__context__.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "OEMcSWmNbb3OKGpk8SIPMd", 127302u), out VL.Skia.SetBehavior __SetBehavior_H__);
            var __p_AmPBMZ92WeyLlSGL53ReV8__LatestPosition_C___ = _VL_Skia_.Graphics.Skia.Behaviors.Experimental.LatestPosition_C.Create(__context__.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "AmPPTV05MudGuZTP20EoY7", 127306u));
            var _this_ = this;
            __p_LU2SabIvItXOF98jyUmnRm = __Transform_FwX2Jt8yhtVOKxyXSTS8pk__;
            __p_OEPnOJzVxx5OGBoi3SMEQy = __SetBehavior_H__;
            __p_AmPBMZ92WeyLlSGL53ReV8 = __p_AmPBMZ92WeyLlSGL53ReV8__LatestPosition_C___;
            return _this_;
        }
        
        /// <summary>
        /// Fills the children from their default factories with no per-child sub-context.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)10)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS __CreateDefault__()
        {
            var __context__ = VL.Core.NodeContext.Default;
            var _this_ = this;
            __p_AmPBMZ92WeyLlSGL53ReV8 = _VL_Skia_.Graphics.Skia.Behaviors.Experimental.LatestPosition_C.CreateDefault();
            __p_LU2SabIvItXOF98jyUmnRm = _VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk.CreateDefault();
            // SetBehavior is created with the default node context, so an instance made this way
            // can be updated right away.
            _VL_Skia_.Graphics.Skia.Behaviors.SetBehavior.Experimental._Operations_.Create_H(__context__, out __p_OEPnOJzVxx5OGBoi3SMEQy);
            return _this_;
        }
        
        /// <summary>
        /// Disposes the three children in field order inside the finally block, so the disposals
        /// run even though the try body is empty; each child gets its own
        /// ShieldedDisposeForManagedFields call.
        /// </summary>
        public void Dispose()
        {
            var __context__ = base.__GetContext__();
            try
            {
                
            }
            finally
            {
                // Here we handle the managed resources introduced by nodes in this document.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_AmPBMZ92WeyLlSGL53ReV8);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_LU2SabIvItXOF98jyUmnRm);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_OEPnOJzVxx5OGBoi3SMEQy);
            }
        }
        
        /// <summary>
        /// Explicit interface entry: makes this object's service registry current for the duration
        /// of Dispose when no registry is current, and the using block releases that subscription
        /// afterwards.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (VL.Core.ServiceRegistry.CurrentSubscription subscription = base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        
        /// <summary>
        /// Behavior child; it supplies the position and is the behavior attached to the output
        /// layer.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 127306u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "AmPPTV05MudGuZTP20EoY7", Name = "LatestPosition", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.Graphics.Skia.Behaviors.Experimental.LatestPosition_C __p_AmPBMZ92WeyLlSGL53ReV8;
        
        /// <summary>
        /// Transform child that applies the translation matrix to the input layer.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 127294u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LU6XkpAcYpBIJ17vmPdjAi", Name = "Transform", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk __p_LU2SabIvItXOF98jyUmnRm;
        
        /// <summary>
        /// SetBehavior child that attaches the behavior to the translated layer; Update keeps it as
        /// is.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 127302u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "OEMcSWmNbb3OKGpk8SIPMd", Name = "SetBehavior", IsManaged = true, IsAutoGenerated = true)]
        public VL.Skia.SetBehavior __p_OEPnOJzVxx5OGBoi3SMEQy;
        
        public PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS() : base() {}
        public PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS(VL.Core.NodeContext context, uint identity) : base(context, identity) {}
        
        /// <summary>
        /// Copies the three child fields from other; the immutable paths of Update and __WITH__ use
        /// it to create a new instance.
        /// </summary>
        public PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS(PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS other) : base(other)
        {
            __p_AmPBMZ92WeyLlSGL53ReV8 = other.__p_AmPBMZ92WeyLlSGL53ReV8;
            __p_LU2SabIvItXOF98jyUmnRm = other.__p_LU2SabIvItXOF98jyUmnRm;
            __p_OEPnOJzVxx5OGBoi3SMEQy = other.__p_OEPnOJzVxx5OGBoi3SMEQy;
        }
        
        /// <summary>
        /// Each child is taken from values when the key is present, otherwise from the current
        /// field; the string keys differ from the field names, so each key has to stay paired with
        /// its own field and argument position.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_AmPPTV05MudGuZTP20EoY7", ref __p_AmPBMZ92WeyLlSGL53ReV8), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_LU6XkpAcYpBIJ17vmPdjAi", ref __p_LU2SabIvItXOF98jyUmnRm), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_OEMcSWmNbb3OKGpk8SIPMd", ref __p_OEPnOJzVxx5OGBoi3SMEQy));
        
        /// <summary>
        /// Follows the same copy-or-overwrite rule as Update: in an immutable context it returns a
        /// new instance only when some argument differs from its field, and in a mutable context it
        /// assigns in place.
        /// </summary>
        internal PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS __WITH__(
            _VL_Skia_.Graphics.Skia.Behaviors.Experimental.LatestPosition_C __p_AmPBMZ92WeyLlSGL53ReV8
            ,_VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk __p_LU2SabIvItXOF98jyUmnRm
            ,VL.Skia.SetBehavior __p_OEPnOJzVxx5OGBoi3SMEQy
        )
        {
            var __context__ = base.__GetContext__();
            var _this_ = this;
            if (__context__.IsImmutable && !(System.Collections.Generic.EqualityComparer<Behaviors.Experimental.LatestPosition_C>.Default.Equals(__p_AmPBMZ92WeyLlSGL53ReV8, this.__p_AmPBMZ92WeyLlSGL53ReV8) && System.Collections.Generic.EqualityComparer<Transform_FwX2Jt8yhtVOKxyXSTS8pk>.Default.Equals(__p_LU2SabIvItXOF98jyUmnRm, this.__p_LU2SabIvItXOF98jyUmnRm) && System.Collections.Generic.EqualityComparer<VL.Skia.SetBehavior>.Default.Equals(__p_OEPnOJzVxx5OGBoi3SMEQy, this.__p_OEPnOJzVxx5OGBoi3SMEQy)))
            {
                // The copy constructor carries over the base state; the three assignments then
                // replace the children with the arguments.
                var _state_ = new PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS(this);
                _state_.__p_AmPBMZ92WeyLlSGL53ReV8 = __p_AmPBMZ92WeyLlSGL53ReV8;
                _state_.__p_LU2SabIvItXOF98jyUmnRm = __p_LU2SabIvItXOF98jyUmnRm;
                _state_.__p_OEPnOJzVxx5OGBoi3SMEQy = __p_OEPnOJzVxx5OGBoi3SMEQy;
                _this_ = _state_;
            }
            if (!__context__.IsImmutable)
            {
                this.__p_AmPBMZ92WeyLlSGL53ReV8 = __p_AmPBMZ92WeyLlSGL53ReV8;
                this.__p_LU2SabIvItXOF98jyUmnRm = __p_LU2SabIvItXOF98jyUmnRm;
                this.__p_OEPnOJzVxx5OGBoi3SMEQy = __p_OEPnOJzVxx5OGBoi3SMEQy;
            }
            return _this_;
        }
    }
}

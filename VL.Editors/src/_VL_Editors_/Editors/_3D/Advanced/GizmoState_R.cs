/*
 * Holds a gizmo's state: translation, rotation and scale offsets, the gizmo model, idle and
 * visible flags and an active axis vector. Create and CreateDefault build an object with
 * all-default fields on an immutable node context, then pass it through __WITH__ with each field
 * type's CreateDefault value. Every change goes through __WITH__. On an immutable context it
 * returns this when nothing differs, or else a new instance with the same context and identity; on
 * a mutable context it overwrites the fields in place. Join writes all seven values through that
 * path, Split reads them back out, and Update passes the instance through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using VL.Core;
using _CoreLibBasics_;

using Stride.Core.Mathematics;
using Vector3 = Stride.Core.Mathematics.Vector3;
using Vector2 = Stride.Core.Mathematics.Vector2;
using Vector4 = Stride.Core.Mathematics.Vector4;
using VL;

namespace _VL_Editors_.Editors._3D.Advanced
{
    #pragma warning disable 1591

	/// <summary>
	/// Class GizmoState_R
	/// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 156374, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "EjrtsETNYZOMpElKECWGVG")]
    public class GizmoState_R : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Shared instance returned by CreateDefault; it is filled on the first call and handed out
        /// on every later call.
        /// </summary>
        private static GizmoState_R __DEFAULT__;
    
        /// <summary>
        /// The Name argument gives the display name with a space, while the field and the __With__
        /// dictionary key keep the underscore.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 156384, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Laj6HDgK3u5L7p2pymF0rc", Name="Translation Offset")]
        public Stride.Core.Mathematics.Vector3 Translation_Offset;
    
        [VL.Core.ElementAttribute(TracingId = 156393, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "L2uaT1jrdHoMvnAsFh5GeY", Name="Rotation Offset")]
        public Stride.Core.Mathematics.Vector3 Rotation_Offset;
    
        [VL.Core.ElementAttribute(TracingId = 156400, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "BGGAUav4w4HLCZZqzUkA6m", Name="Scale Offset")]
        public Stride.Core.Mathematics.Vector3 Scale_Offset;
    
        /// <summary>
        /// Unlike the other fields, __WITH__ compares this one by reference, so an equal but
        /// distinct model still counts as a change.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 156432, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "RfwiuGgBYhvPCSfA66a4Be", Name="Gizmo Model")]
        public GizmoModel_R Gizmo_Model;
    
        [VL.Core.ElementAttribute(TracingId = 156444, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SKFhI3fLKDrNHcGLuNczc4")]
        public System.Boolean Idle;
    
        [VL.Core.ElementAttribute(TracingId = 156457, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CbG851U6QpGOMLi8mGrpk8")]
        public System.Boolean Visible;
    
        /// <summary>
        /// Stored and passed through as given; nothing here reads its components.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 156475, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VCRTIuyYgwPMFb0mXtqIOr", Name="Active Axis")]
        public Stride.Core.Mathematics.Vector3 Active_Axis;
    
    
        /// <summary>
        /// The identity goes to the base object, and __WITH__ passes it on unchanged, so every copy
        /// made from this instance keeps it. Every value parameter is optional, and an omitted one
        /// leaves its field at the type default.
        /// </summary>
        public GizmoState_R(VL.Core.NodeContext __context__, uint __identity__,
            Stride.Core.Mathematics.Vector3 Translation_Offset = default(Stride.Core.Mathematics.Vector3),
            Stride.Core.Mathematics.Vector3 Rotation_Offset = default(Stride.Core.Mathematics.Vector3),
            Stride.Core.Mathematics.Vector3 Scale_Offset = default(Stride.Core.Mathematics.Vector3),
            _VL_Editors_.Editors._3D.Advanced.GizmoModel_R Gizmo_Model = default(_VL_Editors_.Editors._3D.Advanced.GizmoModel_R),
            System.Boolean Idle = default(System.Boolean),
            System.Boolean Visible = default(System.Boolean),
            Stride.Core.Mathematics.Vector3 Active_Axis = default(Stride.Core.Mathematics.Vector3)
        ) : base(__context__, __identity__)
        {
            this.Translation_Offset = Translation_Offset;
            this.Rotation_Offset = Rotation_Offset;
            this.Scale_Offset = Scale_Offset;
            this.Gizmo_Model = Gizmo_Model;
            this.Idle = Idle;
            this.Visible = Visible;
            this.Active_Axis = Active_Axis;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field is looked up under its own field name in values, and the current field is
            // used when the key is absent. For example, a dictionary holding only "Visible"
            // changes visibility and keeps the other six values.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector3>(values, "Translation_Offset", ref Translation_Offset), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector3>(values, "Rotation_Offset", ref Rotation_Offset), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector3>(values, "Scale_Offset", ref Scale_Offset), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Editors_.Editors._3D.Advanced.GizmoModel_R>(values, "Gizmo_Model", ref Gizmo_Model), VL.Core.CompilationHelper.GetValueOrExisting<System.Boolean>(values, "Idle", ref Idle), VL.Core.CompilationHelper.GetValueOrExisting<System.Boolean>(values, "Visible", ref Visible), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector3>(values, "Active_Axis", ref Active_Axis));
        }
        
        internal GizmoState_R __WITH__(Stride.Core.Mathematics.Vector3 Translation_Offset, Stride.Core.Mathematics.Vector3 Rotation_Offset, Stride.Core.Mathematics.Vector3 Scale_Offset, _VL_Editors_.Editors._3D.Advanced.GizmoModel_R Gizmo_Model, System.Boolean Idle, System.Boolean Visible, Stride.Core.Mathematics.Vector3 Active_Axis)
        {
            // The context decides the update style: copy-on-change when immutable, in-place
            // mutation otherwise.
            if (base.__GetContext__().IsImmutable)
            {
                // Vectors are compared by value, but the model only by reference. If all seven
                // match, the same instance is returned, so callers can tell that nothing changed
                // from reference equality alone.
                if(Translation_Offset == this.Translation_Offset && Rotation_Offset == this.Rotation_Offset && Scale_Offset == this.Scale_Offset && object.ReferenceEquals(Gizmo_Model, this.Gizmo_Model) && Idle == this.Idle && Visible == this.Visible && Active_Axis == this.Active_Axis)
                    return this;
                else
                    return new GizmoState_R(base.__GetContext__(), base.__GetIdentity__(), Translation_Offset, Rotation_Offset, Scale_Offset, Gizmo_Model, Idle, Visible, Active_Axis);    
            }
            else
            {
                // Mutable path: all fields are overwritten and the same reference is returned, so
                // earlier holders of this object see the new values.
                this.Translation_Offset = Translation_Offset;
                this.Rotation_Offset = Rotation_Offset;
                this.Scale_Offset = Scale_Offset;
                this.Gizmo_Model = Gizmo_Model;
                this.Idle = Idle;
                this.Visible = Visible;
                this.Active_Axis = Active_Axis;
                return this;
            }
        }
    
        [VL.Core.CompilerServices.CreateNew]
        public static GizmoState_R Create(VL.Core.NodeContext Node_Context)
        {
            // Forcing immutability here makes __Create__'s call to __WITH__ produce a new instance
            // whenever a default differs, rather than writing into the object just constructed.
            Node_Context = Node_Context.WithIsImmutable(true);
            // Built with type defaults first (a null model and zero vectors); __Create__ then
            // replaces these with the CreateDefault values.
            var result = new GizmoState_R(Node_Context, VL.Core.VLObject.NewIdentity(), default(Stride.Core.Mathematics.Vector3), default(Stride.Core.Mathematics.Vector3), default(Stride.Core.Mathematics.Vector3), default(_VL_Editors_.Editors._3D.Advanced.GizmoModel_R), default(System.Boolean), default(System.Boolean), default(Stride.Core.Mathematics.Vector3));
            // The returned object may differ from result if any CreateDefault value differs from
            // its type default.
            return result.__Create__(Node_Context);
        }
        
        public GizmoState_R __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // guards against deep chains of nested default creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The argument order follows __WITH__ (translation, rotation, scale, model, idle,
            // visible, axis), not the order used by Join.
            return __WITH__(_CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _VL_Editors_.Editors._3D.Advanced.GizmoModel_R.CreateDefault(), default(System.Boolean), default(System.Boolean), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault());
        }    
    
    	/// <summary>
    	/// Combines a GizmoState V2 Class with individual settings.
    	/// </summary>
    	/// <param name="Gizmo_Model_In">Gizmo Model to create this GizmoState class with.</param>
    	/// <param name="Active_Axis_In">Current Axis State</param>
    	/// <param name="Translation_Offset_In">Translation Offset</param>
    	/// <param name="Rotation_Value_In">Rotation offset value</param>
    	/// <param name="Scale_Offset_In">Scale Offset</param>
    	/// <param name="Visible_In">MAIN GIZMO visible toggle</param>
    	/// <param name="Idle_In">Idle state</param>
        public GizmoState_R Join(_VL_Editors_.Editors._3D.Advanced.GizmoModel_R Gizmo_Model_In, Stride.Core.Mathematics.Vector3 Active_Axis_In, Stride.Core.Mathematics.Vector3 Translation_Offset_In, Stride.Core.Mathematics.Vector3 Rotation_Value_In, Stride.Core.Mathematics.Vector3 Scale_Offset_In, System.Boolean Visible_In, System.Boolean Idle_In)
        {
            // Join takes the model and axis first, but __WITH__ expects the offsets first, so the
            // arguments are reordered here. Rotation_Value_In lands in Rotation_Offset.
            return __WITH__(Translation_Offset_In, Rotation_Value_In, Scale_Offset_In, Gizmo_Model_In, Idle_In, Visible_In, Active_Axis_In);
        }
    
        public GizmoState_R Update()
        {
            // Returns the instance unchanged, with no recomputation.
            return this ;
        }
    
    	/// <summary>
    	/// Splits a GizmoState Class into its model and settings.
    	/// </summary>
    	/// <param name="Gizmo_Model_Out">Gizmo Model that generated this Gizmo State.</param>
    	/// <param name="Active_Axis_Out">Current Axis State</param>
    	/// <param name="Translation_Offset_Out">Translation Offset</param>
    	/// <param name="Rotation_Value_Out">Rotation offset value</param>
    	/// <param name="Scale_Offset_Out">Scale Offset</param>
    	/// <param name="Visible_Out">MAIN GIZMO visible toggle</param>
    	/// <param name="Idle_Out">Idle state</param>
        public GizmoState_R Split(out _VL_Editors_.Editors._3D.Advanced.GizmoModel_R Gizmo_Model_Out, out Stride.Core.Mathematics.Vector3 Active_Axis_Out, out Stride.Core.Mathematics.Vector3 Translation_Offset_Out, out Stride.Core.Mathematics.Vector3 Rotation_Value_Out, out Stride.Core.Mathematics.Vector3 Scale_Offset_Out, out System.Boolean Visible_Out, out System.Boolean Idle_Out)
        {
            {
                // Each field is read once into a local before being assigned to its out parameter.
                // Rotation_Offset is exposed under the name Rotation_Value_Out.
                var __gizmoModel = Gizmo_Model;
                var __activeAxis = Active_Axis;
                var __translation = Translation_Offset;
                var __rotationValue = Rotation_Offset;
                var __scale = Scale_Offset;
                var __visible = Visible;
                var __idle = Idle;
                Gizmo_Model_Out = __gizmoModel;
                Active_Axis_Out = __activeAxis;
                Translation_Offset_Out = __translation;
                Rotation_Value_Out = __rotationValue;
                Scale_Offset_Out = __scale;
                Visible_Out = __visible;
                Idle_Out = __idle;
                // Returning this lets the same object flow on after being split.
                return this;
            }
        }
    
        [VL.Core.CompilerServices.CreateDefault]
        public static GizmoState_R CreateDefault()
        {
            // The ?? caches only a non-null result. Later calls skip __COMPUTE__ and return the
            // same shared object, even if NodeContext.Current has changed.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
            GizmoState_R __COMPUTE__()
            {
                // Uses whatever context is current on the first call, marked immutable so that the
                // shared default is not overwritten in place by __WITH__.
                var Node_Context = VL.Core.NodeContext.Current.WithIsImmutable(true);
                var result = new GizmoState_R(Node_Context, VL.Core.VLObject.NewIdentity(), default(Stride.Core.Mathematics.Vector3), default(Stride.Core.Mathematics.Vector3), default(Stride.Core.Mathematics.Vector3), default(_VL_Editors_.Editors._3D.Advanced.GizmoModel_R), default(System.Boolean), default(System.Boolean), default(Stride.Core.Mathematics.Vector3));
                return result.__CreateDefault__();
            }
        }
    
        public GizmoState_R __CreateDefault__()
        {
            // Same field defaults as __Create__ but without the execution stack check.
            return __WITH__(_CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _VL_Editors_.Editors._3D.Advanced.GizmoModel_R.CreateDefault(), default(System.Boolean), default(System.Boolean), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault());
        }

        /// <summary>
        /// The explicit interface call first makes this instance's context current, then runs the
        /// public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Has an empty body, so disposing releases nothing held by this object.
        /// </summary>
        public void Dispose()
        {
        } 
    }
    #pragma warning restore 1591
}

/*
 * Holds one frame of 2D camera input as a small record: a pan offset, a zoom amount, the point to
 * zoom toward, a reset request and an activity flag. Join builds a record from inputs, Split reads
 * it back out, and Combine adds a further set of inputs onto an existing record so several sources
 * merge into one. Every change goes through __WITH__, which makes a copy when the node context is
 * immutable and edits the fields in place otherwise. The activity flag is stored negated, so the
 * all-default record reads back as idle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using Stride.Core.Mathematics;
using _VL_Cameras_.Editors._2D.Advanced;

namespace _VL_Cameras_.Editors._2D.Advanced
{
    [Serializable]
    [Element(TracingId = 20966u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "RIFycJh98RsNTwGupKrcVf")]
    public class CameraControls_R : VLObject, IDisposable
    {
        [Element(TracingId = 20971u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "TUEMPvsHNwPN81tV6qvE8e", Name = "Pan Delta")]
        public Vector2 Pan_Delta;
        
        [Element(TracingId = 20976u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "HeuzLkrCCHxOUJ2DVsYTD9", Name = "Zoom Delta")]
        public Single Zoom_Delta;
        
        [Element(TracingId = 20979u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "G0alAJzcadsOgJQ0fxzWh2", Name = "Zoom Target")]
        public Vector2 Zoom_Target;
        
        [Element(TracingId = 20981u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "TAseukD8Xr3P3b7r0JzyJ2")]
        public Boolean Reset;
        
        /// <summary>
        /// Stored as the inverse of the Idle pins, so false, the default, means idle.
        /// </summary>
        [Element(TracingId = 20986u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "P2i7ZvNMXKzOlIJEhDOjZy", Name = "Not Idle")]
        public Boolean Not_Idle;
        
        public CameraControls_R(NodeContext __context__, UInt32 __identity__, Vector2 Pan_Delta = default(Vector2), Single Zoom_Delta = default(Single), Vector2 Zoom_Target = default(Vector2), Boolean Reset = default(Boolean), Boolean Not_Idle = default(Boolean)) : base(__context__, __identity__)
        {
            this.Pan_Delta = Pan_Delta;
            this.Zoom_Delta = Zoom_Delta;
            this.Zoom_Target = Zoom_Target;
            this.Reset = Reset;
            this.Not_Idle = Not_Idle;
        }
        
        /// <summary>
        /// Each field is looked up under its C# field name (with underscores, not the display name
        /// with spaces), and the results go through __WITH__, so the same copy-or-edit rule
        /// applies.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, Object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Vector2>(values, "Pan_Delta", ref this.Pan_Delta), VL.Core.CompilationHelper.GetValueOrExisting<Single>(values, "Zoom_Delta", ref this.Zoom_Delta), VL.Core.CompilationHelper.GetValueOrExisting<Vector2>(values, "Zoom_Target", ref this.Zoom_Target), VL.Core.CompilationHelper.GetValueOrExisting<Boolean>(values, "Reset", ref this.Reset), VL.Core.CompilationHelper.GetValueOrExisting<Boolean>(values, "Not_Idle", ref this.Not_Idle));
        }
        
        internal CameraControls_R __WITH__(Vector2 Pan_Delta, Single Zoom_Delta, Vector2 Zoom_Target, Boolean Reset, Boolean Not_Idle)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // When nothing changed, the same instance comes back and no new object is
                // allocated.
                if (Pan_Delta == this.Pan_Delta && Zoom_Delta == this.Zoom_Delta && Zoom_Target == this.Zoom_Target && Reset == this.Reset && Not_Idle == this.Not_Idle)
                {
                    return this;
                }
                // The copy takes over this record's context and identity instead of drawing a new
                // identity.
                return new CameraControls_R(this.__GetContext__(), this.__GetIdentity__(), Pan_Delta, Zoom_Delta, Zoom_Target, Reset, Not_Idle);
            }
            else
            {
                this.Pan_Delta = Pan_Delta;
                this.Zoom_Delta = Zoom_Delta;
                this.Zoom_Target = Zoom_Target;
                this.Reset = Reset;
                this.Not_Idle = Not_Idle;
                return this;
            }
        }
        
        [CreateNew()]
        public static CameraControls_R Create(NodeContext Node_Context)
        {
            // Forcing an immutable context makes every later Join or Combine on this record return
            // a new object instead of editing it.
            Node_Context = Node_Context.WithIsImmutable(true);
            CameraControls_R obj = new CameraControls_R(Node_Context, NewIdentity(), default(Vector2), default(Single), default(Vector2), default(Boolean), default(Boolean));
            return obj.__Create__(Node_Context);
        }
        
        public CameraControls_R __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing when the stack is
            // nearly exhausted.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __WITH__(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(Single), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(Boolean), default(Boolean));
        }
        
        public CameraControls_R Update()
        {
            return this;
        }
        
        public CameraControls_R Join(Vector2 Pan_Delta_In, Single Zoom_Delta_In, Vector2 Zoom_Target_In, Boolean Reset_In, Boolean Idle_In)
        {
            // Idle_In is negated on the way in, e.g. Idle_In = true stores Not_Idle = false.
            return __WITH__(Pan_Delta_In, Zoom_Delta_In, Zoom_Target_In, Reset_In, !Idle_In);
        }
        
        public CameraControls_R Split(out Vector2 Pan_Delta_Out, out Single Zoom_Delta_Out, out Vector2 Zoom_Target_Out, out Boolean Reset_Out, out Boolean Idle_Out)
        {
            Pan_Delta_Out = this.Pan_Delta;
            Zoom_Delta_Out = this.Zoom_Delta;
            Zoom_Target_Out = this.Zoom_Target;
            Reset_Out = this.Reset;
            // Negating again gives back the Idle value that Join was given.
            Idle_Out = !this.Not_Idle;
            return this;
        }
        
        /// <summary>
        /// Idle_In defaults to true when unset, so a source that says nothing about activity leaves
        /// the stored flag as it is.
        /// </summary>
        public CameraControls_R Combine(Vector2 Pan_Delta_In, Single Zoom_Delta_In, Vector2 Zoom_Target_In, Boolean Reset_In, [SerializedDefaultValue("True", false)]Boolean Idle_In)
        {
            // The vectors and the zoom are summed: pan (1,0) onto a stored (2,3) gives (3,3), and
            // Zoom_Target is added the same way. Reset is set if either side asks for it. The flag
            // works out to !Idle_In | Not_Idle, so the result is busy when either side is busy.
            return __WITH__(Pan_Delta_In + this.Pan_Delta, Zoom_Delta_In + this.Zoom_Delta, Zoom_Target_In + this.Zoom_Target, Reset_In | this.Reset, !(Idle_In & !this.Not_Idle));
        }
        
        [CreateDefault()]
        public static CameraControls_R CreateDefault()
        {
            CameraControls_R __COMPUTE__()
            {
                CameraControls_R obj = new CameraControls_R(NodeContext.Current.WithIsImmutable(true), NewIdentity(), default(Vector2), default(Single), default(Vector2), default(Boolean), default(Boolean));
                return obj.__CreateDefault__();
            }
            // Built once, on the first call, under whatever NodeContext.Current is at that moment;
            // later calls return that cached instance.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public CameraControls_R __CreateDefault__()
        {
            return __WITH__(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(Single), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(Boolean), default(Boolean));
        }
        
        static CameraControls_R __DEFAULT__;
        
        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this record's context current before running the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

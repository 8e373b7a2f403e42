/*
 * Holds one frame's camera-control input as an immutable record: longitude, latitude, FOV and
 * distance deltas, a 2D interest delta, a reset flag and an activity flag. Join builds a record
 * from input pins, Split reads it back out, and Combine merges another input into an existing
 * record by adding the deltas and OR-ing the flags. Every update goes through __WITH__, which
 * returns the same instance when nothing changed and a copy with the same context and identity
 * when the context is immutable. The activity flag is stored as Not_Idle but read and written as
 * Idle at the Join, Split and Combine pins.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Core.Import;
using Stride.Core.Mathematics;


namespace _VL_Cameras_.Editors._3D.Advanced.Experimental
{
    #pragma warning disable 1591
    
    
    
    /// <summary>
    /// Create and CreateDefault both force an immutable NodeContext, so instances built through
    /// them are never changed in place by __WITH__.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 32050U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "TnZ4T1hma1PPGP2khAxWhw")]
    public class CameraControls_R : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// The five delta fields are per-update amounts; Combine adds them to another input's
        /// deltas rather than replacing them.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 32067U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "V8dWdLIU14jMGbNfEAm5Po", Name = "Longitude Delta")]
        public float Longitude_Delta;
        
        [VL.Core.ElementAttribute(TracingId = 32075U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "GAkbCT5kMpfN2oS6sUcquR", Name = "Latitude Delta")]
        public float Latitude_Delta;
        
        [VL.Core.ElementAttribute(TracingId = 32082U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "NlSbbxsrGwLPseprPCkgGH", Name = "FOV Delta")]
        public float FOV_Delta;
        
        [VL.Core.ElementAttribute(TracingId = 32090U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "CcEJHbs2zCVPqWNRWN1Ws4", Name = "Interest Delta")]
        public Vector2 Interest_Delta;
        
        [VL.Core.ElementAttribute(TracingId = 32097U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "AbMKOT2krA4MLd8gtw0Pb8", Name = "Distance Delta")]
        public float Distance_Delta;
        
        /// <summary>
        /// Combine merges this flag by OR, so one true Reset among the combined inputs keeps the
        /// result true.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 32104U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Mg8OmJKocZRM6i7uipROtM")]
        public bool Reset;
        
        /// <summary>
        /// Stored inverted relative to the Idle pins, so a default record with Not_Idle false reads
        /// as Idle true through Split.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 32111U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "N7XliBYW10wPlqHR78wO5R", Name = "Not Idle")]
        public bool Not_Idle;
        
        /// <summary>
        /// Stores the arguments unchecked; whether later __WITH__ calls copy or mutate depends only
        /// on the IsImmutable flag of __context__.
        /// </summary>
        public CameraControls_R(NodeContext __context__, uint __identity__, float Longitude_Delta = default(float), float Latitude_Delta = default(float), float FOV_Delta = default(float), Vector2 Interest_Delta = default(Vector2), float Distance_Delta = default(float), bool Reset = default(bool), bool Not_Idle = default(bool)) : 
                base(__context__, __identity__)
        {
            this.Longitude_Delta = Longitude_Delta;
            this.Latitude_Delta = Latitude_Delta;
            this.FOV_Delta = FOV_Delta;
            this.Interest_Delta = Interest_Delta;
            this.Distance_Delta = Distance_Delta;
            this.Reset = Reset;
            this.Not_Idle = Not_Idle;
        }
        
        /// <summary>
        /// Each value is looked up under its field's nameof name, for example "Longitude_Delta"
        /// rather than the display name "Longitude Delta".
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<float>(values, nameof(Longitude_Delta), ref this.Longitude_Delta), CompilationHelper.GetValueOrExisting<float>(values, nameof(Latitude_Delta), ref this.Latitude_Delta), CompilationHelper.GetValueOrExisting<float>(values, nameof(FOV_Delta), ref this.FOV_Delta), CompilationHelper.GetValueOrExisting<Vector2>(values, nameof(Interest_Delta), ref this.Interest_Delta), CompilationHelper.GetValueOrExisting<float>(values, nameof(Distance_Delta), ref this.Distance_Delta), CompilationHelper.GetValueOrExisting<bool>(values, nameof(Reset), ref this.Reset), CompilationHelper.GetValueOrExisting<bool>(values, nameof(Not_Idle), ref this.Not_Idle));
        }
        
        /// <summary>
        /// Central update path for every public operation here; callers must use its return value,
        /// because with an immutable context the receiver is left untouched.
        /// </summary>
        internal CameraControls_R __WITH__(float Longitude_Delta, float Latitude_Delta, float FOV_Delta, Vector2 Interest_Delta, float Distance_Delta, bool Reset, bool Not_Idle)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // Floats are compared with ==, so a NaN field never equals itself and always
                // yields a new instance, while 0 and -0 count as equal.
                if ((((((((Longitude_Delta == this.Longitude_Delta) 
                            && (Latitude_Delta == this.Latitude_Delta)) 
                            && (FOV_Delta == this.FOV_Delta)) 
                            && (Interest_Delta == this.Interest_Delta)) 
                            && (Distance_Delta == this.Distance_Delta)) 
                            && (Reset == this.Reset)) 
                            && (Not_Idle == this.Not_Idle)))
                {
                    // Returning the same reference lets downstream code treat reference equality
                    // as "unchanged".
                    return this;
                }
                // The copy keeps this instance's context and identity, so it stands for the same
                // element.
                return new CameraControls_R(this.__GetContext__(), this.__GetIdentity__(), Longitude_Delta, Latitude_Delta, FOV_Delta, Interest_Delta, Distance_Delta, Reset, Not_Idle);
            }
            // Mutable context: fields are overwritten in place and the same reference is returned.
            this.Longitude_Delta = Longitude_Delta;
            this.Latitude_Delta = Latitude_Delta;
            this.FOV_Delta = FOV_Delta;
            this.Interest_Delta = Interest_Delta;
            this.Distance_Delta = Distance_Delta;
            this.Reset = Reset;
            this.Not_Idle = Not_Idle;
            return this;
        }
        
        [CreateNewAttribute()]
        public static CameraControls_R Create(NodeContext Node_Context)
        {
            // Forcing immutability here means the result of Create is copied, not mutated, on
            // every later Join or Combine.
            Node_Context = Node_Context.WithIsImmutable(true);
            var __result__ = new CameraControls_R(Node_Context, NewIdentity(), default(float), default(float), default(float), default(Vector2), default(float), default(bool), default(bool));
            // __Create__ reuses __WITH__, so if the default values match the constructor's, this
            // same object is returned.
            return __result__.__Create__(Node_Context);
        }
        
        public CameraControls_R __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __WITH__(default(float), default(float), default(float), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(float), default(bool), default(bool));
        }
        
        /// <summary>
        /// Builds a record straight from input pins, discarding the previous field values.
        /// </summary>
        public CameraControls_R Join(float Longitude_Delta_In, float Latitude_Delta_In, float FOV_Delta_In, Vector2 Interest_Delta_In, float Distance_Delta_In, bool Reset_In, bool Idle_In)
        {
            var Not_Idle_In = (Idle_In 
                        || (false));
            // The stored flag is the negation of Idle_In: Idle_In true gives Not_Idle false, and
            // Idle_In false gives Not_Idle true.
            Not_Idle_In = (!Idle_In 
                        || (false));
            return __WITH__(Longitude_Delta_In, Latitude_Delta_In, FOV_Delta_In, Interest_Delta_In, Distance_Delta_In, Reset_In, Not_Idle_In);
        }
        
        /// <summary>
        /// Returns this unchanged; the outputs are plain copies of the fields except Idle_Out,
        /// which is recomputed.
        /// </summary>
        public CameraControls_R Split(out float Longitude_Delta_Out, out float Latitude_Delta_Out, out float FOV_Delta_Out, out Vector2 Interest_Delta_Out, out float Distance_Delta_Out, out bool Reset_Out, out bool Idle_Out)
        {
            var Longitude_Delta = this.Longitude_Delta;
            var Latitude_Delta = this.Latitude_Delta;
            var FOV_Delta = this.FOV_Delta;
            var Interest_Delta = this.Interest_Delta;
            var Distance_Delta = this.Distance_Delta;
            var Reset = this.Reset;
            var Not_Idle = this.Not_Idle;
            var Idle = ((Not_Idle) 
                        || (false));
            // Undoes the inversion from Join, so Join then Split gives back the original Idle_In.
            Idle = ((!Not_Idle) 
                        || (false));
            Longitude_Delta_Out = Longitude_Delta;
            Latitude_Delta_Out = Latitude_Delta;
            FOV_Delta_Out = FOV_Delta;
            Interest_Delta_Out = Interest_Delta;
            Distance_Delta_Out = Distance_Delta;
            Reset_Out = Reset;
            Idle_Out = Idle;
            return this;
        }
        
        /// <summary>
        /// Idle_In defaults to true when the pin is unconnected, so an unwired input does not mark
        /// the merged record active.
        /// </summary>
        public CameraControls_R Combine(float Longitude_Delta_In, float Latitude_Delta_In, float FOV_Delta_In, Vector2 Interest_Delta_In, float Distance_Delta_In, bool Reset_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Idle_In)
        {
            var Longitude_Delta = this.Longitude_Delta;
            var Latitude_Delta = this.Latitude_Delta;
            var FOV_Delta = this.FOV_Delta;
            var Interest_Delta = this.Interest_Delta;
            var Distance_Delta = this.Distance_Delta;
            var Reset = this.Reset;
            var Not_Idle = this.Not_Idle;
            // Example: a stored Longitude_Delta of 0.5 and an input of 0.25 give 0.75; float
            // addition can overflow to infinity on huge values.
            Longitude_Delta_In = Longitude_Delta_In+Longitude_Delta;
            Latitude_Delta_In = Latitude_Delta_In+Latitude_Delta;
            FOV_Delta_In = FOV_Delta_In+FOV_Delta;
            Interest_Delta_In = Vector2.Add(Interest_Delta_In, Interest_Delta);
            Distance_Delta_In = Distance_Delta_In+Distance_Delta;
            // Reset becomes true if either side requests it.
            Reset_In = (Reset_In 
                        || Reset);
            var Not_Idle_Neg = ((Not_Idle) 
                        || (false));
            // Not_Idle_Neg is whether this record is idle.
            Not_Idle_Neg = (!Not_Idle 
                        || (false));
            // The merged record is idle only when both the input and this record are idle; for
            // example this record active (Not_Idle true) with Idle_In true gives Idle_In false.
            Idle_In = ((Idle_In) 
                        && (Not_Idle_Neg));
            var Not_Idle_In = ((Idle_In) 
                        || false);
            // Converted back to the stored inverted form, so the example above stores Not_Idle
            // true.
            Not_Idle_In = (!Idle_In 
                        || (false));
            return __WITH__(Longitude_Delta_In, Latitude_Delta_In, FOV_Delta_In, Interest_Delta_In, Distance_Delta_In, Reset_In, Not_Idle_In);
        }
        
        /// <summary>
        /// Lazily filled cache shared by every caller of CreateDefault.
        /// </summary>
        private static CameraControls_R __DEFAULT__;
        
        [CreateDefaultAttribute()]
        public static CameraControls_R CreateDefault()
        {
            CameraControls_R __COMPUTE__()
            {
                // NodeContext.Current is read only on the first call; later calls return that
                // first instance whatever context is current then.
                var __result__ = new CameraControls_R(VL.Core.NodeContext.Current.WithIsImmutable(true), NewIdentity(), default(float), default(float), default(float), default(Vector2), default(float), default(bool), default(bool));
                return __result__.__CreateDefault__();
            }
            // ?? computes the default once and then hands back the same reference, so callers must
            // not rely on it being a fresh object.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        /// <summary>
        /// Resets every field to its default through __WITH__, so the usual copy-or-mutate rule
        /// applies.
        /// </summary>
        public CameraControls_R __CreateDefault__()
        {
            return __WITH__(default(float), default(float), default(float), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), default(float), default(bool), default(bool));
        }
        
        #region Disposing
        
        /// <summary>
        /// Holds no resources and does nothing.
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // The explicit interface version makes this object's context current before calling
            // the public Dispose.
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
        
        #endregion
    }
}

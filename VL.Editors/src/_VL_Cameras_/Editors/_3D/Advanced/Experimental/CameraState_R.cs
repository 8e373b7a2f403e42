/*
 * Holds a camera's output state as an immutable record: view, projection, view-projection and
 * inverse view matrices, position, interest point, FOV, distance, layout and viewport selection,
 * plus activity and hover flags. Join builds a record from pins and Split reads it back; both go
 * through __WITH__, which returns the same instance when nothing changed and a copy with the same
 * context and identity when the context is immutable. Two flags are stored inverted, Not_Idle and
 * Renderer_Not_Hovered, while the pins use Idle and Renderer Hovered. Create and CreateDefault
 * fill the matrices and vectors from the library's default Matrix and Vector3 operations rather
 * than plain zero structs.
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
    /// Instances built through Create or CreateDefault carry an immutable NodeContext, so every
    /// later update produces a copy instead of changing fields.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 33938U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "JpFO6ISBkdXLIiLSpG6ZsD")]
    public class CameraState_R : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// The matrix fields are stored as given; nothing here checks that View_Projection, View,
        /// Projection and Inverse_View agree with each other.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 33947U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Nm6OHPCPkNIMwE9nDDocHi", Name = "View Projection")]
        public Matrix View_Projection;
        
        [VL.Core.ElementAttribute(TracingId = 33964U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "AVxAB1yfdY8PjXx8F2IGFC")]
        public Matrix View;
        
        [VL.Core.ElementAttribute(TracingId = 33981U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "SvSK9yzQvcQLfucLFVSsFz")]
        public Matrix Projection;
        
        [VL.Core.ElementAttribute(TracingId = 33991U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "KgC067wusxKOf7tWlTbp4B", Name = "Inverse View")]
        public Matrix Inverse_View;
        
        /// <summary>
        /// Position and Interest are independent values; neither Distance nor the matrices are
        /// derived from them here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 34018U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "JdDvD63r1mgP1ROXsLr7xm")]
        public Vector3 Position;
        
        [VL.Core.ElementAttribute(TracingId = 34030U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "Jys9BFf2HLfMLD3T4hch56")]
        public Vector3 Interest;
        
        [VL.Core.ElementAttribute(TracingId = 34044U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "PWrLaLqG6NnNWNFIW0OPHn")]
        public float FOV;
        
        [VL.Core.ElementAttribute(TracingId = 34051U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "TZ9Ou6JZGhqNuYi7xeNIef")]
        public float Distance;
        
        /// <summary>
        /// Copied through unchanged by Join and Split; only __WITH__'s equality check looks at it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 34062U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "CzniDgoJ0zrPnfcQ4Wq0B9", Name = "Four Rooms")]
        public bool Four_Rooms;
        
        /// <summary>
        /// An int stored without range checks, so any value a caller passes survives Join and
        /// Split.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 34073U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "HR4Q79v2Oj2OW9a4gyXuCZ", Name = "Active Viewport")]
        public int Active_Viewport;
        
        /// <summary>
        /// Stored inverted relative to the Idle pins; a record with Not_Idle false reads as Idle
        /// true.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 34084U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "HRkgbuEMdtPPoym6gCWyzy", Name = "Not Idle")]
        public bool Not_Idle;
        
        /// <summary>
        /// Stored inverted relative to the Renderer Hovered pins; a default record with false here
        /// reads as Renderer_Hovered true through Split.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 34646U, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "LJdASOKAod9LkkZo3raU66", Name = "Renderer Not Hovered")]
        public bool Renderer_Not_Hovered;
        
        /// <summary>
        /// Arguments are stored unchecked; the context's IsImmutable flag alone decides whether
        /// __WITH__ later copies or mutates.
        /// </summary>
        public CameraState_R(NodeContext __context__, uint __identity__, Matrix View_Projection = default(Matrix), Matrix View = default(Matrix), Matrix Projection = default(Matrix), Matrix Inverse_View = default(Matrix), Vector3 Position = default(Vector3), Vector3 Interest = default(Vector3), float FOV = default(float), float Distance = default(float), bool Four_Rooms = default(bool), int Active_Viewport = default(int), bool Not_Idle = default(bool), bool Renderer_Not_Hovered = default(bool)) : 
                base(__context__, __identity__)
        {
            this.View_Projection = View_Projection;
            this.View = View;
            this.Projection = Projection;
            this.Inverse_View = Inverse_View;
            this.Position = Position;
            this.Interest = Interest;
            this.FOV = FOV;
            this.Distance = Distance;
            this.Four_Rooms = Four_Rooms;
            this.Active_Viewport = Active_Viewport;
            this.Not_Idle = Not_Idle;
            this.Renderer_Not_Hovered = Renderer_Not_Hovered;
        }
        
        /// <summary>
        /// Looks up each value under its field's nameof name, for example "Renderer_Not_Hovered"
        /// rather than the display name "Renderer Not Hovered".
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Matrix>(values, nameof(View_Projection), ref this.View_Projection), CompilationHelper.GetValueOrExisting<Matrix>(values, nameof(View), ref this.View), CompilationHelper.GetValueOrExisting<Matrix>(values, nameof(Projection), ref this.Projection), CompilationHelper.GetValueOrExisting<Matrix>(values, nameof(Inverse_View), ref this.Inverse_View), CompilationHelper.GetValueOrExisting<Vector3>(values, nameof(Position), ref this.Position), CompilationHelper.GetValueOrExisting<Vector3>(values, nameof(Interest), ref this.Interest), CompilationHelper.GetValueOrExisting<float>(values, nameof(FOV), ref this.FOV), CompilationHelper.GetValueOrExisting<float>(values, nameof(Distance), ref this.Distance), CompilationHelper.GetValueOrExisting<bool>(values, nameof(Four_Rooms), ref this.Four_Rooms), CompilationHelper.GetValueOrExisting<int>(values, nameof(Active_Viewport), ref this.Active_Viewport), CompilationHelper.GetValueOrExisting<bool>(values, nameof(Not_Idle), ref this.Not_Idle), CompilationHelper.GetValueOrExisting<bool>(values, nameof(Renderer_Not_Hovered), ref this.Renderer_Not_Hovered));
        }
        
        /// <summary>
        /// Every change goes through here; callers must keep the returned reference, because an
        /// immutable receiver is never modified.
        /// </summary>
        internal CameraState_R __WITH__(Matrix View_Projection, Matrix View, Matrix Projection, Matrix Inverse_View, Vector3 Position, Vector3 Interest, float FOV, float Distance, bool Four_Rooms, int Active_Viewport, bool Not_Idle, bool Renderer_Not_Hovered)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // Matrices are compared with EqualityComparer<Matrix>.Default and the remaining
                // fields with ==, so a NaN float in FOV or Distance never matches and always
                // forces a new instance.
                if ((((((((((((EqualityComparer<Matrix>.Default.Equals(View_Projection, this.View_Projection) 
                            && EqualityComparer<Matrix>.Default.Equals(View, this.View)) 
                            && EqualityComparer<Matrix>.Default.Equals(Projection, this.Projection)) 
                            && EqualityComparer<Matrix>.Default.Equals(Inverse_View, this.Inverse_View)) 
                            && (Position == this.Position)) 
                            && (Interest == this.Interest)) 
                            && (FOV == this.FOV)) 
                            && (Distance == this.Distance)) 
                            && (Four_Rooms == this.Four_Rooms)) 
                            && (Active_Viewport == this.Active_Viewport)) 
                            && (Not_Idle == this.Not_Idle)) 
                            && (Renderer_Not_Hovered == this.Renderer_Not_Hovered)))
                {
                    // The same reference signals "no change" to consumers that compare by
                    // reference.
                    return this;
                }
                // The copy keeps the original context and identity, so it still represents the
                // same element.
                return new CameraState_R(this.__GetContext__(), this.__GetIdentity__(), View_Projection, View, Projection, Inverse_View, Position, Interest, FOV, Distance, Four_Rooms, Active_Viewport, Not_Idle, Renderer_Not_Hovered);
            }
            // Mutable context: all twelve fields are overwritten in place and this is returned.
            this.View_Projection = View_Projection;
            this.View = View;
            this.Projection = Projection;
            this.Inverse_View = Inverse_View;
            this.Position = Position;
            this.Interest = Interest;
            this.FOV = FOV;
            this.Distance = Distance;
            this.Four_Rooms = Four_Rooms;
            this.Active_Viewport = Active_Viewport;
            this.Not_Idle = Not_Idle;
            this.Renderer_Not_Hovered = Renderer_Not_Hovered;
            return this;
        }
        
        [CreateNewAttribute()]
        public static CameraState_R Create(NodeContext Node_Context)
        {
            // Forcing immutability means Join on the created record returns a copy and leaves the
            // original as it was.
            Node_Context = Node_Context.WithIsImmutable(true);
            var __result__ = new CameraState_R(Node_Context, NewIdentity(), default(Matrix), default(Matrix), default(Matrix), default(Matrix), default(Vector3), default(Vector3), default(float), default(float), default(bool), default(int), default(bool), default(bool));
            // __Create__ goes through __WITH__, so whether this object or a copy comes back
            // depends on whether the library defaults differ from the constructor's zero values.
            return __result__.__Create__(Node_Context);
        }
        
        public CameraState_R __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException on a nearly full stack instead of
            // overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Matrices and vectors come from the core library's default operations, while the
            // scalars, flags and viewport index are C# defaults (0, false).
            return __WITH__(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), default(float), default(float), default(bool), default(int), default(bool), default(bool));
        }
        
        /// <summary>
        /// Replaces all fields with the pin values; the previous state is not merged, unlike
        /// CameraControls_R.Combine.
        /// </summary>
        public CameraState_R Join(Matrix View_Projection_In, Matrix View_In, Matrix Projection_In, Matrix Inverse_View_In, Vector3 Position_In, Vector3 Interest_In, float FOV_In, float Distance_In, bool Four_Rooms_In, int Active_Viewport_In, bool Renderer_Hovered_In, bool Idle_In)
        {
            var Renderer_Not_Hovered_In = (Renderer_Hovered_In 
                        || (false));
            // Stored as the negation of the pin: Renderer_Hovered_In true gives
            // Renderer_Not_Hovered false.
            Renderer_Not_Hovered_In = (!Renderer_Hovered_In 
                        || (false));
            var Not_Idle_In = (Idle_In 
                        || (false));
            // Same inversion for activity: Idle_In false gives Not_Idle true.
            Not_Idle_In = (!Idle_In 
                        || (false));
            // __WITH__ takes Not_Idle before Renderer_Not_Hovered, the reverse of the pin order,
            // so the arguments are swapped here on purpose.
            return __WITH__(View_Projection_In, View_In, Projection_In, Inverse_View_In, Position_In, Interest_In, FOV_In, Distance_In, Four_Rooms_In, Active_Viewport_In, Not_Idle_In, Renderer_Not_Hovered_In);
        }
        
        /// <summary>
        /// Returns this unchanged and copies the fields into the outputs, inverting the two stored
        /// flags back into their pin meanings.
        /// </summary>
        public CameraState_R Split(out Matrix View_Projection_Out, out Matrix View_Out, out Matrix Projection_Out, out Matrix Inverse_View_Out, out Vector3 Position_Out, out Vector3 Interest_Out, out float FOV_Out, out float Distance_Out, out bool Four_Rooms_Out, out int Active_Viewport_Out, out bool Renderer_Hovered_Out, out bool Idle_Out)
        {
            var View_Projection = this.View_Projection;
            var View = this.View;
            var Projection = this.Projection;
            var Inverse_View = this.Inverse_View;
            var Position = this.Position;
            var Interest = this.Interest;
            var FOV = this.FOV;
            var Distance = this.Distance;
            var Four_Rooms = this.Four_Rooms;
            var Active_Viewport = this.Active_Viewport;
            var Renderer_Not_Hovered = this.Renderer_Not_Hovered;
            var Not_Idle = this.Not_Idle;
            var Renderer_Hovered = ((Renderer_Not_Hovered) 
                        || (false));
            // Undoes Join's inversion: a stored Renderer_Not_Hovered of false gives
            // Renderer_Hovered true.
            Renderer_Hovered = ((!Renderer_Not_Hovered) 
                        || (false));
            var Idle = ((Not_Idle) 
                        || (false));
            // Likewise Not_Idle false gives Idle true, so Join followed by Split returns the
            // original Idle_In.
            Idle = ((!Not_Idle) 
                        || (false));
            View_Projection_Out = View_Projection;
            View_Out = View;
            Projection_Out = Projection;
            Inverse_View_Out = Inverse_View;
            Position_Out = Position;
            Interest_Out = Interest;
            FOV_Out = FOV;
            Distance_Out = Distance;
            Four_Rooms_Out = Four_Rooms;
            Active_Viewport_Out = Active_Viewport;
            Renderer_Hovered_Out = Renderer_Hovered;
            Idle_Out = Idle;
            return this;
        }
        
        /// <summary>
        /// Lazily filled cache shared by every caller of CreateDefault.
        /// </summary>
        private static CameraState_R __DEFAULT__;
        
        [CreateDefaultAttribute()]
        public static CameraState_R CreateDefault()
        {
            CameraState_R __COMPUTE__()
            {
                // NodeContext.Current is read only on the first call, and that instance is reused
                // afterwards whatever context is current.
                var __result__ = new CameraState_R(VL.Core.NodeContext.Current.WithIsImmutable(true), NewIdentity(), default(Matrix), default(Matrix), default(Matrix), default(Matrix), default(Vector3), default(Vector3), default(float), default(float), default(bool), default(int), default(bool), default(bool));
                return __result__.__CreateDefault__();
            }
            // Computes the default once and then returns the same reference, so callers must not
            // treat it as a fresh object.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        /// <summary>
        /// Resets to the same values as __Create__, through __WITH__, so the copy-or-mutate rule
        /// still applies.
        /// </summary>
        public CameraState_R __CreateDefault__()
        {
            return __WITH__(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault(), default(float), default(float), default(bool), default(int), default(bool), default(bool));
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

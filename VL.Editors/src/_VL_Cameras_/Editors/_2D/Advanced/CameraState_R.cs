/*
 * Carries the resulting state of a 2D camera: a view matrix, its inverse, a zoom value, and flags
 * for whether the camera is active and whether the renderer is hovered. Join packs these from
 * inputs and Split unpacks them. Both route changes through __WITH__, which makes a new record in
 * an immutable context and overwrites the fields in a mutable one. Both flags are stored negated
 * relative to the pins, so a default record reports idle and hovered.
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
    [Element(TracingId = 22117u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "LoFN5ZaM9SYOwk6ntuwxnm")]
    public class CameraState_R : VLObject, IDisposable
    {
        [Element(TracingId = 22129u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "PL4xoskVjAlPxqDzoEYpVG")]
        public Matrix View;
        
        /// <summary>
        /// Kept as its own field. Nothing here derives it from View, so whoever calls Join must
        /// pass a matching pair.
        /// </summary>
        [Element(TracingId = 22133u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "GwbNxZ6GW5ZQRsB2Z98CNt", Name = "Inverse View")]
        public Matrix Inverse_View;
        
        [Element(TracingId = 22137u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "OW9YSbnQ27ZMcipIT0qH45")]
        public Single Zoom;
        
        [Element(TracingId = 22139u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "SlIKZ2n3zFHNKcj8k4m4sq", Name = "Not Idle")]
        public Boolean Not_Idle;
        
        /// <summary>
        /// Stored negated, so false, the default, reads back from Split as Renderer_Hovered = true.
        /// </summary>
        [Element(TracingId = 22343u, DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "I5LX2NJRGscONimG29ilBK", Name = "Renderer Not Hovered")]
        public Boolean Renderer_Not_Hovered;
        
        public CameraState_R(NodeContext __context__, UInt32 __identity__, Matrix View = default(Matrix), Matrix Inverse_View = default(Matrix), Single Zoom = default(Single), Boolean Not_Idle = default(Boolean), Boolean Renderer_Not_Hovered = default(Boolean)) : base(__context__, __identity__)
        {
            this.View = View;
            this.Inverse_View = Inverse_View;
            this.Zoom = Zoom;
            this.Not_Idle = Not_Idle;
            this.Renderer_Not_Hovered = Renderer_Not_Hovered;
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, Object> values)
        {
            // Each field is looked up by its C# field name, and the result passes through
            // __WITH__, so it is copied or edited in place depending on the context.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Matrix>(values, "View", ref this.View), VL.Core.CompilationHelper.GetValueOrExisting<Matrix>(values, "Inverse_View", ref this.Inverse_View), VL.Core.CompilationHelper.GetValueOrExisting<Single>(values, "Zoom", ref this.Zoom), VL.Core.CompilationHelper.GetValueOrExisting<Boolean>(values, "Not_Idle", ref this.Not_Idle), VL.Core.CompilationHelper.GetValueOrExisting<Boolean>(values, "Renderer_Not_Hovered", ref this.Renderer_Not_Hovered));
        }
        
        internal CameraState_R __WITH__(Matrix View, Matrix Inverse_View, Single Zoom, Boolean Not_Idle, Boolean Renderer_Not_Hovered)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // Matrices are compared through EqualityComparer<Matrix>.Default, and this
                // instance is reused only when all five fields match.
                if (EqualityComparer<Matrix>.Default.Equals(View, this.View) && EqualityComparer<Matrix>.Default.Equals(Inverse_View, this.Inverse_View) && Zoom == this.Zoom && Not_Idle == this.Not_Idle && Renderer_Not_Hovered == this.Renderer_Not_Hovered)
                {
                    return this;
                }
                return new CameraState_R(this.__GetContext__(), this.__GetIdentity__(), View, Inverse_View, Zoom, Not_Idle, Renderer_Not_Hovered);
            }
            else
            {
                this.View = View;
                this.Inverse_View = Inverse_View;
                this.Zoom = Zoom;
                this.Not_Idle = Not_Idle;
                this.Renderer_Not_Hovered = Renderer_Not_Hovered;
                return this;
            }
        }
        
        [CreateNew()]
        public static CameraState_R Create(NodeContext Node_Context)
        {
            // The immutable context makes every later Join on this record produce a new object.
            Node_Context = Node_Context.WithIsImmutable(true);
            CameraState_R obj = new CameraState_R(Node_Context, NewIdentity(), default(Matrix), default(Matrix), default(Single), default(Boolean), default(Boolean));
            return obj.__Create__(Node_Context);
        }
        
        public CameraState_R __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Both matrices start from the core library's default matrix, Zoom starts at 0, and
            // both stored flags start false.
            return __WITH__(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), default(Single), default(Boolean), default(Boolean));
        }
        
        /// <summary>
        /// Does no work and returns the same record.
        /// </summary>
        public CameraState_R Update()
        {
            return this;
        }
        
        public CameraState_R Join(Matrix View_In, Matrix Inverse_View_In, Single Zoom_In, Boolean Idle_In, Boolean Renderer_Hovered_In)
        {
            // Example: Idle_In = false and Renderer_Hovered_In = true store Not_Idle = true and
            // Renderer_Not_Hovered = false.
            return __WITH__(View_In, Inverse_View_In, Zoom_In, !Idle_In, !Renderer_Hovered_In);
        }
        
        public CameraState_R Split(out Matrix View_Out, out Matrix Inverse_View_Out, out Single Zoom_Out, out Boolean Idle_Out, out Boolean Renderer_Hovered_Out)
        {
            View_Out = this.View;
            Inverse_View_Out = this.Inverse_View;
            Zoom_Out = this.Zoom;
            Idle_Out = !this.Not_Idle;
            // These negations undo the ones in Join, so Split returns the values Join received.
            Renderer_Hovered_Out = !this.Renderer_Not_Hovered;
            return this;
        }
        
        [CreateDefault()]
        public static CameraState_R CreateDefault()
        {
            CameraState_R __COMPUTE__()
            {
                CameraState_R obj = new CameraState_R(NodeContext.Current.WithIsImmutable(true), NewIdentity(), default(Matrix), default(Matrix), default(Single), default(Boolean), default(Boolean));
                return obj.__CreateDefault__();
            }
            // Computed on the first call under the current NodeContext and kept in __DEFAULT__ for
            // every later call.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public CameraState_R __CreateDefault__()
        {
            return __WITH__(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), default(Single), default(Boolean), default(Boolean));
        }
        
        static CameraState_R __DEFAULT__;
        
        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes the context current before calling Dispose, whose body is empty.
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

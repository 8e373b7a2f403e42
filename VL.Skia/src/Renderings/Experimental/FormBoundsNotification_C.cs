     /*
      * Records a Windows Forms Form, a control rectangle and the form's client size. Split then
      * hands these back in both DIP and pixel units. Create or CreateDefault builds an instance
      * with a mutable context. __Create__ fills the fields and reads the client size from the
      * form. __WITH__ either edits the instance in place or copies it, depending on whether the
      * context is immutable. Split does no writes and converts units on every call.
      */
     using System;
     using static System.Math;
     using System.Collections.Generic;
     using Stride.Core.Mathematics;
     using VL.Lib.Basics.Resources;
     using VL.Lib.Collections;
     using VL.Core;
     using VL.Core.CompilerServices;
     using VL.Core.Diagnostics;
     using VL.Core.Reflection;
     using VL.Core.Import;
     using VL.Lang;
     using VL.Lib.Basics.Video;
    
    namespace _VL_Skia_.Graphics.Skia.Renderings.Experimental
    {
        /// <summary>
        /// Each field is public and is changed in place when the context is mutable.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute( TracingId = 156034u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "NaY3WeJNvdePQOEMDRt3FA")]
        public class FormBoundsNotification_C : VL.Core.VLObject, IDisposable
        {
            [VL.Core.ElementAttribute( TracingId = 156044u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "J7buBXj7T6yMxiD5ObDr77", Name = "Control Bounds")]
            public RectangleF Control_Bounds;
            [VL.Core.ElementAttribute( TracingId = 156052u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "TmRFiKC1K1MQX5XMkWkhlb")]
            public System.Windows.Forms.Form Form;
            [VL.Core.ElementAttribute( TracingId = 156188u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "JnuivWTnUg4LC7Q8kQnsml", Name = "Client Size")]
            public Vector2 Client_Size;
            /// <summary>
            /// Copies its arguments straight into the fields and checks none of them, so a null
            /// Form is accepted here.
            /// </summary>
            public FormBoundsNotification_C(NodeContext __context__, uint __identity__, RectangleF Control_Bounds = default(RectangleF), System.Windows.Forms.Form Form = default(System.Windows.Forms.Form), Vector2 Client_Size = default(Vector2)) : base(__context__, __identity__)
            {
                this.Control_Bounds = Control_Bounds;
                this.Form = Form;
                this.Client_Size = Client_Size;
            }
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                // Keys missing from values keep the current field value, so a dictionary holding
                // only "Form" changes just Form.
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<RectangleF>(values, "Control_Bounds", ref Control_Bounds), VL.Core.CompilationHelper.GetValueOrExisting<System.Windows.Forms.Form>(values, "Form", ref Form), VL.Core.CompilationHelper.GetValueOrExisting<Vector2>(values, "Client_Size", ref Client_Size));
            }
            internal FormBoundsNotification_C __WITH__(RectangleF Control_Bounds, System.Windows.Forms.Form Form, Vector2 Client_Size)
            {
                // With an immutable context, equal values return this and any change returns a
                // copy with the same context and identity. Form is compared by reference, so a
                // different Form object always yields a copy.
                if (__GetContext__().IsImmutable)
                    if (EqualityComparer<RectangleF>.Default.Equals(Control_Bounds, this.Control_Bounds) && (object)Form == (object)this.Form && Client_Size == this.Client_Size)
                        return this;
                    else
                        return new FormBoundsNotification_C(__GetContext__(), __GetIdentity__(), Control_Bounds, Form, Client_Size);
                else
                {
                    // With a mutable context, the fields are overwritten and the same object is
                    // returned.
                    this.Control_Bounds = Control_Bounds;
                    this.Form = Form;
                    this.Client_Size = Client_Size;
                    return this;
                }
            }
            [VL.Core.CompilerServices.CreateNewAttribute]
            public static FormBoundsNotification_C Create(NodeContext Node_Context, RectangleF Control_Bounds_In, System.Windows.Forms.Form Form_In)
            {
                // Forcing a mutable context makes later __WITH__ calls on this instance edit it in
                // place.
                Node_Context = Node_Context.WithIsImmutable(false);
                var __result__ = new FormBoundsNotification_C(Node_Context, NewIdentity(), default(RectangleF), default(System.Windows.Forms.Form), default(Vector2));
                return __result__.__Create__(Node_Context, Control_Bounds_In, Form_In);
            }
            public FormBoundsNotification_C __Create__(NodeContext Node_Context, RectangleF Control_Bounds_In, System.Windows.Forms.Form Form_In)
            {
                // Throws InsufficientExecutionStackException when too little stack remains,
                // instead of overflowing.
                System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                Control_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
                Form = default(System.Windows.Forms.Form);
                Client_Size = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
    
                Control_Bounds = Control_Bounds_In;
    
                Form = Form_In;
    
                // Form_In is dereferenced here, so a null form throws NullReferenceException.
                var __3 = Form_In.ClientSize;
    
                var __6 = __3.Width;
    
                var __7 = __3.Height;
    
                // Width and Height are ints turned into floats. For example, a 800 by 600 client
                // area becomes Vector2(800, 600).
                var __8 = (float)(__6);
    
                var __9 = new Vector2((float)(__8), (float)(__7));
    
                Client_Size = __9;
                return this;
            }

            /// <summary>
            /// Control_Bounds is treated as DIP and Client_Size as pixels. Each is returned
            /// unchanged in its own unit and converted once for the other unit.
            /// </summary>
            public FormBoundsNotification_C Split(out RectangleF Control_Bounds_px_Out, out RectangleF Control_Bounds_DIP_Out, out Vector2 Client_Size_px_Out, out Vector2 Client_Size_DIP_Out, out System.Windows.Forms.Form Form_Out)
            {
                var __22 = Control_Bounds;
                
                var __20 = Client_Size;
                
                var __21 = Form;
                
                // The pixel bounds come from passing the stored bounds through
                // DIPToPixel_Rectangle.
                RectangleF __35;_VL_Skia_.Graphics.Skia.Converters.Internal._Operations_.DIPToPixel_Rectangle(__22, out __35);
                
                // The DIP client size comes from passing the stored size through
                // PixelToDIP_Vector2.
                Vector2 __37;_VL_Skia_.Graphics.Skia.Converters.Internal._Operations_.PixelToDIP_Vector2(__20, out __37);
                Control_Bounds_px_Out = __35;
                Control_Bounds_DIP_Out = __22;
                Client_Size_px_Out = __20;
                Client_Size_DIP_Out = __37;
                Form_Out = __21;
                return this;
            }
            [VL.Core.CompilerServices.CreateDefaultAttribute]
            public static FormBoundsNotification_C CreateDefault()
            {
                // Uses NodeContext.Current, made mutable like in Create, so this needs a current
                // context.
                var __result__ = new FormBoundsNotification_C(NodeContext.Current.WithIsImmutable(false), NewIdentity(), default(RectangleF), default(System.Windows.Forms.Form), default(Vector2));
                return __result__.__CreateDefault__();
            }
            
             /// <summary>
             /// Resets only the fields and leaves Form null, so Split on a default instance returns
             /// a null Form.
             /// </summary>
             public FormBoundsNotification_C __CreateDefault__()
            {
                Control_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
                Form = default(System.Windows.Forms.Form);
                Client_Size = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                return this;
            }

            /// <summary>
            /// Has an empty body, so the referenced Form is not disposed here.
            /// </summary>
            public void Dispose()
            {
            }

            void IDisposable.Dispose()
            {
                // Makes this object's context current before the public Dispose runs when it is
                // called through IDisposable.
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }
    }

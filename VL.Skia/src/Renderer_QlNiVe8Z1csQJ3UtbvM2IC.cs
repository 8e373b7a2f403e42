/*
 * Node that owns one SkiaRenderer window in its Form field. Create builds the window, sets its
 * bounds and full-screen state, shows it if asked and stores it through __WITH__. Each Update then
 * pushes the layer and drawing settings to it and requests a frame, and Dispose closes and
 * disposes it and clears the field. __With__ and __WITH__ follow the node context: in an immutable
 * context a changed Form yields a new instance with the same identity, otherwise the field is set
 * in place.
 */
using System;
using System.Collections.Generic;
using VL.Core.CompilerServices;

#pragma warning disable 109

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// Renderer node: opens a SkiaRenderer window with the given bounds and draws the input layer
    /// in it, cleared with the color and set in the chosen common space.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QlNiVe8Z1csQJ3UtbvM2IC")]
    public class Renderer_QlNiVe8Z1csQJ3UtbvM2IC : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Null for the CreateDefault instance and after Dispose; Update and ClientBounds check for
        /// that.
        /// </summary>
        [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QlNiVe8Z1csQJ3UtbvM2IC")]
        public global::VL.Skia.SkiaRenderer Form;

        public Renderer_QlNiVe8Z1csQJ3UtbvM2IC(VL.Core.NodeContext __context__, uint __identity__, global::VL.Skia.SkiaRenderer Form = null)
            : base(__context__, __identity__)
        {
            this.Form = Form;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The Form entry of the values, or the current field, goes through __WITH__, so the
            // context's immutability is kept.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Skia.SkiaRenderer>(values, "Form", ref Form));
        }

        internal Renderer_QlNiVe8Z1csQJ3UtbvM2IC __WITH__(global::VL.Skia.SkiaRenderer Form)
        {
            // In an immutable context an unchanged Form keeps this instance, and a changed one
            // gives a copy with the same context and identity; a mutable context sets the field in
            // place.
            if (base.__GetContext__().IsImmutable)
            {
                if (Form == this.Form)
                    return this;
                return new Renderer_QlNiVe8Z1csQJ3UtbvM2IC(base.__GetContext__(), base.__GetIdentity__(), Form);
            }
            this.Form = Form;
            return this;
        }

        /// <summary>
        /// Opens the window at Bounds (device independent pixels). Bounds_Are_Client_Size places
        /// the client area instead of the whole window; Visible_On_Create false leaves it hidden
        /// until Update.
        /// </summary>
        [CreateNew]
        public static Renderer_QlNiVe8Z1csQJ3UtbvM2IC Create(
            [VL.Core.CompilerServices.SerializedDefaultValue("1200, 100, 600, 400", false)] System.Drawing.Rectangle Bounds,
            [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Visible_On_Create,
            bool Bounds_Are_Client_Size,
            VL.Core.NodeContext Node_Context,
            bool Full_Screen)
        {
            // Built with no window first; __Create__ then makes the window and stores it.
            return new Renderer_QlNiVe8Z1csQJ3UtbvM2IC(Node_Context, VL.Core.VLObject.NewIdentity(), null).__Create__(Bounds, Visible_On_Create, Bounds_Are_Client_Size, Node_Context, Full_Screen);
        }

        public Renderer_QlNiVe8Z1csQJ3UtbvM2IC __Create__(System.Drawing.Rectangle Bounds, bool Visible_On_Create, bool Bounds_Are_Client_Size, VL.Core.NodeContext Node_Context, bool Full_Screen)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, before any
            // window is made.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var form = new global::VL.Skia.SkiaRenderer();
            form.SetBounds(new global::Stride.Core.Mathematics.RectangleF(Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height), true, Bounds_Are_Client_Size);
            form.FullScreen = Full_Screen;
            // A hidden window still gets its bounds and full-screen state.
            if (Visible_On_Create)
                form.Show();
            // On this fresh instance Form is null, so an immutable context yields a new instance
            // and a mutable one sets the field.
            return __WITH__(form);
        }

        public static Renderer_QlNiVe8Z1csQJ3UtbvM2IC CreateDefault()
        {
            // No window is made, so Update returns at once with render time 0.
            return new Renderer_QlNiVe8Z1csQJ3UtbvM2IC(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
        }

        public Renderer_QlNiVe8Z1csQJ3UtbvM2IC GetForm(out global::VL.Skia.SkiaRenderer Form_Out)
        {
            Form_Out = Form;
            return this;
        }

        /// <summary>
        /// The client area in the units of the space of the last Update.
        /// </summary>
        public Renderer_QlNiVe8Z1csQJ3UtbvM2IC ClientBounds(out global::Stride.Core.Mathematics.RectangleF Client_Bounds_Out)
        {
            Client_Bounds_Out = Form != null ? Form.ClientBoundsInSpace : default(global::Stride.Core.Mathematics.RectangleF);
            return this;
        }

        /// <summary>
        /// Hands the layer, color and space to the window and asks for a frame. Show_Cursor hides
        /// the mouse pointer over the window when false; Enabled false keeps the last frame.
        /// </summary>
        public Renderer_QlNiVe8Z1csQJ3UtbvM2IC Update(
            global::VL.Skia.ILayer Input,
            [VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 1", false)] global::Stride.Core.Mathematics.Color4 Color,
            [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Clear,
            [VL.Core.CompilerServices.SerializedDefaultValue("Normalized", false)] global::VL.Skia.CommonSpace Space,
            [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Show_Cursor,
            [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool VSync,
            [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled,
            out float Render_Time_Out)
        {
            var form = Form;
            Render_Time_Out = 0f;
            // Without a usable window nothing is drawn and the render time stays 0.
            if (form == null || form.IsDisposed)
                return this;
            // Disabled leaves the window's settings as they were and asks for no frame, yet the
            // window's last render time is still reported.
            if (Enabled)
            {
                form.Input = Input;
                form.Color = global::VL.Skia.Conversions.ToSKColor(ref Color);
                form.Clear = Clear;
                form.Space = Space;
                form.VSync = VSync;
                form.ShowCursor = Show_Cursor;
                form.Update();
            }
            Render_Time_Out = form.RenderTime;
            return this;
        }

        public void Dispose()
        {
            // The field is cleared before closing, so a second Dispose or a later Update finds no
            // window.
            var form = Form;
            Form = null;
            if (form != null && !form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
        }
    }
}

/*
 * Keeps one mutable record of a viewport: its client area and bounds in pixels, those bounds
 * mapped into world space, the clipping bounds in element coordinates, and four flags. Create and
 * CreateDefault both build it under a mutable node context, so every setter goes through __WITH__,
 * writes its field in place and returns the same object, and all holders see the change.
 * UpdateViewportFromCaller derives the pixel and world bounds from a Skia caller together, while
 * each setter replaces one field and passes the others through unchanged.
 */
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;
namespace _VL_Elementa_ToSkia_.Main
{
    /// <summary>
    /// The viewport that one context draws into, shared by the context, the viewport manager and
    /// the notification filter. The viewport manager feeds it the caller and the client area and
    /// sets the flags; the world-space bounds are derived from the caller as in ViewportDataOld,
    /// the client viewport being the caller's viewport mapped back through its transformation.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "ViewportData")]
    public class ViewportData_C : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Stored as given by SetClientAreaInPixel; no method here derives it from the caller.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Client Area In Pixel")]
        public Vector2 Client_Area_In_Pixel;
        /// <summary>
        /// Set only by UpdateViewportFromCaller, copied from the caller's viewport rectangle.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Client Viewport Bounds In Pixel")]
        public RectangleF Client_Viewport_Bounds_In_Pixel;
        /// <summary>
        /// Derived in UpdateViewportFromCaller by mapping the pixel viewport's corners through the
        /// inverse of the caller's transformation; it stays all zero until a caller with an
        /// invertible transformation arrives.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Client Viewport Bounds In World Space")]
        public RectangleF Client_Viewport_Bounds_In_World_Space;
        /// <summary>
        /// UpdateViewportFromCaller writes it from the same rectangle as the world bounds, so the
        /// two agree after each update.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Client Viewport Size In World Space")]
        public Vector2 Client_Viewport_Size_In_World_Space;
        /// <summary>
        /// All zero until set; Context_C's GetClientBounds treats this default rectangle as unset
        /// and falls back to the world bounds.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Transformed Clipping Bounds")]
        public RectangleF Transformed_Clipping_Bounds;
        /// <summary>
        /// These four are plain flags with one getter and one setter each; no method of this record
        /// reads them.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "New Space")]
        public bool New_Space;
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Clip Layer")]
        public bool Clip_Layer;
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Clip Notification")]
        public bool Clip_Notification;
        [VL.Core.ElementAttribute(DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", Name = "Cursor Within Viewport")]
        public bool Cursor_Within_Viewport;

        /// <summary>
        /// Every parameter defaults to zero or false, which differs from __CreateDefault__, where
        /// both clip flags start true.
        /// </summary>
        public ViewportData_C(VL.Core.NodeContext __context__, uint __identity__, Vector2 Client_Area_In_Pixel = default, RectangleF Client_Viewport_Bounds_In_Pixel = default, RectangleF Client_Viewport_Bounds_In_World_Space = default, Vector2 Client_Viewport_Size_In_World_Space = default, RectangleF Transformed_Clipping_Bounds = default, bool New_Space = false, bool Clip_Layer = false, bool Clip_Notification = false, bool Cursor_Within_Viewport = false) : base(__context__, __identity__)
        {
            this.Client_Area_In_Pixel = Client_Area_In_Pixel;
            this.Client_Viewport_Bounds_In_Pixel = Client_Viewport_Bounds_In_Pixel;
            this.Client_Viewport_Bounds_In_World_Space = Client_Viewport_Bounds_In_World_Space;
            this.Client_Viewport_Size_In_World_Space = Client_Viewport_Size_In_World_Space;
            this.Transformed_Clipping_Bounds = Transformed_Clipping_Bounds;
            this.New_Space = New_Space;
            this.Clip_Layer = Clip_Layer;
            this.Clip_Notification = Clip_Notification;
            this.Cursor_Within_Viewport = Cursor_Within_Viewport;
        }

        /// <summary>
        /// Fields found in the dictionary under their name replace the current ones, absent ones
        /// are kept, and __WITH__ then applies the usual copy-or-assign rule.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Client_Area_In_Pixel", ref this.Client_Area_In_Pixel),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Client_Viewport_Bounds_In_Pixel", ref this.Client_Viewport_Bounds_In_Pixel),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Client_Viewport_Bounds_In_World_Space", ref this.Client_Viewport_Bounds_In_World_Space),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Client_Viewport_Size_In_World_Space", ref this.Client_Viewport_Size_In_World_Space),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Transformed_Clipping_Bounds", ref this.Transformed_Clipping_Bounds),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "New_Space", ref this.New_Space),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Clip_Layer", ref this.Clip_Layer),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Clip_Notification", ref this.Clip_Notification),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Cursor_Within_Viewport", ref this.Cursor_Within_Viewport));
        }

        internal ViewportData_C __WITH__(Vector2 Client_Area_In_Pixel, RectangleF Client_Viewport_Bounds_In_Pixel, RectangleF Client_Viewport_Bounds_In_World_Space, Vector2 Client_Viewport_Size_In_World_Space, RectangleF Transformed_Clipping_Bounds, bool New_Space, bool Clip_Layer, bool Clip_Notification, bool Cursor_Within_Viewport)
        {
            // Under an immutable context the fields are compared by value, since Vector2 and
            // RectangleF are structs: equal values give back this instance, and any difference
            // gives a copy with the same context and identity.
            if (base.__GetContext__().IsImmutable)
            {
                if (Client_Area_In_Pixel == this.Client_Area_In_Pixel && Client_Viewport_Bounds_In_Pixel == this.Client_Viewport_Bounds_In_Pixel && Client_Viewport_Bounds_In_World_Space == this.Client_Viewport_Bounds_In_World_Space && Client_Viewport_Size_In_World_Space == this.Client_Viewport_Size_In_World_Space && Transformed_Clipping_Bounds == this.Transformed_Clipping_Bounds && New_Space == this.New_Space && Clip_Layer == this.Clip_Layer && Clip_Notification == this.Clip_Notification && Cursor_Within_Viewport == this.Cursor_Within_Viewport)
                {
                    return this;
                }
                return new ViewportData_C(base.__GetContext__(), base.__GetIdentity__(), Client_Area_In_Pixel, Client_Viewport_Bounds_In_Pixel, Client_Viewport_Bounds_In_World_Space, Client_Viewport_Size_In_World_Space, Transformed_Clipping_Bounds, New_Space, Clip_Layer, Clip_Notification, Cursor_Within_Viewport);
            }
            // The mutable path, taken by every instance made by Create or CreateDefault: the
            // fields are overwritten and the same object is returned, so a caller that drops the
            // return value still sees the change.
            this.Client_Area_In_Pixel = Client_Area_In_Pixel;
            this.Client_Viewport_Bounds_In_Pixel = Client_Viewport_Bounds_In_Pixel;
            this.Client_Viewport_Bounds_In_World_Space = Client_Viewport_Bounds_In_World_Space;
            this.Client_Viewport_Size_In_World_Space = Client_Viewport_Size_In_World_Space;
            this.Transformed_Clipping_Bounds = Transformed_Clipping_Bounds;
            this.New_Space = New_Space;
            this.Clip_Layer = Clip_Layer;
            this.Clip_Notification = Clip_Notification;
            this.Cursor_Within_Viewport = Cursor_Within_Viewport;
            return this;
        }

        /// <summary>
        /// Instances made here are mutable, so the setters write into the one object that the
        /// context and the viewport manager share.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static ViewportData_C Create(VL.Core.NodeContext Node_Context)
        {
            // The context is made mutable whatever the caller passes; an immutable one would make
            // each setter return a copy that the other holders never see.
            Node_Context = Node_Context.WithIsImmutable(false);
            return new ViewportData_C(Node_Context, VL.Core.VLObject.NewIdentity()).__Create__(Node_Context);
        }

        public ViewportData_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, rather
            // than overflowing if creation recurses deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__();
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static ViewportData_C CreateDefault()
        {
            // Each call builds a new object under the current context and nothing is cached, so
            // separate defaults never share state.
            return new ViewportData_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity()).__CreateDefault__();
        }

        /// <summary>
        /// Clipping of layer and notifications starts on, as the viewport manager's pins default to
        /// true.
        /// </summary>
        public ViewportData_C __CreateDefault__()
        {
            // Arguments run in field order; the four bools are New Space false, Clip Layer true,
            // Clip Notification true and Cursor Within Viewport false.
            return __WITH__(default, default, default, default, default, false, true, true, false);
        }

        /// <summary>
        /// Takes the caller's viewport and transformation and maps the two corners of the pixel
        /// viewport back into world space. A transformation without inverse leaves the world bounds
        /// as they were.
        /// </summary>
        public ViewportData_C UpdateViewportFromCaller(VL.Skia.CallerInfo Caller_In)
        {
            SkiaSharp.SKRect viewportBounds = Caller_In.ViewportBounds;
            SkiaSharp.SKMatrix transformation = Caller_In.Transformation;
            // SkiaSharp rectangles store edges while RectangleF stores origin and size, so the
            // width and height are taken from the SKRect's computed values.
            var pixelBounds = new RectangleF(viewportBounds.Left, viewportBounds.Top, viewportBounds.Width, viewportBounds.Height);
            // The pixel bounds are replaced even when the inversion fails, so only the world
            // fields can lag behind the caller.
            var worldBounds = Client_Viewport_Bounds_In_World_Space;
            // Example: a viewport (0, 0, 800, 600) under a transformation that scales by 2 and
            // translates by (100, 50) inverts to map (0, 0) to (-50, -25) and (800, 600) to (350,
            // 275), which gives world bounds (-50, -25, 400, 300).
            if (transformation.TryInvert(out SkiaSharp.SKMatrix inverse))
            {
                // Each pixel corner goes through the inverse matrix on its own; the result is the
                // axis-aligned box spanned by these two points.
                SkiaSharp.SKPoint topLeft = inverse.MapPoint(viewportBounds.Left, viewportBounds.Top);
                SkiaSharp.SKPoint bottomRight = inverse.MapPoint(viewportBounds.Right, viewportBounds.Bottom);
                // Joining the points handles a transformation that flips an axis.
                float left = System.Math.Min(topLeft.X, bottomRight.X), top = System.Math.Min(topLeft.Y, bottomRight.Y);
                worldBounds = new RectangleF(left, top, System.Math.Max(topLeft.X, bottomRight.X) - left, System.Math.Max(topLeft.Y, bottomRight.Y) - top);
            }
            // Only the pixel bounds, world bounds and world size change; the client area, clipping
            // bounds and flags pass through, so the update keeps what the viewport manager set.
            return __WITH__(Client_Area_In_Pixel, pixelBounds, worldBounds, new Vector2(worldBounds.Width, worldBounds.Height), Transformed_Clipping_Bounds, New_Space, Clip_Layer, Clip_Notification, Cursor_Within_Viewport);
        }

        /// <summary>
        /// Returns the stored world bounds without recomputing them, so they reflect the last
        /// UpdateViewportFromCaller call.
        /// </summary>
        public ViewportData_C GetClientViewportBoundsInWorldSpace(out RectangleF Client_Viewport_Bounds_In_World_Space_Out)
        {
            Client_Viewport_Bounds_In_World_Space_Out = Client_Viewport_Bounds_In_World_Space;
            return this;
        }

        /// <summary>
        /// The stored values of the last caller and client area, in the order of ViewportDataOld's
        /// Split: pixel bounds, world bounds, world size, client area in pixel.
        /// </summary>
        public ViewportData_C GetClientViewport(out RectangleF Client_Viewport_Bounds_In_Pixel_Out, out RectangleF Client_Viewport_Bounds_In_World_Space_Out, out Vector2 Client_Viewport_Size_In_World_Space_Out, out Vector2 Client_Area_In_Pixel_Out)
        {
            Client_Viewport_Bounds_In_Pixel_Out = Client_Viewport_Bounds_In_Pixel;
            Client_Viewport_Bounds_In_World_Space_Out = Client_Viewport_Bounds_In_World_Space;
            Client_Viewport_Size_In_World_Space_Out = Client_Viewport_Size_In_World_Space;
            Client_Area_In_Pixel_Out = Client_Area_In_Pixel;
            return this;
        }

        /// <summary>
        /// This and the other setters pass every current field to __WITH__ except the one they
        /// replace; on the mutable instances made here, that writes one field and returns this.
        /// </summary>
        public ViewportData_C SetClientAreaInPixel(Vector2 Client_Area_In_Pixel_In)
        {
            return __WITH__(Client_Area_In_Pixel_In, Client_Viewport_Bounds_In_Pixel, Client_Viewport_Bounds_In_World_Space, Client_Viewport_Size_In_World_Space, Transformed_Clipping_Bounds, New_Space, Clip_Layer, Clip_Notification, Cursor_Within_Viewport);
        }

        public ViewportData_C GetTransformedClippingBounds(out RectangleF Transformed_Clipping_Bounds_Out)
        {
            Transformed_Clipping_Bounds_Out = Transformed_Clipping_Bounds;
            return this;
        }

        public ViewportData_C SetTransformedClippingBounds(RectangleF Transformed_Clipping_Bounds_In)
        {
            return __WITH__(Client_Area_In_Pixel, Client_Viewport_Bounds_In_Pixel, Client_Viewport_Bounds_In_World_Space, Client_Viewport_Size_In_World_Space, Transformed_Clipping_Bounds_In, New_Space, Clip_Layer, Clip_Notification, Cursor_Within_Viewport);
        }

        public ViewportData_C GetNewSpace(out bool New_Space_Out)
        {
            New_Space_Out = New_Space;
            return this;
        }

        public ViewportData_C SetNewSpace(bool New_Space_In)
        {
            return __WITH__(Client_Area_In_Pixel, Client_Viewport_Bounds_In_Pixel, Client_Viewport_Bounds_In_World_Space, Client_Viewport_Size_In_World_Space, Transformed_Clipping_Bounds, New_Space_In, Clip_Layer, Clip_Notification, Cursor_Within_Viewport);
        }

        public ViewportData_C GetClipLayer(out bool Clip_Layer_Out)
        {
            Clip_Layer_Out = Clip_Layer;
            return this;
        }

        public ViewportData_C SetClipLayer(bool Clip_Layer_In)
        {
            return __WITH__(Client_Area_In_Pixel, Client_Viewport_Bounds_In_Pixel, Client_Viewport_Bounds_In_World_Space, Client_Viewport_Size_In_World_Space, Transformed_Clipping_Bounds, New_Space, Clip_Layer_In, Clip_Notification, Cursor_Within_Viewport);
        }

        public ViewportData_C GetClipNotification(out bool Clip_Notification_Out)
        {
            Clip_Notification_Out = Clip_Notification;
            return this;
        }

        public ViewportData_C SetClipNotification(bool Clip_Notification_In)
        {
            return __WITH__(Client_Area_In_Pixel, Client_Viewport_Bounds_In_Pixel, Client_Viewport_Bounds_In_World_Space, Client_Viewport_Size_In_World_Space, Transformed_Clipping_Bounds, New_Space, Clip_Layer, Clip_Notification_In, Cursor_Within_Viewport);
        }

        public ViewportData_C GetCursorWithinViewport(out bool Cursor_Within_Viewport_Out)
        {
            Cursor_Within_Viewport_Out = Cursor_Within_Viewport;
            return this;
        }

        public ViewportData_C SetCursorWithinViewport(bool Cursor_Within_Viewport_In)
        {
            return __WITH__(Client_Area_In_Pixel, Client_Viewport_Bounds_In_Pixel, Client_Viewport_Bounds_In_World_Space, Client_Viewport_Size_In_World_Space, Transformed_Clipping_Bounds, New_Space, Clip_Layer, Clip_Notification, Cursor_Within_Viewport_In);
        }

        /// <summary>
        /// There is nothing to release, since every field is a plain value.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the record's own context current before calling the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

/*
 * Turns a caller's viewport rectangle in pixels and its transformation matrix into the viewport's
 * bounds and size in world space, and keeps the latest client area reported by notifications.
 * SetCaller stores the two inputs. Update maps the viewport's corners through the inverse
 * transformation and stores world bounds, pixel bounds and world size. Split and
 * GetViewportBoundsInWorldSpace read back whatever the last Update stored, so SetCaller must come
 * before Update for fresh results. Notify runs on its own path, taking the client area from
 * notifications that carry one. Two cache managers hold the last outputs of Update and Notify so
 * that unchanged inputs skip recomputation, and Dispose releases both.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using VL.Lib.Mathematics;
using VL.Lib.Basics.Resources;
using VL.Lib.Reactive;
using VL.Lang;
using VL.Lib.Collections;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Interaction;
using VL.Lib.Primitive;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Commands;
using Stride.Core.Mathematics;
using VL.Skia;
namespace _VL_Elementa_ToSkia_.Main
{
    /// <summary>
    /// Serializable object whose whole state lives in public fields; __WITH__ decides, per node
    /// context, whether a change copies the object or mutates it in place.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 194868u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "AQH9Vq2yIs3LWSU6uQlwpQ")]
    public class ViewportDataOld_C : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Assigns every field straight from the arguments without deriving anything; Create and
        /// CreateDefault pass defaults and nulls here and fill the real values afterwards in
        /// __Create__ or __CreateDefault__.
        /// </summary>
        public ViewportDataOld_C(VL.Core.NodeContext __context__, uint __identity__, Stride.Core.Mathematics.Vector2 __slot_QXIQioC6hcyPBCHIDT6l89 = default, Stride.Core.Mathematics.RectangleF __slot_NcjijtNl6bGORfIYF80zL2 = default, Stride.Core.Mathematics.RectangleF __slot_T1qkqsQp30iOj66P3mDdQO = default, SkiaSharp.SKRect __slot_Q6X1B2fsbFUNG05sQrjweJ = default, SkiaSharp.SKMatrix __slot_HsKqK8qqzyUPTOUp1hu56d = default, Stride.Core.Mathematics.Vector2 Client_Area_In_Pixel = default, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>> __cache_PAh76R2BmWnMwE9PYV2LXs = default, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>> __cache_CNvs5MJaYvIMRY7lxyCb61 = default) : base(__context__, __identity__)
        {
            this.__slot_QXIQioC6hcyPBCHIDT6l89 = __slot_QXIQioC6hcyPBCHIDT6l89;
            this.__slot_NcjijtNl6bGORfIYF80zL2 = __slot_NcjijtNl6bGORfIYF80zL2;
            this.__slot_T1qkqsQp30iOj66P3mDdQO = __slot_T1qkqsQp30iOj66P3mDdQO;
            this.__slot_Q6X1B2fsbFUNG05sQrjweJ = __slot_Q6X1B2fsbFUNG05sQrjweJ;
            this.__slot_HsKqK8qqzyUPTOUp1hu56d = __slot_HsKqK8qqzyUPTOUp1hu56d;
            this.Client_Area_In_Pixel = Client_Area_In_Pixel;
            this.__cache_PAh76R2BmWnMwE9PYV2LXs = __cache_PAh76R2BmWnMwE9PYV2LXs;
            this.__cache_CNvs5MJaYvIMRY7lxyCb61 = __cache_CNvs5MJaYvIMRY7lxyCb61;
        }


        /// <summary>
        /// Builds an updated object from a name-to-value map. Each field takes the entry keyed by
        /// its own field name when one is present and keeps its current value otherwise. The result
        /// goes through __WITH__, so the copy-or-mutate rule applies here as well.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__
            (
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, "__slot_QXIQioC6hcyPBCHIDT6l89", ref __slot_QXIQioC6hcyPBCHIDT6l89),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "__slot_NcjijtNl6bGORfIYF80zL2", ref __slot_NcjijtNl6bGORfIYF80zL2),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "__slot_T1qkqsQp30iOj66P3mDdQO", ref __slot_T1qkqsQp30iOj66P3mDdQO),
                VL.Core.CompilationHelper.GetValueOrExisting<SkiaSharp.SKRect>(values, "__slot_Q6X1B2fsbFUNG05sQrjweJ", ref __slot_Q6X1B2fsbFUNG05sQrjweJ),
                VL.Core.CompilationHelper.GetValueOrExisting<SkiaSharp.SKMatrix>(values, "__slot_HsKqK8qqzyUPTOUp1hu56d", ref __slot_HsKqK8qqzyUPTOUp1hu56d),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, "Client_Area_In_Pixel", ref Client_Area_In_Pixel),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>>>(values, "__cache_PAh76R2BmWnMwE9PYV2LXs", ref __cache_PAh76R2BmWnMwE9PYV2LXs),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>>>(values, "__cache_CNvs5MJaYvIMRY7lxyCb61", ref __cache_CNvs5MJaYvIMRY7lxyCb61)
            )
            ;
        }


        /// <summary>
        /// Applies a full set of field values. In an immutable context the object acts as a value:
        /// it is returned unchanged when nothing differs, and otherwise a new instance is built. In
        /// a mutable context, which is the kind Create and CreateDefault set up, the fields are
        /// overwritten in place.
        /// </summary>
        internal ViewportDataOld_C __WITH__(Stride.Core.Mathematics.Vector2 __slot_QXIQioC6hcyPBCHIDT6l89, Stride.Core.Mathematics.RectangleF __slot_NcjijtNl6bGORfIYF80zL2, Stride.Core.Mathematics.RectangleF __slot_T1qkqsQp30iOj66P3mDdQO, SkiaSharp.SKRect __slot_Q6X1B2fsbFUNG05sQrjweJ, SkiaSharp.SKMatrix __slot_HsKqK8qqzyUPTOUp1hu56d, Stride.Core.Mathematics.Vector2 Client_Area_In_Pixel, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>> __cache_PAh76R2BmWnMwE9PYV2LXs, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>> __cache_CNvs5MJaYvIMRY7lxyCb61)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Value fields are compared by value, but the two cache managers are compared by
                // reference, so passing an equal but distinct cache still yields a new instance.
                if ((!(__slot_QXIQioC6hcyPBCHIDT6l89 != this.__slot_QXIQioC6hcyPBCHIDT6l89)) && System.Collections.Generic.EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(__slot_NcjijtNl6bGORfIYF80zL2, this.__slot_NcjijtNl6bGORfIYF80zL2) && System.Collections.Generic.EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(__slot_T1qkqsQp30iOj66P3mDdQO, this.__slot_T1qkqsQp30iOj66P3mDdQO) && System.Collections.Generic.EqualityComparer<SkiaSharp.SKRect>.Default.Equals(__slot_Q6X1B2fsbFUNG05sQrjweJ, this.__slot_Q6X1B2fsbFUNG05sQrjweJ) && System.Collections.Generic.EqualityComparer<SkiaSharp.SKMatrix>.Default.Equals(__slot_HsKqK8qqzyUPTOUp1hu56d, this.__slot_HsKqK8qqzyUPTOUp1hu56d) && (!(Client_Area_In_Pixel != this.Client_Area_In_Pixel)) && object.ReferenceEquals(__cache_PAh76R2BmWnMwE9PYV2LXs, this.__cache_PAh76R2BmWnMwE9PYV2LXs) && object.ReferenceEquals(__cache_CNvs5MJaYvIMRY7lxyCb61, this.__cache_CNvs5MJaYvIMRY7lxyCb61))
                {
                    return this;
                }
                else
                {
                    // The copy keeps this object's context and identity, rather than drawing a new
                    // identity from NewIdentity as the factories do.
                    return new ViewportDataOld_C(base.__GetContext__(), base.__GetIdentity__(), __slot_QXIQioC6hcyPBCHIDT6l89, __slot_NcjijtNl6bGORfIYF80zL2, __slot_T1qkqsQp30iOj66P3mDdQO, __slot_Q6X1B2fsbFUNG05sQrjweJ, __slot_HsKqK8qqzyUPTOUp1hu56d, Client_Area_In_Pixel, __cache_PAh76R2BmWnMwE9PYV2LXs, __cache_CNvs5MJaYvIMRY7lxyCb61);
                }
            }
            else
            {
                this.__slot_QXIQioC6hcyPBCHIDT6l89 = __slot_QXIQioC6hcyPBCHIDT6l89;
                this.__slot_NcjijtNl6bGORfIYF80zL2 = __slot_NcjijtNl6bGORfIYF80zL2;
                this.__slot_T1qkqsQp30iOj66P3mDdQO = __slot_T1qkqsQp30iOj66P3mDdQO;
                this.__slot_Q6X1B2fsbFUNG05sQrjweJ = __slot_Q6X1B2fsbFUNG05sQrjweJ;
                this.__slot_HsKqK8qqzyUPTOUp1hu56d = __slot_HsKqK8qqzyUPTOUp1hu56d;
                this.Client_Area_In_Pixel = Client_Area_In_Pixel;
                this.__cache_PAh76R2BmWnMwE9PYV2LXs = __cache_PAh76R2BmWnMwE9PYV2LXs;
                this.__cache_CNvs5MJaYvIMRY7lxyCb61 = __cache_CNvs5MJaYvIMRY7lxyCb61;
                // In a mutable context the caller always gets this same instance back, now
                // carrying the new values.
                return this;
            }
        }

        /// <summary>
        /// Client area in pixels, as last taken from a client-area notification by Notify; Split
        /// exposes it, and Update never touches it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196133u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "C98ocmQeTn6PAObIhCEmRI", Name= "Client Area In Pixel")]
 public Stride.Core.Mathematics.Vector2 Client_Area_In_Pixel;

        /// <summary>
        /// World-space size of the viewport, Item3 of Update's outputs; Split returns it as the
        /// viewport size in world space.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196140u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "QXIQioC6hcyPBCHIDT6l89")]
 public Stride.Core.Mathematics.Vector2 __slot_QXIQioC6hcyPBCHIDT6l89;

        /// <summary>
        /// Viewport bounds in world space, Item1 of Update's outputs; both Split and
        /// GetViewportBoundsInWorldSpace read it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196147u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "NcjijtNl6bGORfIYF80zL2")]
 public Stride.Core.Mathematics.RectangleF __slot_NcjijtNl6bGORfIYF80zL2;

        /// <summary>
        /// Viewport bounds in pixels, Item2 of Update's outputs, which is the stored viewport
        /// rectangle converted to RectangleF.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196153u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "T1qkqsQp30iOj66P3mDdQO")]
 public Stride.Core.Mathematics.RectangleF __slot_T1qkqsQp30iOj66P3mDdQO;

        /// <summary>
        /// Viewport rectangle in pixels from the last SetCaller; it is one of the two cache inputs
        /// for Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196170u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "Q6X1B2fsbFUNG05sQrjweJ")]
 public SkiaSharp.SKRect __slot_Q6X1B2fsbFUNG05sQrjweJ;

        /// <summary>
        /// Transformation matrix from the last SetCaller; Update inverts it to map pixel corners
        /// into world space.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 196174u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "HsKqK8qqzyUPTOUp1hu56d")]
 public SkiaSharp.SKMatrix __slot_HsKqK8qqzyUPTOUp1hu56d;

        /// <summary>
        /// Cache used by Notify. It is keyed by an empty tuple, so the only thing it carries
        /// between calls is its stored client area.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 195042u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "PAh76R2BmWnMwE9PYV2LXs", IsManaged = true, IsAutoGenerated = true)]
 public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>> __cache_PAh76R2BmWnMwE9PYV2LXs;

        /// <summary>
        /// Cache used by Update. It is keyed by the viewport rectangle and matrix, and it holds
        /// world bounds, pixel bounds and world size.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 195181u, DocumentId = "CMqZcrIHbnEL5O45HZZ0yz", PersistentId = "CNvs5MJaYvIMRY7lxyCb61", IsManaged = true, IsAutoGenerated = true)]
 public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>> __cache_CNvs5MJaYvIMRY7lxyCb61;

        /// <summary>
        /// Factory that forces the context to mutable before building, so later __WITH__ calls on
        /// the result overwrite fields instead of copying.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static ViewportDataOld_C Create(VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            // Both caches are passed as null here and only become real managers in __Create__. No
            // method that reads them may run before that point.
            ViewportDataOld_C ___result_node___ = new ViewportDataOld_C(Node_Context, VL.Core.VLObject.NewIdentity(), default(Stride.Core.Mathematics.Vector2), default(Stride.Core.Mathematics.RectangleF), default(Stride.Core.Mathematics.RectangleF), default(SkiaSharp.SKRect), default(SkiaSharp.SKMatrix), default(Stride.Core.Mathematics.Vector2), null, null);
            return ___result_node___.__Create__(Node_Context);
        }

        public ViewportDataOld_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhaustion,
            // instead of letting deeply nested construction overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Every field is reset to a library default here, overwriting whatever the constructor
            // received.
            __slot_QXIQioC6hcyPBCHIDT6l89 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            __slot_NcjijtNl6bGORfIYF80zL2 = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            __slot_T1qkqsQp30iOj66P3mDdQO = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            __slot_Q6X1B2fsbFUNG05sQrjweJ = default(SkiaSharp.SKRect);
            __slot_HsKqK8qqzyUPTOUp1hu56d = _VL_Skia_.Graphics.Skia.Unwrapped.SKMatrix.Advanced._Operations_.CreateDefault();
            Client_Area_In_Pixel = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            // The __WITNESS__ type argument tells each cache manager how to build default outputs
            // for its output tuple type before any real value is cached.
            __cache_PAh76R2BmWnMwE9PYV2LXs = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>, ViewportDataOld_C.__WITNESS__>();
            __cache_CNvs5MJaYvIMRY7lxyCb61 = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>, ViewportDataOld_C.__WITNESS__>();
            return this;
        }

        /// <summary>
        /// Recomputes world-space viewport data only when the viewport rectangle or matrix differ
        /// from those the cache last saw; otherwise it reuses the cached outputs. Has_Changed_Out
        /// reports which of the two cases happened.
        /// </summary>
        public ViewportDataOld_C Update(out bool Has_Changed_Out)
        {
            SkiaSharp.SKRect viewportBounds = __slot_Q6X1B2fsbFUNG05sQrjweJ;
            SkiaSharp.SKMatrix transformation = __slot_HsKqK8qqzyUPTOUp1hu56d;
            bool disposeCachedOutputs = false;
            // The method works on a local copy and writes it back at the end, so the field ends up
            // holding whichever manager the cache's Update hands back.
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>> cache = __cache_CNvs5MJaYvIMRY7lxyCb61;
            System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix> inputs = new System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>(viewportBounds, transformation);
            // Starts from the last cached outputs, which are what gets stored when the inputs have
            // not changed.
            System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2> outputs = cache.Outputs;
            bool hasChanged = cache.InputsChanged(inputs);
            if (hasChanged)
            {
                // The cache's state object is created on first use and passed back through Update,
                // so later calls find it already set.
                object state = cache.State;
                if (state == null)
                {
                    state = new object();
                }
                SkiaSharp.SKMatrix inverse;
                // The inverse matrix takes pixel coordinates back into world space. For example, a
                // matrix that scales by 2 has an inverse that scales by 0.5.
                transformation.TryInvert(out inverse);
                // Only two opposite corners are mapped. With that scale-by-2 matrix and viewport
                // bounds (0,0)-(800,600), bottomRight becomes (400,300) and topLeft stays at
                // (0,0).
                SkiaSharp.SKPoint bottomRight = inverse.MapPoint(viewportBounds.Right, viewportBounds.Bottom);
                SkiaSharp.SKPoint topLeft = inverse.MapPoint(viewportBounds.Left, viewportBounds.Top);
                // Pixel bounds are the untransformed viewport rectangle, only converted from the
                // Skia type to the Stride type.
                Stride.Core.Mathematics.RectangleF pixelBounds = VL.Skia.Conversions.ToRectangleF(ref viewportBounds);
                Stride.Core.Mathematics.Vector2 topLeftWorld = VL.Skia.Conversions.AsVector2(ref topLeft);
                Stride.Core.Mathematics.Vector2 bottomRightWorld = VL.Skia.Conversions.AsVector2(ref bottomRight);
                Stride.Core.Mathematics.RectangleF worldBounds;
                // The world rectangle is built from the two mapped corners. In the example it
                // spans (0,0) to (400,300), so worldSize below is 400 by 300.
                VL.Lib.Mathematics.RectangleNodes.JoinPoints(ref topLeftWorld, ref bottomRightWorld, out worldBounds);
                Stride.Core.Mathematics.Vector2 worldSize;
                VL.Lib.Mathematics.RectangleNodes.Size(ref worldBounds, out worldSize);
                // The tuple order is world bounds, pixel bounds, world size; the field assignments
                // after the branch depend on that order.
                outputs = new System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>(worldBounds, pixelBounds, worldSize);
                // disposeCachedOutputs is false, so the outputs being replaced are not disposed;
                // all three are plain value types.
                cache = cache.Update(inputs, base.__GetContext__().IsImmutable, disposeCachedOutputs, state, outputs);
            }
            else
            {
                // Unchanged inputs still pass through the cache's Update, but its return value is
                // dropped and the local cache stays as it was.
                cache.Update(inputs, base.__GetContext__().IsImmutable, disposeCachedOutputs);
            }
            __cache_CNvs5MJaYvIMRY7lxyCb61 = cache;
            // Item2 goes to the pixel-bounds field and Item1 to the world-bounds field; swapping
            // them would swap what Split reports.
            __slot_T1qkqsQp30iOj66P3mDdQO = outputs.Item2;
            __slot_NcjijtNl6bGORfIYF80zL2 = outputs.Item1;
            __slot_QXIQioC6hcyPBCHIDT6l89 = outputs.Item3;
            Has_Changed_Out = hasChanged;
            return this;
        }

        /// <summary>
        /// Reads back the values stored by the last Update and Notify without recomputing anything.
        /// Before any Update runs, the three viewport values are the defaults set at creation.
        /// </summary>
        public ViewportDataOld_C Split(out Stride.Core.Mathematics.RectangleF Viewport_Bounds_In_Pixel_Out, out Stride.Core.Mathematics.RectangleF Viewport_Bounds_In_World_Space_Out, out Stride.Core.Mathematics.Vector2 Viewport_Size_In_World_Space_Out, out Stride.Core.Mathematics.Vector2 Client_Area_In_Pixel_Out)
        {
            Viewport_Bounds_In_Pixel_Out = __slot_T1qkqsQp30iOj66P3mDdQO;
            Viewport_Bounds_In_World_Space_Out = __slot_NcjijtNl6bGORfIYF80zL2;
            Viewport_Size_In_World_Space_Out = __slot_QXIQioC6hcyPBCHIDT6l89;
            Client_Area_In_Pixel_Out = Client_Area_In_Pixel;
            return this;
        }

        /// <summary>
        /// Keeps the client area from the most recent notification that carries one and leaves the
        /// stored value alone for every other notification.
        /// </summary>
        public ViewportDataOld_C Notify(object Notification_In)
        {
            VL.Lib.IO.Notifications.NotificationWithClientArea notification;
            bool isClientAreaNotification;
            // When the object is not a NotificationWithClientArea, the cast sets
            // isClientAreaNotification to false and gives notification the null fallback passed
            // here.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.NotificationWithClientArea>(Notification_In, null, out notification, out isClientAreaNotification);
            bool disposeCachedOutputs = false;
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>> cache = __cache_PAh76R2BmWnMwE9PYV2LXs;
            // The inputs are an empty tuple, so any change the cache reports cannot come from
            // input values. A client-area notification forces the recompute branch on its own.
            System.ValueTuple inputs = System.ValueTuple.Create();
            System.ValueTuple<Stride.Core.Mathematics.Vector2> outputs = cache.Outputs;
            if (isClientAreaNotification || cache.InputsChanged(inputs))
            {
                object state = cache.State;
                if (state == null)
                {
                    state = new object();
                }
                // If the first call gets a notification without a client area, the cast leaves
                // notification at its fallback of null, and the cached default client area is kept.
                outputs = System.ValueTuple.Create<Stride.Core.Mathematics.Vector2>(isClientAreaNotification ? notification.ClientArea : outputs.Item1);
                cache = cache.Update(inputs, base.__GetContext__().IsImmutable, disposeCachedOutputs, state, outputs);
            }
            else
            {
                // As in Update, the unchanged path calls the cache's Update and discards its
                // return value.
                cache.Update(inputs, base.__GetContext__().IsImmutable, disposeCachedOutputs);
            }
            __cache_PAh76R2BmWnMwE9PYV2LXs = cache;
            // Without a client-area notification, outputs hold the cached value, so the field
            // keeps its previous client area.
            Client_Area_In_Pixel = outputs.Item1;
            return this;
        }

        /// <summary>
        /// Returns only the world-space bounds from the last Update; it is a narrower form of
        /// Split.
        /// </summary>
        public ViewportDataOld_C GetViewportBoundsInWorldSpace(out Stride.Core.Mathematics.RectangleF Viewport_Bounds_In_World_Space_Out)
        {
            Viewport_Bounds_In_World_Space_Out = __slot_NcjijtNl6bGORfIYF80zL2;
            return this;
        }

        /// <summary>
        /// Only stores the caller's viewport bounds and transformation. Nothing is computed until
        /// Update runs, and Update notices the new values by comparing them against its cache
        /// inputs.
        /// </summary>
        public ViewportDataOld_C SetCaller(VL.Skia.CallerInfo Caller_In)
        {
            __slot_Q6X1B2fsbFUNG05sQrjweJ = Caller_In.ViewportBounds;
            __slot_HsKqK8qqzyUPTOUp1hu56d = Caller_In.Transformation;
            return this;
        }

        /// <summary>
        /// Supplies default values for the output types of both caches; the cache managers receive
        /// it as a type argument in __Create__ and __CreateDefault__.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<Stride.Core.Mathematics.Vector2>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.RectangleF>
        {
            public void CreateDefault(out System.ValueTuple<Stride.Core.Mathematics.Vector2> Output_Out)
            {
                // The single-element tuple's default is built element by element, reusing this
                // witness's own Vector2 default.
                System.ValueTuple<Stride.Core.Mathematics.Vector2> __IL_GENERATED_RESULT__ = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2, ViewportDataOld_C.__WITNESS__>();
                Output_Out = __IL_GENERATED_RESULT__;
            }

            public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                Stride.Core.Mathematics.Vector2 __IL_GENERATED_RESULT__ = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                Output_Out = __IL_GENERATED_RESULT__;
            }

            public void CreateDefault(out System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2> Output_Out)
            {
                // The three-element tuple's default is built the same way, from this witness's
                // RectangleF and Vector2 defaults.
                System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2> __IL_GENERATED_RESULT__ = _CoreLibBasics_.Primitive.ValueTuple__3_Items.Advanced._Operations_.CreateDefault<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2, ViewportDataOld_C.__WITNESS__>();
                Output_Out = __IL_GENERATED_RESULT__;
            }

            public void CreateDefault(out Stride.Core.Mathematics.RectangleF Output_Out)
            {
                Stride.Core.Mathematics.RectangleF __IL_GENERATED_RESULT__ = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
                Output_Out = __IL_GENERATED_RESULT__;
            }
        }
        /// <summary>
        /// Parameterless factory that takes NodeContext.Current as its context and makes it
        /// mutable, as Create does.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        
        public static ViewportDataOld_C CreateDefault()
        {
            ViewportDataOld_C ___result_node___ = new ViewportDataOld_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), default(Stride.Core.Mathematics.Vector2), default(Stride.Core.Mathematics.RectangleF), default(Stride.Core.Mathematics.RectangleF), default(SkiaSharp.SKRect), default(SkiaSharp.SKMatrix), default(Stride.Core.Mathematics.Vector2), default(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>>), default(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>>));
            // As in Create, the fields only get their real initial values in the call that follows
            // construction.
            return ___result_node___.__CreateDefault__();
        }

        /// <summary>
        /// Performs the same field initialisation as __Create__, but without the execution stack
        /// check.
        /// </summary>
        public ViewportDataOld_C __CreateDefault__()
        {
            __slot_QXIQioC6hcyPBCHIDT6l89 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            __slot_NcjijtNl6bGORfIYF80zL2 = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            __slot_T1qkqsQp30iOj66P3mDdQO = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            __slot_Q6X1B2fsbFUNG05sQrjweJ = default(SkiaSharp.SKRect);
            __slot_HsKqK8qqzyUPTOUp1hu56d = _VL_Skia_.Graphics.Skia.Unwrapped.SKMatrix.Advanced._Operations_.CreateDefault();
            Client_Area_In_Pixel = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            __cache_PAh76R2BmWnMwE9PYV2LXs = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple, System.ValueTuple<Stride.Core.Mathematics.Vector2>, ViewportDataOld_C.__WITNESS__>();
            __cache_CNvs5MJaYvIMRY7lxyCb61 = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<SkiaSharp.SKRect, SkiaSharp.SKMatrix>, System.ValueTuple<Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.RectangleF, Stride.Core.Mathematics.Vector2>, ViewportDataOld_C.__WITNESS__>();
            return this;
        }


        /// <summary>
        /// Releases both cache managers, which are the only fields that are not plain values.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__cache_PAh76R2BmWnMwE9PYV2LXs);
            VL.Core.CompilationHelper.SafeDispose(__cache_CNvs5MJaYvIMRY7lxyCb61);
        }

        /// <summary>
        /// The explicit interface path makes this object's node context current first, so disposal
        /// runs under the context the object was created with.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

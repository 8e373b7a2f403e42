/*
 * Draws one SKPath with a paint as a VL.Skia layer, and reports that path's bounds. Update copies
 * the Enabled, Path and Paint pins into fields, and Render_ and Bounds_ later read only those
 * fields, so the most recent Update decides what gets drawn and measured. Render_ draws nothing
 * while Enabled is false. Bounds_ gives null whenever GetBounds reports failure. Every explicit
 * interface member first makes the instance's service registry current, then forwards to Render_
 * or Bounds_, or returns a constant.
 */
#pragma warning disable 109

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers 
{
    public sealed partial class PathLayer_C : VL.Core.PatchedObject, VL.Skia.ILayer, VL.Skia.IRendering, VL.Skia.IBehavior, System.IDisposable
    {
[VL.AppServices.CompilerServices.Element(TracingId = 116211u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Ik7cXcwzfpuOoC4REaFDXz", Name = "__slot_Ik7cXcwzfpuOoC4REaFDXz")]
public static string __slot_Ik7cXcwzfpuOoC4REaFDXz = "GetTightBounds would be more correct, but probably slower";

/// <summary>
/// Only fetches the node context. None of the fields is disposed here, so the Path and Paint
/// objects given to Update stay with whoever supplied them.
/// </summary>
public void Dispose()
{
var node_Context = this.__GetContext__();
}

[VL.Core.CompilerServices.CreateNew]
[VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="C2ie5waOdq9OSSOEyrrA9L", Name="Create")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)16)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public static PathLayer_C Create([VL.Core.CompilerServices.Pin(Name="Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
 {
// The context is made mutable before construction, so later calls change this same instance rather
// than producing copies.
Node_Context = Node_Context.WithIsImmutable(false);
var self = new _VL_Skia_.Graphics.Skia.Layers.PathLayer_C(Node_Context, VL.Core.PatchedObject.NewIdentity());
// __Create__ fills the fields with default values. Enabled starts as false, so nothing is drawn
// until Update sets it.
return self.__Create__(Node_Context);
}

[VL.Core.CompilerServices.CreateDefault]
[VL.AppServices.CompilerServices.Element(Name="CreateDefault")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)24)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public static PathLayer_C CreateDefault()
 {
var self = new _VL_Skia_.Graphics.Skia.Layers.PathLayer_C(VL.Core.NodeContext.Default.WithIsImmutable(false), VL.Core.PatchedObject.NewIdentity());
return self.__CreateDefault__();
}

[VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="DQ8M4hz8RLuPFELS8romrL", Name="Update")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)16)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public PathLayer_C Update([VL.Core.CompilerServices.Pin(Name="Enabled")] bool Enabled_In, [VL.Core.CompilerServices.Pin(Name="Path")] SkiaSharp.SKPath Path_In, [VL.Core.CompilerServices.Pin(Name="Paint")] SkiaPaint_R Paint_In)
         {
var node_Context = this.__GetContext__();
Enabled = Enabled_In;
Path = Path_In;
Paint = Paint_In;
return this;
}

[VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="GT58BogTayaPgYaXAfZAgu", Name="Render")]
[VL.Core.CompilerServices.Name("Render")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)16)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public PathLayer_C Render_([VL.Core.CompilerServices.Pin(Name="Caller")] VL.Skia.CallerInfo Caller_In)
 {
var node_Context = this.__GetContext__();
// The fields are copied into locals once, so a single render pass uses one consistent set of
// values.
var enabled = this.Enabled;
var paint = this.Paint;
var path = this.Path;
if (enabled)
{
SkiaSharp.SKCanvas canvas;
SkiaSharp.SKPaint skPaint;
// RenderingNodeHelper turns the caller info and the paint into the canvas to draw on and the
// SKPaint to draw with.
_VL_Skia_.Graphics.Skia._Operations_.RenderingNodeHelper(Caller_In, paint, out canvas, out skPaint);
canvas.DrawPath(path, skPaint);
}
return this;
}

[VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="Id7eXfyNEfiPgOAVIarDXw", Name="Bounds")]
[VL.Core.CompilerServices.Name("Bounds")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)16)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public PathLayer_C Bounds_([VL.Core.CompilerServices.Pin(Name="Bounds")] out System.Nullable<Stride.Core.Mathematics.RectangleF> Bounds_Out)
 {
var node_Context = this.__GetContext__();
SkiaSharp.SKPath boundsPath;
Stride.Core.Mathematics.RectangleF bounds;
bool success;
// Besides the rectangle, GetBounds returns a success flag, which chooses between a real result and
// none.
_VL_Skia_.Graphics.Skia.Paths._Operations_.GetBounds(Path, out boundsPath, out bounds, out success);
// Maps the flag to an index into the two-element spread built below: false gives 0 (the empty
// value) and true gives 1 (the bounds). For example, an empty path that GetBounds rejects yields
// index 0, and Bounds_Out becomes null.
var index = System.Convert.ToInt32(success);
System.Nullable<Stride.Core.Mathematics.RectangleF> nullable;
// Wraps the rectangle as a nullable so it can share one spread with the empty value.
_CoreLibBasics_.Primitive.Nullable.Advanced._Operations_.Create<Stride.Core.Mathematics.RectangleF>(node_Context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "IDSosIYisNFEMR9BwYiKNa", 116207u), bounds, out nullable);
var noneValue = default(System.Nullable<Stride.Core.Mathematics.RectangleF>);
// The builder receives the spread committed on the previous call, and the result is stored back in
// that field. Element order must stay none first, bounds second, to match the index above.
var builder_of_OQmbZABeuwXPaDvwYHot2v = VL.Core.Utils.CollectionBuilders.GetBuilder<System.Nullable<Stride.Core.Mathematics.RectangleF>>(__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v, 2);
builder_of_OQmbZABeuwXPaDvwYHot2v.Add(noneValue);
builder_of_OQmbZABeuwXPaDvwYHot2v.Add(nullable);
var response = builder_of_OQmbZABeuwXPaDvwYHot2v.Commit();
__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = response;
System.Nullable<Stride.Core.Mathematics.RectangleF> _response_1;
// Switch returns the element at the given index, so the failure and success cases share one code
// path.
_CoreLibBasics_.Control._Operations_.Switch<System.Nullable<Stride.Core.Mathematics.RectangleF>, __AdaptiveImplementations__M1XXME8bUtmNxzMxVHhNaw>(index, response, out _response_1);
Bounds_Out = _response_1;
return this;
}

[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)16)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public PathLayer_C __Create__([VL.Core.CompilerServices.Pin(Name="Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
 {
// Throws InsufficientExecutionStackException if the stack is nearly exhausted, which stops deeply
// nested creation before it can overflow.
System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
this.Paint = SkiaPaint_R.CreateDefault();
Path = _VL_Skia_.Graphics.Skia.SKPath._Operations_.CreateDefault();
Enabled = default(System.Boolean);
__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = default(VL.Lib.Collections.Spread<System.Nullable<Stride.Core.Mathematics.RectangleF>>);
return this;
}

[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)24)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public PathLayer_C __CreateDefault__()
 {
// Gives the same defaults as __Create__, but without a caller's node context.
var globalContext = VL.Core.NodeContext.Default;
this.Paint = SkiaPaint_R.CreateDefault();
Path = _VL_Skia_.Graphics.Skia.SKPath._Operations_.CreateDefault();
Enabled = default(System.Boolean);
__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = default(VL.Lib.Collections.Spread<System.Nullable<Stride.Core.Mathematics.RectangleF>>);
return this;
}

void VL.Skia.ILayer.Render(VL.Skia.CallerInfo caller)
    {
// MakeCurrentIfNone makes this instance's service registry current only while the call runs, so
// services resolved during rendering come from this node. The using block ends that scope.
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
Render_(caller);
}
    }

bool VL.Skia.ILayer.Notify(VL.Lib.IO.Notifications.INotification notification, VL.Skia.CallerInfo caller)
    {
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
// Returns false for every notification without looking at it.
return false;
}
    }

System.Nullable<Stride.Core.Mathematics.RectangleF> VL.Skia.ILayer.Bounds
    {
    get
{
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
System.Nullable<Stride.Core.Mathematics.RectangleF> bounds;
// Both Bounds properties go through Bounds_, so they always agree with each other.
Bounds_(out bounds);
return bounds;
}
}
    }

void System.IDisposable.Dispose()
    {
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
Dispose();
}
    }

void VL.Skia.IRendering.Render(VL.Skia.CallerInfo caller)
    {
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
Render_(caller);
}
    }

System.Nullable<Stride.Core.Mathematics.RectangleF> VL.Skia.IRendering.Bounds
    {
    get
{
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
System.Nullable<Stride.Core.Mathematics.RectangleF> bounds;
Bounds_(out bounds);
return bounds;
}
}
    }

bool VL.Skia.IBehavior.Notify(VL.Lib.IO.Notifications.INotification notification, VL.Skia.CallerInfo caller)
    {
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
return false;
}
    }
public PathLayer_C()
{}

        public PathLayer_C(VL.Core.NodeContext context, uint identity) : base (context, identity)
        {}

        /// <summary>
        /// Shallow copy: the new instance shares the same Path, Paint and cached spread objects
        /// with the original.
        /// </summary>
        public PathLayer_C(PathLayer_C other) : base(other)
{
this.Paint = other.Paint;
Path = other.Path;
Enabled = other.Enabled;
__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = other.__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v;
}

        /// <summary>
        /// For each field, the dictionary value is used if its key is present, otherwise the
        /// current field value. All four are then passed to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
             VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Paint", ref this.Paint),
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Path", ref Path),
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Enabled", ref Enabled),
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v", ref __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v));

        /// <summary>
        /// Writes all four values onto this instance and returns it; no new instance is created.
        /// </summary>
        internal PathLayer_C __WITH__(SkiaPaint_R Paint, SkiaSharp.SKPath Path, bool Enabled, VL.Lib.Collections.Spread<System.Nullable<Stride.Core.Mathematics.RectangleF>> __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v)
         {
var _result = this;
this.Paint = Paint;
this.Path = Path;
this.Enabled = Enabled;
this.__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v;
return _result;
}
    }

    [System.Serializable]
[VL.AppServices.CompilerServices.Element(TracingId = 116168u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "AcJm9y33vojNUi7LJ2dGmY", Name = "PathLayer")]
[VL.Core.CompilerServices.Name("PathLayer")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)16)]
    public partial class PathLayer_C
    {
[VL.AppServices.CompilerServices.Element(TracingId = 116173u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Ec2SvAnyWR5NFFBKW3IXsK", Name = "Paint")]
public SkiaPaint_R Paint;
[VL.AppServices.CompilerServices.Element(TracingId = 116175u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BgU5DbswpvbOaZUIhjRzDa", Name = "Path")]
public SkiaSharp.SKPath Path;
[VL.AppServices.CompilerServices.Element(TracingId = 116193u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QbwvHq7DCGzNFna8nV70qC", Name = "Enabled")]
public bool Enabled;
/// <summary>
/// Holds the two-element spread built by Bounds_ between calls. Its default value is set by both
/// creation paths.
/// </summary>
[VL.AppServices.CompilerServices.Element(IsAutoGenerated = true)]
public VL.Lib.Collections.Spread<System.Nullable<Stride.Core.Mathematics.RectangleF>> __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v;
    }
}

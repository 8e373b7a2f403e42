/*
 * Builds a rectangle drawing node from two child nodes held in fields. Update passes position,
 * size and anchor to the first child, which produces a rectangle value, and then passes that value
 * with the paint and the enabled flag to the second child, which produces the ILayer output. When
 * the node context is immutable, a change in either child yields a new copy of this object rather
 * than changing it in place. Dispose releases both children.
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

namespace _VL_Skia_.Graphics.Skia.Shapes 
{
    public sealed partial class Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh : VL.Core.PatchedObject, System.IDisposable
    {
public void Dispose()
{
var node_Context = this.__GetContext__();
try
{
}
finally
{
// Runs in finally, so both children are passed for disposal in order: the rectangle child first,
// then the layer child.
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_Fk1J02X6tqDN30qOyRCvuv);
VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_NIpr6yd6mtENy4MYp4csde);
}
}

[VL.Core.CompilerServices.CreateNew]
[VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="Bx76Jz5XCKZMNpXPhQak32", Name="Create")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public static Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh Create([VL.Core.CompilerServices.Pin(Name="Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
 {
// Unlike PathLayer_C.Create, the context is passed on unchanged, so its IsImmutable flag decides
// how Update and __WITH__ behave.
var self = new _VL_Skia_.Graphics.Skia.Shapes.Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(Node_Context, VL.Core.PatchedObject.NewIdentity());
return self.__Create__(Node_Context);
}

[VL.Core.CompilerServices.CreateDefault]
[VL.AppServices.CompilerServices.Element(Name="CreateDefault")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public static Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh CreateDefault()
 {
var self = new _VL_Skia_.Graphics.Skia.Shapes.Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
return self.__CreateDefault__();
}

[VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="DlVyYOTBUOyLDLAe3f1gUZ", Name="Update")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
[return: VL.Core.CompilerServices.Pin(Name="State Output")]
public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh Update([VL.Core.CompilerServices.Pin(Name="Position")] Stride.Core.Mathematics.Vector2 Position_In, [VL.Core.CompilerServices.Pin(Name="Size")]
                [VL.AppServices.CompilerServices.SerializedDefaultValue("1, 1")]
                 Stride.Core.Mathematics.Vector2 Size_In, [VL.Core.CompilerServices.Pin(Name="Anchor")]
                [VL.AppServices.CompilerServices.SerializedDefaultValue("Center")]
                 VL.Lib.Mathematics.RectangleAnchor Anchor_In, [VL.Core.CompilerServices.Pin(Name="Paint")] SkiaPaint_R Paint_In, [VL.Core.CompilerServices.Pin(Name="Enabled")]
                [VL.AppServices.CompilerServices.SerializedDefaultValue("True")]
                 System.Boolean Enabled_In, [VL.Core.CompilerServices.Pin(Name="Output")]  out VL.Skia.ILayer Output_Out)
         {
var node_Context = this.__GetContext__();
// The first child's Update returns the child instance to keep and outputs the rectangle value
// separately through rectangle_Value.
var rectangle = __p_Fk1J02X6tqDN30qOyRCvuv.Update(Position_In, Size_In, Anchor_In, out var rectangle_Value);
// The layer child receives the rectangle value just computed, so the two calls must stay in this
// order.
var layer = __p_NIpr6yd6mtENy4MYp4csde.Update(rectangle_Value, Paint_In, Enabled_In, out var layer_Out);
Output_Out = layer_Out;
var _result = this;
// In an immutable context, this instance is never changed. Callers must use the returned instance,
// which may differ from this one.
if (this.__GetContext__().IsImmutable)
{
// EqualityComparer.Default compares the returned children with the stored ones. If both match,
// nothing changed, and the current instance is returned as is.
if (System.Collections.Generic.EqualityComparer<_VL_Skia_.Graphics.Skia.Layers.Rectangle_Join_Cached_P>.Default.Equals(rectangle, this.__p_Fk1J02X6tqDN30qOyRCvuv) && System.Collections.Generic.EqualityComparer<_VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C>.Default.Equals(layer, this.__p_NIpr6yd6mtENy4MYp4csde))
_result = this;
else
{
// Otherwise a shallow copy takes the new children, and the original keeps its old ones.
_result = new _VL_Skia_.Graphics.Skia.Shapes.Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(this);
_result.__p_Fk1J02X6tqDN30qOyRCvuv = rectangle;
_result.__p_NIpr6yd6mtENy4MYp4csde = layer;
}
}
else
{
// In a mutable context, the children are replaced in place and the method returns this.
__p_Fk1J02X6tqDN30qOyRCvuv = rectangle;
__p_NIpr6yd6mtENy4MYp4csde = layer;
}
return _result;
}

[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh __Create__([VL.Core.CompilerServices.Pin(Name="Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
 {
System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
var nodeContext = Node_Context;
// The ids of each sub-context match the PersistentId on the corresponding field's Element
// attribute, which ties each child to its field.
var rectangle = _VL_Skia_.Graphics.Skia.Layers.Rectangle_Join_Cached_P.Create(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "Fk3S09O9bzMU09eYbJUupy", 116248u));
var layer = _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C.Create(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "NIwk5fi4duOMz4OXt9ltyh", 116253u));
var _result = this;
__p_Fk1J02X6tqDN30qOyRCvuv = rectangle;
__p_NIpr6yd6mtENy4MYp4csde = layer;
return _result;
}

[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
[return: VL.Core.CompilerServices.Pin(Name="Output")]
public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh __CreateDefault__()
 {
var globalContext = VL.Core.NodeContext.Default;
var _result = this;
__p_Fk1J02X6tqDN30qOyRCvuv = _VL_Skia_.Graphics.Skia.Layers.Rectangle_Join_Cached_P.CreateDefault();
// The children's own CreateDefault is used, so neither receives a sub-context.
__p_NIpr6yd6mtENy4MYp4csde = _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C.CreateDefault();
return _result;
}

void System.IDisposable.Dispose()
    {
using (var services = this.__GetServiceRegistry__().MakeCurrentIfNone())
{
Dispose();
}
    }
public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh()
{}

        public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(VL.Core.NodeContext context, uint identity) : base (context, identity)
        {}

        /// <summary>
        /// Shallow copy: both instances share the same child objects until one of them is given new
        /// ones.
        /// </summary>
        public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh other) : base(other)
{
__p_Fk1J02X6tqDN30qOyRCvuv = other.__p_Fk1J02X6tqDN30qOyRCvuv;
__p_NIpr6yd6mtENy4MYp4csde = other.__p_NIpr6yd6mtENy4MYp4csde;
}

        /// <summary>
        /// The dictionary keys are the children's persistent ids, not the field names. A lookup by
        /// field name finds nothing and keeps the existing child.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
             VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_Fk3S09O9bzMU09eYbJUupy", ref this.__p_Fk1J02X6tqDN30qOyRCvuv),
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_NIwk5fi4duOMz4OXt9ltyh", ref this.__p_NIpr6yd6mtENy4MYp4csde));

        internal Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh __WITH__(_VL_Skia_.Graphics.Skia.Layers.Rectangle_Join_Cached_P __p_Fk1J02X6tqDN30qOyRCvuv, _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C __p_NIpr6yd6mtENy4MYp4csde)
         {
var _result = this;
// Follows the same rule as Update: a copy is made only when the context is immutable and a child
// differs, and mutable contexts change this instance.
if (this.__GetContext__().IsImmutable)
{
if (System.Collections.Generic.EqualityComparer<_VL_Skia_.Graphics.Skia.Layers.Rectangle_Join_Cached_P>.Default.Equals(__p_Fk1J02X6tqDN30qOyRCvuv, this.__p_Fk1J02X6tqDN30qOyRCvuv) && System.Collections.Generic.EqualityComparer<_VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C>.Default.Equals(__p_NIpr6yd6mtENy4MYp4csde, this.__p_NIpr6yd6mtENy4MYp4csde))
_result = this;
else
{
_result = new _VL_Skia_.Graphics.Skia.Shapes.Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(this);
_result.__p_Fk1J02X6tqDN30qOyRCvuv = __p_Fk1J02X6tqDN30qOyRCvuv;
_result.__p_NIpr6yd6mtENy4MYp4csde = __p_NIpr6yd6mtENy4MYp4csde;
}
}
else
{
this.__p_Fk1J02X6tqDN30qOyRCvuv = __p_Fk1J02X6tqDN30qOyRCvuv;
this.__p_NIpr6yd6mtENy4MYp4csde = __p_NIpr6yd6mtENy4MYp4csde;
}
return _result;
}
    }

    [System.Serializable]
[VL.AppServices.CompilerServices.Element(TracingId = 116245u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KrMUyIM5UCKL1aqQ0xQ3vh", Name = "Rectangle")]
[VL.Core.CompilerServices.Name("Rectangle")]
[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
    public partial class Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh
    {
/// <summary>
/// Child that turns position, size and anchor into the rectangle value passed on to the layer
/// child.
/// </summary>
[VL.AppServices.CompilerServices.Element(TracingId = 116248u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Fk3S09O9bzMU09eYbJUupy", Name = "Rectangle (Join Cached)", IsManaged = true, IsAutoGenerated = true)]
public _VL_Skia_.Graphics.Skia.Layers.Rectangle_Join_Cached_P __p_Fk1J02X6tqDN30qOyRCvuv;
/// <summary>
/// Child whose Update output becomes this node's Output layer.
/// </summary>
[VL.AppServices.CompilerServices.Element(TracingId = 116253u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NIwk5fi4duOMz4OXt9ltyh", Name = "Rectangle (Bounds)", IsManaged = true, IsAutoGenerated = true)]
public _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C __p_NIpr6yd6mtENy4MYp4csde;
    }
}

/*
 * Turns a range widget into a vertical scrollbar for a panel, and feeds the range it reports back
 * into the panel's position and zoom. Create wires up three live objects, each under its own
 * sub-context: the panel properties, the range widget and a latest-value holder. Update stores the
 * flags and thickness, then pushes a fixed orientation and value into the widget. Apply sizes the
 * widget from the properties' context bounds and holds the latest range from the widget's value
 * stream. When the holder's boolean output is true, it moves the panel's Y position and sets its
 * zoom. The interface members make the node context current, then forward to the public methods
 * that share these instance fields.
 */
#pragma warning disable 105
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Numerics;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using VL.Core.Reactive;
using VL.Core.Logging;
using VL.Lib.Animation;
using VL.Lib.Basics;
using VL.Lib.Basics.ImageProcessing;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Collections.TensorOperators;
using VL.Lib.Colors;
using VL.Lib.Devices;
using VL.Lib.Digital;
using VL.Lib.Dynamics;
using VL.Lib.IO;
using VL.Lib.IO.DMX;
using VL.Lib.IO.Video;
using VL.Lib.IO.XInput;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;
using VL.Lib.Reactive;
using VL.Lib.Text;
using VL.Lib.Text.Json;
using VL.Lib.VideoPlayer;
using VL.Lib.VMath;
using VL.Skia;
using _CoreLibBasics_;
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Math.Ranges;
using _CoreLibBasics_.Math.Ranges.Generic;
using _VL_Collections_.Collections;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Reactive_.Reactive;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Layer;
using _VL_Skia_.Graphics.Skia.Layer.Advanced;
using _VL_Skia_.Graphics.Skia.Paint.Advanced;
using _VL_Skia_.Graphics.Skia.Paint;

#pragma warning disable 105
namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete
{
    using Stride.Core.Mathematics;
    
    
    /// <summary>
    /// Keeps all of its state in public instance fields plus a few static slots. Creation, the
    /// __With__/__WITH__ update path, Update, Apply and the IPanelController_I forwarders all act
    /// on these same fields, and Dispose releases the two managed ones.
    /// </summary>
    [System.SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId=340757u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="V3JMlypEoh7QDFXPdVWQKY")]
    public class Scrollbar_C : VL.Core.VLObject, IPanelController_I, IDisposable
    {
        /// <summary>
        /// Supplies float arithmetic to the generic range and math helpers called in __Create__ and
        /// Apply, which take it as a type argument. Its typeof is also handed to every
        /// CreateSubContext call. Each method applies the plain C# float operator, or the default,
        /// to its inputs and writes the result to its out parameter.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>
        {
            public void CreateDefault(out float Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out Output_Out);
            }
            
            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                Output_Out = Input_In - Input_2_In;
            }
            
            /// <summary>
            /// Reports the float unit value taken from VL's Float32Extensions.One, for generic
            /// helpers that need a one of the element type.
            /// </summary>
            public void One(out float One_Out)
            {
                One_Out = VL.Lib.Primitive.Float32Extensions.One;
            }
            
            public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
            {
                Output_Out = Input_In + Input_2_In;
            }
            
            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
            {
                Output_Out = Input_In * Input_2_In;
            }
            
            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
            {
                // Float division never throws here. Dividing a nonzero value by zero gives
                // positive or negative infinity, and 0 divided by 0 gives NaN; either result flows
                // on into whichever helper asked for the quotient.
                Output_Out = Input_In / Input_2_In;
            }
        }
        
        /// <summary>
        /// Stores the given values as they are, with no checks. Every argument defaults to null,
        /// false, zero or an empty rectangle, so a bare call yields an object whose fields still
        /// need __Create__ or __CreateDefault__ before the methods below have anything to work on.
        /// </summary>
        public Scrollbar_C(VL.Core.NodeContext __context__, uint __identity__, ControlProperties_C Panel_Properties = null, Stride.Core.Mathematics.RectangleF Panel_Bounds = default(Stride.Core.Mathematics.RectangleF), _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Content = null, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = null, bool Vertical_Scrolling = false, bool Horizontal_Scrolling = false, bool Enable = false, float Thickness = 0f, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG = null, _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj RangeValue_Sby0MA1T7PBO6jOgsNnGyG = null, VL.Lib.Reactive.HoldLatest<VL.Lib.Mathematics.Range<float>> HoldLatest_DhsZAQAkmmbNX2lewXon9T = null)
            : base(__context__, __identity__)
        {
            this.Panel_Properties = Panel_Properties;
            this.Panel_Bounds = Panel_Bounds;
            this.Content = Content;
            this.Elementum = Elementum;
            this.Vertical_Scrolling = Vertical_Scrolling;
            this.Horizontal_Scrolling = Horizontal_Scrolling;
            this.Enable = Enable;
            this.Thickness = Thickness;
            this.__pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG = __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG;
            this.RangeValue_Sby0MA1T7PBO6jOgsNnGyG = RangeValue_Sby0MA1T7PBO6jOgsNnGyG;
            this.HoldLatest_DhsZAQAkmmbNX2lewXon9T = HoldLatest_DhsZAQAkmmbNX2lewXon9T;
        }
        
        /// <summary>
        /// Builds an updated object from a name-to-value dictionary. Each GetValueOrExisting call
        /// is given the current field by reference together with a key, and its result goes into
        /// __WITH__, which chooses between updating in place and making a new instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var panelProperties = VL.Core.CompilationHelper.GetValueOrExisting<ControlProperties_C>(values, "Panel_Properties", ref Panel_Properties);
            var panelBounds = VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "Panel_Bounds", ref Panel_Bounds);
            var content = VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Content", ref Content);
            var elementum = VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum);
            var verticalScrolling = VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Vertical_Scrolling", ref Vertical_Scrolling);
            var horizontalScrolling = VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Horizontal_Scrolling", ref Horizontal_Scrolling);
            var enable = VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Enable", ref Enable);
            var thickness = VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Thickness", ref Thickness);
            // The keys for the last three fields differ from the field names; the range widget and
            // holder keys equal the PersistentId values in those fields' attributes.
            var pinGroupComponent = VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I>>(values, "__pin_group_Component_Sbx2DG6F2RKX3sStjCyQgA", ref __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG);
            var rangeValue = VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj>(values, "RangeValue_Sbx2DG6F2RKX3sStjCyQgA", ref RangeValue_Sby0MA1T7PBO6jOgsNnGyG);
            var holdLatest = VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.HoldLatest<VL.Lib.Mathematics.Range<float>>>(values, "HoldLatest_DhtLCUNrfnuBN8otdEet4N", ref HoldLatest_DhsZAQAkmmbNX2lewXon9T);
            
            return __WITH__(panelProperties, panelBounds, content, elementum, verticalScrolling, horizontalScrolling, enable, thickness, pinGroupComponent, rangeValue, holdLatest);
        }
        
        /// <summary>
        /// Applies a full set of field values and returns the object that carries them. Under an
        /// immutable context it leaves this object untouched: it returns this when nothing differs,
        /// otherwise a new Scrollbar_C. Under a mutable context it overwrites all eleven fields and
        /// returns this.
        /// </summary>
        internal Scrollbar_C __WITH__(ControlProperties_C Panel_Properties, Stride.Core.Mathematics.RectangleF Panel_Bounds, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Content, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, bool Vertical_Scrolling, bool Horizontal_Scrolling, bool Enable, float Thickness, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG, _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj RangeValue_Sby0MA1T7PBO6jOgsNnGyG, VL.Lib.Reactive.HoldLatest<VL.Lib.Mathematics.Range<float>> HoldLatest_DhsZAQAkmmbNX2lewXon9T)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Reference-typed fields count as unchanged only when they are the very same
                // object, so an equal but separate properties object or spread still yields a new
                // instance. The rectangle is compared by value. Thickness uses float ==, so a NaN
                // thickness never matches and always yields a new instance, while 0f and -0f
                // match.
                var unchanged = ReferenceEquals(Panel_Properties, this.Panel_Properties)
                    && System.Collections.Generic.EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(Panel_Bounds, this.Panel_Bounds)
                    && ReferenceEquals(Content, this.Content)
                    && ReferenceEquals(Elementum, this.Elementum)
                    && Vertical_Scrolling == this.Vertical_Scrolling
                    && Horizontal_Scrolling == this.Horizontal_Scrolling
                    && Enable == this.Enable
                    && Thickness == this.Thickness
                    && ReferenceEquals(__pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG, this.__pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG)
                    && ReferenceEquals(RangeValue_Sby0MA1T7PBO6jOgsNnGyG, this.RangeValue_Sby0MA1T7PBO6jOgsNnGyG)
                    && ReferenceEquals(HoldLatest_DhsZAQAkmmbNX2lewXon9T, this.HoldLatest_DhsZAQAkmmbNX2lewXon9T);
                // Returning this when every field matches avoids allocating a new object for a
                // no-op update.
                if (unchanged)
                    return this;
                
                // The new instance gets the same context and identity and shares the same widget,
                // holder and spread references as this one, so both point to those objects
                // afterwards.
                return new Scrollbar_C(base.__GetContext__(), base.__GetIdentity__(), Panel_Properties, Panel_Bounds, Content, Elementum, Vertical_Scrolling, Horizontal_Scrolling, Enable, Thickness, __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG, RangeValue_Sby0MA1T7PBO6jOgsNnGyG, HoldLatest_DhsZAQAkmmbNX2lewXon9T);
            }
            
            // Mutable path: fields are replaced in place, so every holder of this reference sees
            // the new values at once.
            this.Panel_Properties = Panel_Properties;
            this.Panel_Bounds = Panel_Bounds;
            this.Content = Content;
            this.Elementum = Elementum;
            this.Vertical_Scrolling = Vertical_Scrolling;
            this.Horizontal_Scrolling = Horizontal_Scrolling;
            this.Enable = Enable;
            this.Thickness = Thickness;
            this.__pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG = __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG;
            this.RangeValue_Sby0MA1T7PBO6jOgsNnGyG = RangeValue_Sby0MA1T7PBO6jOgsNnGyG;
            this.HoldLatest_DhsZAQAkmmbNX2lewXon9T = HoldLatest_DhsZAQAkmmbNX2lewXon9T;
            return this;
        }
        
        /// <summary>
        /// Entry point that builds a fully wired instance. It forces a mutable context and a fresh
        /// identity, then leaves the wiring to __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static Scrollbar_C Create(VL.Core.NodeContext Node_Context)
        {
            // With a mutable context, later __WITH__ calls on this instance overwrite its fields
            // instead of creating copies.
            Node_Context = Node_Context.WithIsImmutable(false);
            
            var instance = new Scrollbar_C(Node_Context, VL.Core.VLObject.NewIdentity());
            
            // __Create__ returns this, so Create hands back the very object constructed on the
            // line above.
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Sets every field to a type default first, then replaces most of them with live objects:
        /// a ControlProperties_C, the range widget and the holder, plus scroll and enable flags
        /// taken from the static slots. Panel_Bounds, Elementum, Thickness and the component spread
        /// keep their defaults.
        /// </summary>
        public Scrollbar_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the thread's stack is close to
            // exhausted, which stops deeply nested creation before a hard stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Panel_Properties = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.CreateDefault();
            Panel_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Content = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Vertical_Scrolling = false;
            Horizontal_Scrolling = false;
            Enable = false;
            Thickness = 0f;
            __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj.CreateDefault();
            // The holder stays null from here until it is created at the end of this method, so
            // nothing in between may use it.
            HoldLatest_DhsZAQAkmmbNX2lewXon9T = null;
            // Reads the three static boolean slots before anything is built. They are static, so a
            // change to them affects every instance created afterwards.
            var VLOCALVAR0b8adb9393664433b03a4f176b8d4730 = __slot_FGub8Izr4xrOeS6ViqAQp9;
            var VLOCALVAR11c5ec64f57641fc87efb436ce0902b9 = __slot_QoE16BmLI2nPUcTojWk6MQ;
            var VLOCALVAR11bf7289c42e44e98e63d8137aa50f12 = __slot_LseChkYcbauLrZbLkFsB1f;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I VLOCALVARa5979886fae542249547d4ac7bdc6040 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            // Content gets a fresh default element here, replacing the one assigned a few lines
            // above.
            Content = VLOCALVARa5979886fae542249547d4ac7bdc6040;
            // This sub-context carries the document id, a persistent id and a tracing id for the
            // properties object, with __WITNESS__ as its type.
            var VLOCALVAR550df1fff96f46aa97d4f3c733f647ed = Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "LCqrSqomABXEqsE0BgNMQ6", 340825u, typeof(__WITNESS__));
            var VLOCALVAR25d940efb6b54bff92b690c591d79d24 = 1f;
            var VLOCALVARdaf0d72ce49e460c8fe2ae68935066d8 = ControlProperties_C.Create(VLOCALVAR550df1fff96f46aa97d4f3c733f647ed, VLOCALVAR25d940efb6b54bff92b690c591d79d24);
            Panel_Properties = VLOCALVARdaf0d72ce49e460c8fe2ae68935066d8;
            Vertical_Scrolling = VLOCALVAR0b8adb9393664433b03a4f176b8d4730;
            Horizontal_Scrolling = VLOCALVAR11c5ec64f57641fc87efb436ce0902b9;
            Enable = VLOCALVAR11bf7289c42e44e98e63d8137aa50f12;
            // The range widget is created under its own sub-context, whose persistent id and
            // tracing id are the same as those in the RangeValue field's attribute.
            _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj VLOCALVAR11e95e45f98b455ea6e13c8204cb898c = _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj.Create(Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "Sbx2DG6F2RKX3sStjCyQgA", 340895u, typeof(__WITNESS__)));
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = VLOCALVAR11e95e45f98b455ea6e13c8204cb898c;
            var VLOCALVARbb3eec17e3714b7aaed5f60b145585f2 = Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "DhtLCUNrfnuBN8otdEet4N", 341267u, typeof(__WITNESS__));
            // A default float range, built through the witness, becomes the holder's initial
            // value; the holder's sub-context ids match the HoldLatest field's attribute.
            VL.Lib.Mathematics.Range<float> VLOCALVARde72ac4bff114e0dbc2db8d0162d2e4f = _CoreLibBasics_.Math.Ranges.Range._Operations_.CreateDefault_H<float, __WITNESS__>();
            VL.Lib.Reactive.HoldLatest<VL.Lib.Mathematics.Range<float>> VLOCALVAR6fa8b10f190f4b3c94f666769ad7ee15;
            _VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<VL.Lib.Mathematics.Range<float>>(VLOCALVARbb3eec17e3714b7aaed5f60b145585f2, VLOCALVARde72ac4bff114e0dbc2db8d0162d2e4f, out VLOCALVAR6fa8b10f190f4b3c94f666769ad7ee15);
            HoldLatest_DhsZAQAkmmbNX2lewXon9T = VLOCALVAR6fa8b10f190f4b3c94f666769ad7ee15;
            return this;
        }
        
        /// <summary>
        /// Stores the properties object as passed in, with no copy. Apply later reads position,
        /// zoom and context bounds by starting from whatever object is stored here.
        /// </summary>
        public Scrollbar_C SetPanelControlData_(ControlProperties_C Panel_Properties_In)
        {
            Panel_Properties = Panel_Properties_In;
            return this;
        }
        
        /// <summary>
        /// Stores the content element as given and returns this for chaining.
        /// </summary>
        public Scrollbar_C SetContentElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Content_Elementum_In)
        {
            Content = Content_Elementum_In;
            return this;
        }
        
        /// <summary>
        /// Stores the panel's global bounds as given, replacing any earlier value.
        /// </summary>
        public Scrollbar_C SetGlobalBounds_(Stride.Core.Mathematics.RectangleF Panel_Bounds_In)
        {
            Panel_Bounds = Panel_Bounds_In;
            return this;
        }
        
        /// <summary>
        /// Returns the static priority slot, 3 unless changed, so every Scrollbar_C instance
        /// reports the same priority.
        /// </summary>
        public Scrollbar_C GetPriority_(out float Priority_Out)
        {
            var VLOCALVARa0d65e0dc4fb444d8aaef4d1813da3aa = __slot_TQZSlSUxclwOWj1fDfrw9z;
            
            Priority_Out = VLOCALVARa0d65e0dc4fb444d8aaef4d1813da3aa;
            
            return this;
        }
        
        /// <summary>
        /// The panel's control properties. Apply begins its chain of zoom, bounds, position and
        /// zoom-bounds calls from this object.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340774u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="DaO520rKSpyLCa26gx4HXY", Name="Panel Properties")]
        public ControlProperties_C Panel_Properties;
        
        /// <summary>
        /// The panel's global bounds, as last set by SetGlobalBounds_ or __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340782u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="N4TYlUZ62YiPfCg6tnn2lc", Name="Panel Bounds")]
        public Stride.Core.Mathematics.RectangleF Panel_Bounds;
        
        /// <summary>
        /// Element set by SetContentElementum_; the creation methods give it a default.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340789u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="I5BXQkExrkzN1jN6SUG6Us")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Content;
        
        /// <summary>
        /// The element last passed through GetElementum_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340844u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="Hj4l5PzpGF5LJu0kArK0D7")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        /// <summary>
        /// Scroll flags stored by Update and seeded by __Create__. Update sets the widget's
        /// orientation to Vertical whatever these values are.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340860u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="JuHHm3BqjHoMO191YMRUQ5", Name="Vertical Scrolling")]
        public bool Vertical_Scrolling;
        
        [VL.Core.ElementAttribute(TracingId=340864u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="Ch4yw6H4VvdOmiy4Z35On2", Name="Horizontal Scrolling")]
        public bool Horizontal_Scrolling;
        
        /// <summary>
        /// Width of the scrollbar widget: Apply writes it into the X component of the widget size.
        /// Update's serialized default for this input is 0.2.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340965u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="VlELSjW7NcnMUxq6OCSBLA")]
        public float Thickness;
        
        /// <summary>
        /// The range widget. Every call made on it returns an object, and that object is stored
        /// back here before the next step, so the field always holds the latest result of the call
        /// chain.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340895u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="Sbx2DG6F2RKX3sStjCyQgA", IsManaged=true, IsAutoGenerated=true)]
        public _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj RangeValue_Sby0MA1T7PBO6jOgsNnGyG;
        
        /// <summary>
        /// Component spread; the creation methods set it to its default and __WITH__ carries it
        /// along.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=620065966u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="Sbx2DG6F2RKX3sStjCyQgATN1J5BuLSgTPtPWuhMXJdR", IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG;
        
        /// <summary>
        /// Keeps the latest range from the widget's value stream between calls. It is created in
        /// __Create__, updated and read in Apply, and released in Dispose; __CreateDefault__ leaves
        /// it null.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=341267u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="DhtLCUNrfnuBN8otdEet4N", IsManaged=true, IsAutoGenerated=true)]
        public VL.Lib.Reactive.HoldLatest<VL.Lib.Mathematics.Range<float>> HoldLatest_DhsZAQAkmmbNX2lewXon9T;
        
        /// <summary>
        /// Static priority value shared by all instances and returned by GetPriority_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340820u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="TQZSlSUxclwOWj1fDfrw9z")]
        public static float __slot_TQZSlSUxclwOWj1fDfrw9z = 3f;
        
        /// <summary>
        /// Records the element it receives in Elementum and passes that same element straight
        /// through as the output.
        /// </summary>
        public Scrollbar_C GetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            Elementum = Elementum_In;
            
            Elementum_Out = Elementum_In;
            
            return this;
        }
        
        /// <summary>
        /// Initial values that __Create__ copies into Vertical_Scrolling, Horizontal_Scrolling and
        /// Enable.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340867u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="FGub8Izr4xrOeS6ViqAQp9")]
        public static bool __slot_FGub8Izr4xrOeS6ViqAQp9 = false;
        
        [VL.Core.ElementAttribute(TracingId=340876u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="QoE16BmLI2nPUcTojWk6MQ")]
        public static bool __slot_QoE16BmLI2nPUcTojWk6MQ = false;
        
        [VL.Core.ElementAttribute(TracingId=340887u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="LseChkYcbauLrZbLkFsB1f")]
        public static bool __slot_LseChkYcbauLrZbLkFsB1f = false;
        
        /// <summary>
        /// Deserialized once, when the type is initialized, from the text "Vertical". Update
        /// applies it to the widget on every call.
        /// </summary>
        private static global::Elementa.Orientation __Orientation18 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.Orientation>("Vertical");
        
        /// <summary>
        /// Stores the four inputs. On every call it then sets the widget's orientation to Vertical
        /// and its value to the fixed pair 0.5 and 0.63, with both trailing booleans false. The
        /// widget returned by each of the two calls replaces the RangeValue field before the next
        /// step.
        /// </summary>
        public Scrollbar_C Update(bool Vertical_Scrolling_In, bool Horizontal_Scrolling_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.2", false)] float Thickness_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Enable_In)
        {
            Vertical_Scrolling = Vertical_Scrolling_In;
            
            Horizontal_Scrolling = Horizontal_Scrolling_In;
            
            Thickness = Thickness_In;
            
            Enable = Enable_In;
            // Taken from the static constant, so the orientation does not follow
            // Vertical_Scrolling_In or Horizontal_Scrolling_In.
            global::Elementa.Orientation VLOCALVAR349c817f573d40089fe80c927e282322 = __Orientation18;
            _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj VLOCALVARa5399d8c2f6f4f828d8b17621eb091c6 = RangeValue_Sby0MA1T7PBO6jOgsNnGyG.SetOrientation(VLOCALVAR349c817f573d40089fe80c927e282322);
            
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = VLOCALVARa5399d8c2f6f4f828d8b17621eb091c6;
            var VLOCALVAR7e4f4dbe33694acba4c289918c51235a = 0.5f;
            var VLOCALVARca5ae348e8ca43bca75f56f825929a22 = 0.63f;
            var VLOCALVAR6b1474edd8ce473ead510f422d55eb4f = false;
            var VLOCALVAR676266e0325e4104b23e83d9c30e91a5 = false;
            // SetValue is called on the widget returned by SetOrientation, not on the field's
            // earlier value, so both changes land on one chain.
            _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj VLOCALVAR30443fd7b6a54fb088287af1c9c1639d = VLOCALVARa5399d8c2f6f4f828d8b17621eb091c6.SetValue(VLOCALVAR7e4f4dbe33694acba4c289918c51235a, VLOCALVARca5ae348e8ca43bca75f56f825929a22, VLOCALVAR6b1474edd8ce473ead510f422d55eb4f, VLOCALVAR676266e0325e4104b23e83d9c30e91a5);
            
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = VLOCALVAR30443fd7b6a54fb088287af1c9c1639d;
            
            return this;
        }
        
        /// <summary>
        /// Handles no notification: Handled_Out is always false and no field changes.
        /// </summary>
        public Scrollbar_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            Handled_Out = false;
            
            return this;
        }
        
        /// <summary>
        /// Builds a placeholder instance under the current node context, switched to mutable, with
        /// a fresh identity.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Scrollbar_C CreateDefault()
        {
            var instance = new Scrollbar_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Unlike __Create__, this assigns only type defaults: no sub-contexts are made, the flags
        /// stay false, Thickness stays 0 and the holder stays null.
        /// </summary>
        public Scrollbar_C __CreateDefault__()
        {
            Panel_Properties = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.CreateDefault();
            Panel_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Content = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Vertical_Scrolling = false;
            Horizontal_Scrolling = false;
            Enable = false;
            Thickness = 0f;
            __pin_group_Component_Sby0MA1T7PBO6jOgsNnGyG = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj.CreateDefault();
            HoldLatest_DhsZAQAkmmbNX2lewXon9T = null;
            return this;
        }
        
        /// <summary>
        /// Releases the two members whose attributes mark them as managed, the range widget and the
        /// holder, whatever objects the fields currently hold. Panel properties, elements and the
        /// spread are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(RangeValue_Sby0MA1T7PBO6jOgsNnGyG);
            VL.Core.CompilationHelper.SafeDispose(HoldLatest_DhsZAQAkmmbNX2lewXon9T);
        }
        
        /// <summary>
        /// Interface form of SetContentElementum_. It makes this object's context current, forwards
        /// the call and returns the result as IPanelController_I; the other interface members
        /// follow the same pattern.
        /// </summary>
        IPanelController_I IPanelController_I.SetContentElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Content_Elementum_In)
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                var VLOCALVARbfd94b911e28423fb1d70973ca93bc5a = __instance__.SetContentElementum_(Content_Elementum_In);
                
                return VLOCALVARbfd94b911e28423fb1d70973ca93bc5a;
            }
        }
        
        /// <summary>
        /// Static value passed as the last argument of the position Map in Apply, shared by every
        /// instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=341357u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="VOFansekikPOAf7ruUXDhl")]
        public static float __slot_VOFansekikPOAf7ruUXDhl = -30.7f;
        
        [VL.Core.ElementAttribute(TracingId=341363u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="TGrCwOFgC0VOH1yTRyjeie")]
        public static string __slot_TGrCwOFgC0VOH1yTRyjeie = "why this?!";
        
        [VL.Core.ElementAttribute(TracingId=341382u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="EKD0iZ2nRnILyWqh3pRSRN")]
        public static string __slot_EKD0iZ2nRnILyWqh3pRSRN = "next : add scrollwheel behavior";
        
        /// <summary>
        /// Sizes the widget from the context bounds and the thickness, then takes the widget's
        /// element and value stream. It holds the latest range and, when the holder's boolean is
        /// true, moves the panel's Y position and sets its zoom from that range. The output is the
        /// widget element. Each widget and holder call returns an object that is written back to
        /// its field before the next step.
        /// </summary>
        public Scrollbar_C Apply(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var VLOCALVARd2e389774b2945fb9a1d2b8cbe13193a = this.Panel_Properties;
            var VLOCALVAR63f042b85e2249be8b4cf8d23422037c = this.Thickness;
            var VLOCALVAR1acb992c18194e2ebf0b144857dbf34b = __slot_VOFansekikPOAf7ruUXDhl;
            float VLOCALVAR19189bdc41dd46f49bddbc9705d6d17f;
            Stride.Core.Mathematics.RectangleF VLOCALVAR17f6ac8e4210414793f84fa1a975c5e7;
            Stride.Core.Mathematics.RectangleF VLOCALVAR43d11e7db0184b29b70966e2375aa557;
            // GetZoom returns a properties object, and GetContextBounds is called on it. Only the
            // second rectangle feeds the widget size. The object this chain returns is the one
            // that later steps read position and zoom bounds from and write to.
            var VLOCALVAR70e5f3ff6a314a6f9423b0f9729a19d7 = VLOCALVARd2e389774b2945fb9a1d2b8cbe13193a.GetZoom(out VLOCALVAR19189bdc41dd46f49bddbc9705d6d17f).GetContextBounds(out VLOCALVAR17f6ac8e4210414793f84fa1a975c5e7, out VLOCALVAR43d11e7db0184b29b70966e2375aa557);
            Stride.Core.Mathematics.Vector2 VLOCALVAR650475e038784aeb8cf63435af7088a9;
            VL.Lib.Mathematics.RectangleNodes.Size(ref VLOCALVAR43d11e7db0184b29b70966e2375aa557, out VLOCALVAR650475e038784aeb8cf63435af7088a9);
            var VLOCALVAR16b3bafa19894c8dbba4f9c8a1031607 = 0;
            Stride.Core.Mathematics.Vector2 VLOCALVARa9380ba473a84e598249e159f1b8a12e;
            // Replaces the X component (index 0) of the bounds size with Thickness. For example, a
            // size of (4, 3) with Thickness 0.2 becomes (0.2, 3): a bar as tall as the bounds and
            // Thickness wide.
            VL.Lib.Mathematics.Vector2Nodes.SetSlice(ref VLOCALVAR650475e038784aeb8cf63435af7088a9, VLOCALVAR63f042b85e2249be8b4cf8d23422037c, VLOCALVAR16b3bafa19894c8dbba4f9c8a1031607, out VLOCALVARa9380ba473a84e598249e159f1b8a12e);
            // Position and anchor are both default values, so the widget gets the default position
            // and anchor every time.
            Stride.Core.Mathematics.Vector2 VLOCALVAR031e524b691047c7b987a7adad9f9a03 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            VL.Lib.Mathematics.RectangleAnchor VLOCALVAR475b5b7196564b3c9bacc95051ad1756 = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            var VLOCALVARc19d32d0d46b4a4d8c4d717ad1f506ff = 1;
            _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj VLOCALVAR9eec00002cd04c49a4f7f394ec68b3e8 = RangeValue_Sby0MA1T7PBO6jOgsNnGyG;
            // The condition is the constant 1, so SetPositionSize runs on every call.
            if (VLOCALVARc19d32d0d46b4a4d8c4d717ad1f506ff != 0) {
                VLOCALVAR9eec00002cd04c49a4f7f394ec68b3e8 = RangeValue_Sby0MA1T7PBO6jOgsNnGyG.SetPositionSize(VLOCALVAR031e524b691047c7b987a7adad9f9a03, VLOCALVARa9380ba473a84e598249e159f1b8a12e, VLOCALVAR475b5b7196564b3c9bacc95051ad1756);
            }
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = VLOCALVAR9eec00002cd04c49a4f7f394ec68b3e8;
            _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj VLOCALVAR9ac44853755c4439ae0b6ff3f4f6192f;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I VLOCALVARdf6847e424e84befbb282246a60d980c;
            // GetWidget gives the element that Apply finally returns as Elementum_Out.
            VLOCALVAR9ac44853755c4439ae0b6ff3f4f6192f = VLOCALVAR9eec00002cd04c49a4f7f394ec68b3e8.GetWidget(out VLOCALVARdf6847e424e84befbb282246a60d980c);
            
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = VLOCALVAR9ac44853755c4439ae0b6ff3f4f6192f;
            _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_T8ijcednirDNL1lK5zQLsj VLOCALVARbf5fd40eb22d426b9406db2236a7eb42;
            System.Reactive.Subjects.Subject<VL.Lib.Mathematics.Range<float>> VLOCALVARc24916d0bf104debabf7f041e198aa12;
            // The value stream is a Subject of float ranges, handed on as a plain IObservable to
            // the holder.
            VLOCALVARbf5fd40eb22d426b9406db2236a7eb42 = VLOCALVAR9ac44853755c4439ae0b6ff3f4f6192f.GetValueStream(out VLOCALVARc24916d0bf104debabf7f041e198aa12);
            
            RangeValue_Sby0MA1T7PBO6jOgsNnGyG = VLOCALVARbf5fd40eb22d426b9406db2236a7eb42;
            System.IObservable<VL.Lib.Mathematics.Range<float>> VLOCALVAR1c4a867b25b941229437799ea9c55716 = VLOCALVARc24916d0bf104debabf7f041e198aa12;
            var VLOCALVAR8191fe143fd84003897379e857685bf3 = false;
            var VLOCALVARef8bd454c54f4585a586f740043b2f4f = 1;
            VL.Lib.Reactive.HoldLatest<VL.Lib.Mathematics.Range<float>> VLOCALVARd41dd029c8d44de596b8b770c1244f0d = HoldLatest_DhsZAQAkmmbNX2lewXon9T;
            // Also a constant 1, so the holder is updated on every call, with false as its boolean
            // argument.
            if (VLOCALVARef8bd454c54f4585a586f740043b2f4f != 0) {
                _VL_Reactive_.Reactive.HoldLatest._Operations_.Update_H<VL.Lib.Mathematics.Range<float>>(HoldLatest_DhsZAQAkmmbNX2lewXon9T, VLOCALVAR1c4a867b25b941229437799ea9c55716, VLOCALVAR8191fe143fd84003897379e857685bf3, out VLOCALVARd41dd029c8d44de596b8b770c1244f0d);
            }
            HoldLatest_DhsZAQAkmmbNX2lewXon9T = VLOCALVARd41dd029c8d44de596b8b770c1244f0d;
            VL.Lib.Reactive.HoldLatest<VL.Lib.Mathematics.Range<float>> VLOCALVAR9e538581fe5d40569b61825c7c1b570d;
            VL.Lib.Mathematics.Range<float> VLOCALVARa381a42965f04fda8cc62a8cda896e16;
            bool VLOCALVAR46e42a7735bc4f5f85c786965e203beb;
            // Reads the held range and a boolean. That boolean gates both SetPosition and SetZoom
            // below, so when it is false the panel's position and zoom stay as they were.
            _VL_Reactive_.Reactive.HoldLatest._Operations_.GetData_H<VL.Lib.Mathematics.Range<float>>(VLOCALVARd41dd029c8d44de596b8b770c1244f0d, out VLOCALVAR9e538581fe5d40569b61825c7c1b570d, out VLOCALVARa381a42965f04fda8cc62a8cda896e16, out VLOCALVAR46e42a7735bc4f5f85c786965e203beb);
            
            HoldLatest_DhsZAQAkmmbNX2lewXon9T = VLOCALVAR9e538581fe5d40569b61825c7c1b570d;
            float VLOCALVARb17303b08a20415ba999587c676e717a;
            // Width of the held range, computed through the witness operations; it drives the zoom
            // mapping further down.
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetWidth<float, __WITNESS__>(VLOCALVARa381a42965f04fda8cc62a8cda896e16, out VLOCALVARb17303b08a20415ba999587c676e717a);
            Stride.Core.Mathematics.Vector2 VLOCALVAR8e6a3c1d5b0f4e2a9c7d41f0b3a6e258;
            // Current panel position, read from the properties object returned by the
            // GetContextBounds chain.
            var VLOCALVAR53b9d95a3c364e4d96039e2ed2a89a5a = VLOCALVAR70e5f3ff6a314a6f9423b0f9729a19d7.GetPosition(out VLOCALVAR8e6a3c1d5b0f4e2a9c7d41f0b3a6e258);
            
            float VLOCALVAR634f45dc4bd5462bbd2adde57af2e3b2;
            float VLOCALVAR1a26feb21fff45c2baee35678b472d2b;
            // Split yields two floats, and only the second one drives the position.
            VLOCALVARa381a42965f04fda8cc62a8cda896e16.Split(out VLOCALVAR634f45dc4bd5462bbd2adde57af2e3b2, out VLOCALVAR1a26feb21fff45c2baee35678b472d2b);
            float VLOCALVAR34f9f716a67849c8be39b33edd0a0b3b;
            _CoreLibBasics_.Math.Generic._Operations_.OneMinus<float, __WITNESS__>(VLOCALVAR1a26feb21fff45c2baee35678b472d2b, out VLOCALVAR34f9f716a67849c8be39b33edd0a0b3b);
            // Negates the OneMinus result. For a second value of 0.63, OneMinus yields 0.37 and
            // this line gives -0.37.
            var VLOCALVARf0ba504ecac54e28bfd94fad19ef76cc = -VLOCALVAR34f9f716a67849c8be39b33edd0a0b3b;
            var VLOCALVAR89e37710b88342cb900cf01b84f1cbfb = 0f;
            var VLOCALVARf0d75801356b42df9d02037951a147d0 = -1f;
            var VLOCALVARe1c0e03ed25046b9b6f659787fdfc217 = 0f;
            float VLOCALVAR0ae2ff70c3004640880af465d7db85a5;
            // Map receives the negated value followed by 0, -1, 0 and the static -30.7 slot; its
            // result becomes the new Y coordinate.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(VLOCALVARf0ba504ecac54e28bfd94fad19ef76cc, VLOCALVAR89e37710b88342cb900cf01b84f1cbfb, VLOCALVARf0d75801356b42df9d02037951a147d0, VLOCALVARe1c0e03ed25046b9b6f659787fdfc217, VLOCALVAR1acb992c18194e2ebf0b144857dbf34b, out VLOCALVAR0ae2ff70c3004640880af465d7db85a5);
            var VLOCALVAR354b882bc5ce43b08bb222753304cdcb = 1;
            Stride.Core.Mathematics.Vector2 VLOCALVAR71ba403a55e7453bb79142c63e23bf2f;
            // Writes that result into the Y component (index 1) and keeps X from the current
            // position.
            VL.Lib.Mathematics.Vector2Nodes.SetSlice(ref VLOCALVAR8e6a3c1d5b0f4e2a9c7d41f0b3a6e258, VLOCALVAR0ae2ff70c3004640880af465d7db85a5, VLOCALVAR354b882bc5ce43b08bb222753304cdcb, out VLOCALVAR71ba403a55e7453bb79142c63e23bf2f);
            ControlProperties_C VLOCALVAR5e8da32f7f284e089320f2f70bb683bf = VLOCALVAR53b9d95a3c364e4d96039e2ed2a89a5a;
            // The position changes only when the holder's boolean is true; otherwise the
            // properties object passes on unchanged.
            if (VLOCALVAR46e42a7735bc4f5f85c786965e203beb) {
                VLOCALVAR5e8da32f7f284e089320f2f70bb683bf = VLOCALVAR53b9d95a3c364e4d96039e2ed2a89a5a.SetPosition(VLOCALVAR71ba403a55e7453bb79142c63e23bf2f);
            }
            ControlProperties_C VLOCALVAR0ecae928ebc24999bf839320c5330553;
            float VLOCALVARbc37ec0b6ffe4d5e9be2b2051cda7d38;
            float VLOCALVARe0fe207f5d1f4c7c856ae8320235cf64;
            // Zoom bounds are read from the properties object as it stands after the optional
            // SetPosition. Only the second bound is used, as the last argument of the zoom Map.
            var VLOCALVARb50b07a0388e4f67979cb2420a4fbb34 = VLOCALVAR5e8da32f7f284e089320f2f70bb683bf.GetZoomBounds(out VLOCALVARbc37ec0b6ffe4d5e9be2b2051cda7d38, out VLOCALVARe0fe207f5d1f4c7c856ae8320235cf64);
            
            VLOCALVAR0ecae928ebc24999bf839320c5330553 = VLOCALVARb50b07a0388e4f67979cb2420a4fbb34;
            var VLOCALVAR06f8121ffb9c4c97953aafe9b890d6eb = 1f;
            var VLOCALVARe7259769b9ab46ad9ce4a73c282cc424 = 0f;
            var VLOCALVARcf71ac656dbb40af9e852aa94f890de7 = 0f;
            float VLOCALVAR5c5a051e1b3344bb8f03f734510b9688;
            // Map receives the range width followed by 1, 0, 0 and the second zoom bound; its
            // result is the zoom value applied below.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(VLOCALVARb17303b08a20415ba999587c676e717a, VLOCALVAR06f8121ffb9c4c97953aafe9b890d6eb, VLOCALVARe7259769b9ab46ad9ce4a73c282cc424, VLOCALVARcf71ac656dbb40af9e852aa94f890de7, VLOCALVARe0fe207f5d1f4c7c856ae8320235cf64, out VLOCALVAR5c5a051e1b3344bb8f03f734510b9688);
            if (VLOCALVAR46e42a7735bc4f5f85c786965e203beb) {
                VLOCALVAR0ecae928ebc24999bf839320c5330553.SetZoom(VLOCALVAR5c5a051e1b3344bb8f03f734510b9688);
            }
            
            // The panel receives the element taken from the widget right after SetPositionSize,
            // not the Elementum field.
            Elementum_Out = VLOCALVARdf6847e424e84befbb282246a60d980c;
            
            return this;
        }
        
        /// <summary>
        /// Interface form of GetLayer_: makes the context current, then forwards the call.
        /// </summary>
        IPanelController_I IPanelController_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                var VLOCALVARb4364530e64e47ada79ea2e43d9b0615 = __instance__.GetLayer_(out Layer_Out);
                
                return VLOCALVARb4364530e64e47ada79ea2e43d9b0615;
            }
        }
        
        /// <summary>
        /// Returns a freshly created default layer on every call and keeps no reference to it.
        /// </summary>
        public Scrollbar_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Interface form of GetElementum_: makes the context current, then forwards the call.
        /// </summary>
        IPanelController_I IPanelController_I.GetElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                var VLOCALVAR7be2cccb2bb74179845d55045a26fb7a = __instance__.GetElementum_(Elementum_In, out Elementum_Out);
                
                return VLOCALVAR7be2cccb2bb74179845d55045a26fb7a;
            }
        }
        
        /// <summary>
        /// Interface form of ProcessNotification_, so the interface also reports every notification
        /// as not handled.
        /// </summary>
        IPanelController_I IPanelController_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                var VLOCALVARdeb3a9c1de7141fa8beec63e7c3891a2 = __instance__.ProcessNotification_(Notification_In, out Handled_Out);
                
                return VLOCALVARdeb3a9c1de7141fa8beec63e7c3891a2;
            }
        }
        
        /// <summary>
        /// Enable flag, set by Update (serialized default True) and seeded from a static slot by
        /// __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=340884u, DocumentId="U6qXfSVLd5UPwwMu7YvkHx", PersistentId="GKd5bHrPJGYPDryyrcy12z")]
        public bool Enable;
        
        /// <summary>
        /// Reports Enable exactly as it was last stored.
        /// </summary>
        public Scrollbar_C IsEnabled(out bool Enabled_Out)
        {
            var VLOCALVARb0e28159100045aaa0ebec6ceab2be63 = Enable;
            Enabled_Out = VLOCALVARb0e28159100045aaa0ebec6ceab2be63;
            return this;
        }
        
        /// <summary>
        /// Interface form of SetPanelControlData_: makes the context current, then stores the
        /// properties.
        /// </summary>
        IPanelController_I IPanelController_I.SetPanelControlData(ControlProperties_C Panel_Properties_In)
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                var VLOCALVARdf64b0571346474ba36a70b3a8ba16e5 = __instance__.SetPanelControlData_(Panel_Properties_In);
                
                return VLOCALVARdf64b0571346474ba36a70b3a8ba16e5;
            }
        }
        
        /// <summary>
        /// Interface form of SetGlobalBounds_: makes the context current, then stores the bounds.
        /// </summary>
        IPanelController_I IPanelController_I.SetGlobalBounds(Stride.Core.Mathematics.RectangleF Panel_Bounds_In)
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                var VLOCALVAR0ce27d7322d743768103bb0d213e6538 = __instance__.SetGlobalBounds_(Panel_Bounds_In);
                
                return VLOCALVAR0ce27d7322d743768103bb0d213e6538;
            }
        }
        
        /// <summary>
        /// Interface form of GetPriority_, which returns the shared static priority.
        /// </summary>
        IPanelController_I IPanelController_I.GetPriority(out float Priority_Out)
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                var VLOCALVARfc2196e39b95409588e57ae56f207e61 = __instance__.GetPriority_(out Priority_Out);
                
                return VLOCALVARfc2196e39b95409588e57ae56f207e61;
            }
        }
        
        /// <summary>
        /// IDisposable form: makes this object's context current, then runs the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();var __instance__ = this;
            {
                __instance__.Dispose();
            }
        }
    }
}
#pragma warning restore 105

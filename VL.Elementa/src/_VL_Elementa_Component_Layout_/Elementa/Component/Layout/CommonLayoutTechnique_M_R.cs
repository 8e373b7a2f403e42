/*
 * Holds one set of layout settings (margin, arrangement orientation and mode, widget alignments,
 * auto size, alignment within bounds with its on/off switch, and slot sizes) as a VL object that
 * acts like a value. Every setter, __Create__, __CreateDefault__ and the dictionary-driven
 * __With__ route through __WITH__. __WITH__ either copies or edits in place, depending on whether
 * the node context is immutable. Create and CreateDefault both force an immutable context, so
 * objects they build are never changed by setters: a setter hands back this when nothing differs
 * and a fresh instance otherwise. Getters and Split copy fields into out parameters and return
 * this, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.Mathematics;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout
{
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 266301, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "OopuRWikTewNHWvWGCBVQP")]
    public class CommonLayoutTechnique_M_R : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.ElementAttribute(TracingId = 266322, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "H5m3biPxELnNEllw3UzBMa")]
        public float Margin;
        
        [VL.Core.ElementAttribute(TracingId = 266324, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "KZ0bOWDEFcfM6NUMBgpyXD", Name = "Arrangement Orientation")]
        public global::Elementa.Orientation Arrangement_Orientation;
        
        [VL.Core.ElementAttribute(TracingId = 266328, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "EqS3gBNJv0PLLgtV9ElelR", Name = "Arrangement Mode")]
        public global::Elementa.LayoutMode Arrangement_Mode;
        
        [VL.Core.ElementAttribute(TracingId = 266334, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "CHOcduwASnJOT6mq9wI2BH", Name = "Widget Horizontal Alignment")]
        public global::Elementa.HorizontalAlignment Widget_Horizontal_Alignment;
        
        [VL.Core.ElementAttribute(TracingId = 266343, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "E37uPPvw9pXOCkJ1Q8Q0h5", Name = "Widget Vertical Alignment")]
        public global::Elementa.VerticalAlignment Widget_Vertical_Alignment;
        
        [VL.Core.ElementAttribute(TracingId = 266350, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "HndGOr2Jy65NhQJflaXcAY", Name = "Alignment Within Bounds")]
        public VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds;
        
        [VL.Core.ElementAttribute(TracingId = 266355, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "EmJcyCJ4NxpL6Fem4iqU9q", Name = "Auto Size")]
        public bool Auto_Size;
        
        [VL.Core.ElementAttribute(TracingId = 266364, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "JXExMvlQDHaN5agMJqp8tA", Name = "Alignment Within Bounds Enabled")]
        public bool Alignment_Within_Bounds_Enabled;
        
        /// <summary>
        /// Compared by reference in __WITH__, not by contents, so what counts as a change for this
        /// field differs from the value-typed fields.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 266429, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "BfOX5DnyXbpLZd8xtBdtHM", Name = "Slot Sizes")]
        public VL.Lib.Collections.Spread<float> Slot_Sizes;
        
        /// <summary>
        /// Shared default instance, built on the first CreateDefault call and handed to every later
        /// caller. Its context is immutable, so a setter called on it returns a new object instead
        /// of altering what other callers hold.
        /// </summary>
        private static CommonLayoutTechnique_M_R __DEFAULT__;
        
        /// <summary>
        /// Assigns every field directly, with no immutability check and no comparison. Any argument
        /// left out keeps its type's default, so Slot_Sizes starts as default(Spread&lt;float&gt;)
        /// unless passed.
        /// </summary>
        public CommonLayoutTechnique_M_R(VL.Core.NodeContext __context__, uint __identity__, float Margin = default(float), global::Elementa.Orientation Arrangement_Orientation = default(global::Elementa.Orientation), global::Elementa.LayoutMode Arrangement_Mode = default(global::Elementa.LayoutMode), global::Elementa.HorizontalAlignment Widget_Horizontal_Alignment = default(global::Elementa.HorizontalAlignment), global::Elementa.VerticalAlignment Widget_Vertical_Alignment = default(global::Elementa.VerticalAlignment), VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds = default(VL.Lib.Mathematics.RectangleAnchor), bool Auto_Size = default(bool), bool Alignment_Within_Bounds_Enabled = default(bool), VL.Lib.Collections.Spread<float> Slot_Sizes = default(VL.Lib.Collections.Spread<float>)) : 
                base(__context__, __identity__)
        {
            this.Margin = Margin;
            this.Arrangement_Orientation = Arrangement_Orientation;
            this.Arrangement_Mode = Arrangement_Mode;
            this.Widget_Horizontal_Alignment = Widget_Horizontal_Alignment;
            this.Widget_Vertical_Alignment = Widget_Vertical_Alignment;
            this.Alignment_Within_Bounds = Alignment_Within_Bounds;
            this.Auto_Size = Auto_Size;
            this.Alignment_Within_Bounds_Enabled = Alignment_Within_Bounds_Enabled;
            this.Slot_Sizes = Slot_Sizes;
        }
        
        /// <summary>
        /// Looks each field up in values under its code name, with underscores (for example
        /// "Arrangement_Mode"), not under the display Name from its attribute. The results go
        /// through __WITH__, so the same copy-or-edit rule applies to this path.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Margin", ref this.Margin), 
                VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.Orientation>(values, "Arrangement_Orientation", ref this.Arrangement_Orientation), 
                VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.LayoutMode>(values, "Arrangement_Mode", ref this.Arrangement_Mode), 
                VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.HorizontalAlignment>(values, "Widget_Horizontal_Alignment", ref this.Widget_Horizontal_Alignment), 
                VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.VerticalAlignment>(values, "Widget_Vertical_Alignment", ref this.Widget_Vertical_Alignment), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Mathematics.RectangleAnchor>(values, "Alignment_Within_Bounds", ref this.Alignment_Within_Bounds), 
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Auto_Size", ref this.Auto_Size), 
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Alignment_Within_Bounds_Enabled", ref this.Alignment_Within_Bounds_Enabled), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<float>>(values, "Slot_Sizes", ref this.Slot_Sizes));
        }
        
        /// <summary>
        /// Core update used by every other path. Parameter order follows field declaration order,
        /// which differs from the order Create and Split use; callers must match it exactly because
        /// several parameters share a type.
        /// </summary>
        internal CommonLayoutTechnique_M_R __WITH__(float Margin, global::Elementa.Orientation Arrangement_Orientation, global::Elementa.LayoutMode Arrangement_Mode, global::Elementa.HorizontalAlignment Widget_Horizontal_Alignment, global::Elementa.VerticalAlignment Widget_Vertical_Alignment, VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds, bool Auto_Size, bool Alignment_Within_Bounds_Enabled, VL.Lib.Collections.Spread<float> Slot_Sizes)
        {
            // The context flag decides the mode. Instances from Create or CreateDefault take this
            // branch; instances built by the constructor with a mutable context take the else
            // branch.
            if (base.__GetContext__().IsImmutable)
            {
                // Float and bool fields use ==, enum and anchor fields use the default equality
                // comparer, and Slot_Sizes uses reference identity. A NaN Margin is never equal to
                // itself, so passing NaN always produces a new instance even when nothing else
                // changed.
                if ((Margin == this.Margin) && System.Collections.Generic.EqualityComparer<global::Elementa.Orientation>.Default.Equals(Arrangement_Orientation, this.Arrangement_Orientation) && System.Collections.Generic.EqualityComparer<global::Elementa.LayoutMode>.Default.Equals(Arrangement_Mode, this.Arrangement_Mode) && System.Collections.Generic.EqualityComparer<global::Elementa.HorizontalAlignment>.Default.Equals(Widget_Horizontal_Alignment, this.Widget_Horizontal_Alignment) && System.Collections.Generic.EqualityComparer<global::Elementa.VerticalAlignment>.Default.Equals(Widget_Vertical_Alignment, this.Widget_Vertical_Alignment) && System.Collections.Generic.EqualityComparer<VL.Lib.Mathematics.RectangleAnchor>.Default.Equals(Alignment_Within_Bounds, this.Alignment_Within_Bounds) && (Auto_Size == this.Auto_Size) && (Alignment_Within_Bounds_Enabled == this.Alignment_Within_Bounds_Enabled) && ((object)(Slot_Sizes) == (object)this.Slot_Sizes))
                {
                    // Nothing differs, so the same object is returned and no allocation happens.
                    return this;
                }
                
                // The copy keeps this object's context and identity, so the old and new instances
                // share one identity value while holding different settings.
                return new CommonLayoutTechnique_M_R(base.__GetContext__(), base.__GetIdentity__(), Margin, Arrangement_Orientation, Arrangement_Mode, Widget_Horizontal_Alignment, Widget_Vertical_Alignment, Alignment_Within_Bounds, Auto_Size, Alignment_Within_Bounds_Enabled, Slot_Sizes);
            }
            else
            {
                // Mutable branch: fields are overwritten in place and the same object is returned.
                // Any other holder of this reference sees the change.
                this.Margin = Margin;
                this.Arrangement_Orientation = Arrangement_Orientation;
                this.Arrangement_Mode = Arrangement_Mode;
                this.Widget_Horizontal_Alignment = Widget_Horizontal_Alignment;
                this.Widget_Vertical_Alignment = Widget_Vertical_Alignment;
                this.Alignment_Within_Bounds = Alignment_Within_Bounds;
                this.Auto_Size = Auto_Size;
                this.Alignment_Within_Bounds_Enabled = Alignment_Within_Bounds_Enabled;
                this.Slot_Sizes = Slot_Sizes;
                return this;
            }
        }
        
        /// <summary>
        /// Node entry point. The serialized defaults ("True" for both flags, "1" for slot sizes)
        /// apply to inputs left unset by the caller. They differ from the false flags that
        /// __CreateDefault__ sets.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static CommonLayoutTechnique_M_R Create(VL.Core.NodeContext Node_Context, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Auto_Size_In, float Margin_In, global::Elementa.Orientation Arrangement_Orientation_In, global::Elementa.LayoutMode Arrangement_Mode_In, global::Elementa.HorizontalAlignment Widget_Horizontal_Alignment_In, global::Elementa.VerticalAlignment Widget_Vertical_Alignment_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Alignment_Within_Bounds_Enabled_In, VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] VL.Lib.Collections.Spread<float> Slot_Sizes_In)
        {
            // Forcing immutability here makes the __WITH__ call below take the copy branch rather
            // than mutate.
            Node_Context = Node_Context.WithIsImmutable(true);
            // Starts from an instance whose fields all hold type defaults and that has a fresh
            // identity; __Create__ then applies the inputs.
            var @this = new CommonLayoutTechnique_M_R(Node_Context, VL.Core.VLObject.NewIdentity());
            return @this.__Create__(Node_Context, Auto_Size_In, Margin_In, Arrangement_Orientation_In, Arrangement_Mode_In, Widget_Horizontal_Alignment_In, Widget_Vertical_Alignment_In, Alignment_Within_Bounds_Enabled_In, Alignment_Within_Bounds_In, Slot_Sizes_In);
        }
        /// <summary>
        /// Reorders the inputs into __WITH__'s order. Trace: if every input equals the type default
        /// and Slot_Sizes_In is the same reference as the default-filled field, __WITH__ returns
        /// this unchanged. Otherwise it returns a new instance carrying the same identity.
        /// </summary>
        public CommonLayoutTechnique_M_R __Create__(VL.Core.NodeContext Node_Context, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Auto_Size_In, float Margin_In, global::Elementa.Orientation Arrangement_Orientation_In, global::Elementa.LayoutMode Arrangement_Mode_In, global::Elementa.HorizontalAlignment Widget_Horizontal_Alignment_In, global::Elementa.VerticalAlignment Widget_Vertical_Alignment_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Alignment_Within_Bounds_Enabled_In, VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] VL.Lib.Collections.Spread<float> Slot_Sizes_In)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, instead of
            // running on toward a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this.__WITH__(Margin_In, Arrangement_Orientation_In, Arrangement_Mode_In, Widget_Horizontal_Alignment_In, Widget_Vertical_Alignment_In, Alignment_Within_Bounds_In, Auto_Size_In, Alignment_Within_Bounds_Enabled_In, Slot_Sizes_In);
        }
        
        /// <summary>
        /// Reads every field into the out parameters in Create's parameter order, with Auto_Size
        /// first. It changes nothing and returns this for chaining.
        /// </summary>
        public CommonLayoutTechnique_M_R Split(out bool Auto_Size_Out, out float Margin_Out, out global::Elementa.Orientation Arrangement_Orientation_Out, out global::Elementa.LayoutMode Arrangement_Mode_Out, out global::Elementa.HorizontalAlignment Widget_Horizontal_Alignment_Out, out global::Elementa.VerticalAlignment Widget_Vertical_Alignment_Out, out bool Alignment_Within_Bounds_Enabled_Out, out VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds_Out, out VL.Lib.Collections.Spread<float> Slot_Sizes_Out)
        {
            var auto_Size = this.Auto_Size;
            var margin = this.Margin;
            var arrangement_Orientation = this.Arrangement_Orientation;
            var arrangement_Mode = this.Arrangement_Mode;
            var widget_Horizontal_Alignment = this.Widget_Horizontal_Alignment;
            var widget_Vertical_Alignment = this.Widget_Vertical_Alignment;
            var alignment_Within_Bounds_Enabled = this.Alignment_Within_Bounds_Enabled;
            var alignment_Within_Bounds = this.Alignment_Within_Bounds;
            var slot_Sizes = this.Slot_Sizes;
            
            Auto_Size_Out = auto_Size;
            Margin_Out = margin;
            Arrangement_Orientation_Out = arrangement_Orientation;
            Arrangement_Mode_Out = arrangement_Mode;
            Widget_Horizontal_Alignment_Out = widget_Horizontal_Alignment;
            Widget_Vertical_Alignment_Out = widget_Vertical_Alignment;
            Alignment_Within_Bounds_Enabled_Out = alignment_Within_Bounds_Enabled;
            Alignment_Within_Bounds_Out = alignment_Within_Bounds;
            Slot_Sizes_Out = slot_Sizes;
            return this;
        }
        
        /// <summary>
        /// Passes every current field back through __WITH__ with only Auto_Size replaced. On an
        /// immutable instance, an equal value returns this and a different value returns a copy.
        /// </summary>
        public CommonLayoutTechnique_M_R SetAutoSize([VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Auto_Size_In)
        {
            return this.__WITH__(this.Margin, this.Arrangement_Orientation, this.Arrangement_Mode, this.Widget_Horizontal_Alignment, this.Widget_Vertical_Alignment, this.Alignment_Within_Bounds, Auto_Size_In, this.Alignment_Within_Bounds_Enabled, this.Slot_Sizes);
        }
        
        /// <summary>
        /// Only Margin is replaced. Passing NaN always yields a new instance under the immutable
        /// rule, because NaN compares unequal to itself.
        /// </summary>
        public CommonLayoutTechnique_M_R SetMargin(float Margin_In)
        {
            return this.__WITH__(Margin_In, this.Arrangement_Orientation, this.Arrangement_Mode, this.Widget_Horizontal_Alignment, this.Widget_Vertical_Alignment, this.Alignment_Within_Bounds, this.Auto_Size, this.Alignment_Within_Bounds_Enabled, this.Slot_Sizes);
        }
        
        /// <summary>
        /// Only the orientation is replaced, and it is compared with the default enum comparer.
        /// </summary>
        public CommonLayoutTechnique_M_R SetArrangementOrientation(global::Elementa.Orientation Arrangement_Orientation_In)
        {
            return this.__WITH__(this.Margin, Arrangement_Orientation_In, this.Arrangement_Mode, this.Widget_Horizontal_Alignment, this.Widget_Vertical_Alignment, this.Alignment_Within_Bounds, this.Auto_Size, this.Alignment_Within_Bounds_Enabled, this.Slot_Sizes);
        }
        
        /// <summary>
        /// Only the arrangement mode is replaced; all other fields are forwarded from this.
        /// </summary>
        public CommonLayoutTechnique_M_R SetArrangementMode(global::Elementa.LayoutMode Arrangement_Mode_In)
        {
            return this.__WITH__(this.Margin, this.Arrangement_Orientation, Arrangement_Mode_In, this.Widget_Horizontal_Alignment, this.Widget_Vertical_Alignment, this.Alignment_Within_Bounds, this.Auto_Size, this.Alignment_Within_Bounds_Enabled, this.Slot_Sizes);
        }
        
        /// <summary>
        /// Only the horizontal alignment is replaced; the vertical alignment is left as it is.
        /// </summary>
        public CommonLayoutTechnique_M_R SetWidgetHorizontalAlignement(global::Elementa.HorizontalAlignment Widget_Horizontal_Alignment_In)
        {
            return this.__WITH__(this.Margin, this.Arrangement_Orientation, this.Arrangement_Mode, Widget_Horizontal_Alignment_In, this.Widget_Vertical_Alignment, this.Alignment_Within_Bounds, this.Auto_Size, this.Alignment_Within_Bounds_Enabled, this.Slot_Sizes);
        }
        
        /// <summary>
        /// Only the vertical alignment is replaced; the horizontal alignment is left as it is.
        /// </summary>
        public CommonLayoutTechnique_M_R SetWidgetVerticalAlignment(global::Elementa.VerticalAlignment Widget_Vertical_Alignment_In)
        {
            return this.__WITH__(this.Margin, this.Arrangement_Orientation, this.Arrangement_Mode, this.Widget_Horizontal_Alignment, Widget_Vertical_Alignment_In, this.Alignment_Within_Bounds, this.Auto_Size, this.Alignment_Within_Bounds_Enabled, this.Slot_Sizes);
        }
        
        /// <summary>
        /// Sets the anchor and its enable switch together in one __WITH__ call, so at most one copy
        /// is made for both changes.
        /// </summary>
        public CommonLayoutTechnique_M_R SetAlignmentWithinBounds([VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Alignment_Within_Bounds_Enabled_In, VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds_In)
        {
            return this.__WITH__(this.Margin, this.Arrangement_Orientation, this.Arrangement_Mode, this.Widget_Horizontal_Alignment, this.Widget_Vertical_Alignment, Alignment_Within_Bounds_In, this.Auto_Size, Alignment_Within_Bounds_Enabled_In, this.Slot_Sizes);
        }
        
        /// <summary>
        /// Reference comparison: passing the spread already held returns this, while a different
        /// spread with identical values still produces a copy on an immutable instance.
        /// </summary>
        public CommonLayoutTechnique_M_R SetSlotSizes([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] VL.Lib.Collections.Spread<float> Slot_Sizes_In)
        {
            return this.__WITH__(this.Margin, this.Arrangement_Orientation, this.Arrangement_Mode, this.Widget_Horizontal_Alignment, this.Widget_Vertical_Alignment, this.Alignment_Within_Bounds, this.Auto_Size, this.Alignment_Within_Bounds_Enabled, Slot_Sizes_In);
        }
        
        /// <summary>
        /// Returns the switch and the anchor as a pair, matching the pair that
        /// SetAlignmentWithinBounds takes; this is returned unchanged.
        /// </summary>
        public CommonLayoutTechnique_M_R GetAlignmentWithinBounds(out bool Alignment_Within_Bounds_Enabled_Out, out VL.Lib.Mathematics.RectangleAnchor Alignment_Within_Bounds_Out)
        {
            var alignment_Within_Bounds_Enabled = this.Alignment_Within_Bounds_Enabled;
            var alignment_Within_Bounds = this.Alignment_Within_Bounds;
            
            Alignment_Within_Bounds_Enabled_Out = alignment_Within_Bounds_Enabled;
            Alignment_Within_Bounds_Out = alignment_Within_Bounds;
            return this;
        }
        
        /// <summary>
        /// Reads Auto_Size only and returns this unchanged, so reads can be chained with setters.
        /// </summary>
        public CommonLayoutTechnique_M_R GetAutoSize(out bool Auto_Size_Out)
        {
            var auto_Size = this.Auto_Size;
            
            Auto_Size_Out = auto_Size;
            return this;
        }
        
        /// <summary>
        /// Returns the cached shared instance after the first call. Later calls ignore whatever
        /// NodeContext.Current is at that moment.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static CommonLayoutTechnique_M_R CreateDefault()
        {
            // Runs only when the cache is empty, because the ?? below short-circuits.
            CommonLayoutTechnique_M_R __COMPUTE__()
            {
                // Uses the ambient current context rather than a passed one, marked immutable so
                // the shared instance can never be edited in place.
                var @this = new CommonLayoutTechnique_M_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity());
                return @this.__CreateDefault__();
            }
            // Fills the cache on first use and returns it on each later call.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        /// <summary>
        /// Default values: Margin 0, all enums at their default, the anchor and spread from their
        /// libraries' CreateDefault operations, and both flags false. Whether this returns this or
        /// a copy depends on those values matching the constructor's defaults under __WITH__'s
        /// comparisons.
        /// </summary>
        public CommonLayoutTechnique_M_R __CreateDefault__()
        {
            return this.__WITH__(0f, default(global::Elementa.Orientation), default(global::Elementa.LayoutMode), default(global::Elementa.HorizontalAlignment), default(global::Elementa.VerticalAlignment), _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault(), false, false, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>());
        }
        
        /// <summary>
        /// Makes this object's context current before calling the public Dispose, so code run
        /// during disposal sees this instance's context.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Empty: the fields shown hold no resources that need releasing here.
        /// </summary>
        public void Dispose()
        {
        }
    }
    
}

/*
 * Holds one guide as a VL object: a position, a label, an attached IElementum_I, a cycle size and
 * a cyclic flag, plus a helper clip rectangle and a flag for showing the helper. All changes go
 * through __WITH__. In an immutable context it returns this when every field matches and otherwise
 * a new instance with the same identity; in a mutable context it writes the fields in place.
 * Create builds a (999, 999) helper rectangle centred on the default Vector2 and turns the helper
 * on, whereas CreateDefault uses a default rectangle with the helper off. Update carries the clip
 * rectangle over unchanged, and only SetHelpClipRectangle replaces it.
 */
using System;
using System.Collections.Immutable;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using System.Collections.Generic;
using System.Linq;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _CoreLibBasics_.Primitive;
using _VL_Elementa_Component_Guides_.Elementa.Component;

using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.IO.Notifications;
using VL.UI.Core;



namespace _VL_Elementa_Component_Guides_.Elementa.Component
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 261015U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Nhus6plXsfYMH3j7aA6YGG")]
    public class Guide_R : VL.Core.VLObject, System.IDisposable
    {
        
        /// <summary>
        /// Filled on the first CreateDefault call and then returned to every later caller, so all
        /// of them share one object and its public fields.
        /// </summary>
        private static Guide_R __DEFAULT__;
        
        /// <summary>
        /// Helper rectangle size read by __Create__, parsed once from "999, 999" when the type
        /// initializes. It is public and static, so a write changes the size for every later
        /// Create.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 261457U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "GV2UbplO5cjPWuObup5NzH")]
        public static Stride.Core.Mathematics.Vector2 __slot_GV2UbplO5cjPWuObup5NzH = VL.Core.CompilationHelper.DeserializeString<Stride.Core.Mathematics.Vector2>("999, 999");
        
        /// <summary>
        /// Initial helper-enabled value read by __Create__; being public and static, a change
        /// affects all later Create calls.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 261478U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Jt0PFq1INSnOzEoQ4Jdfv1")]
        public static bool __slot_Jt0PFq1INSnOzEoQ4Jdfv1 = true;
        
        [VL.Core.ElementAttribute(TracingId = 261021U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "TNOlkq145GYPiqulvRB9nW")]
        public float Position;
        
        [VL.Core.ElementAttribute(TracingId = 261028U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Hfzpdn0ZirBL1r9xVAirK8")]
        public string Label;
        
        [VL.Core.ElementAttribute(TracingId = 261289U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Pv434uYCL1ULVIhpSeeiHV")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        [VL.Core.ElementAttribute(TracingId = 261313U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Uaj3aQsXnr6OTHy0uUJpRk", Name = "Cycle Size")]
        public float Cycle_Size;
        
        [VL.Core.ElementAttribute(TracingId = 261317U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Q0fknG3Q0KePAHGKZBF9L0")]
        public bool Cyclic;
        
        [VL.Core.ElementAttribute(TracingId = 261354U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "PdUooy2NZqBOXkJmuosyfh", Name = "Helper Clip Rectangle")]
        public Stride.Core.Mathematics.RectangleF Helper_Clip_Rectangle;
        
        [VL.Core.ElementAttribute(TracingId = 261364U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "C4adkiUZZ2WQJI7bT2duQA", Name = "Helper Enabled")]
        public bool Helper_Enabled;
        
        /// <summary>
        /// Anchor passed to RectangleNodes.Join so the source point becomes the centre of the
        /// helper rectangle instead of a corner.
        /// </summary>
        private static VL.Lib.Mathematics.RectangleAnchor __Anchor9 = VL.Core.CompilationHelper.DeserializeString<VL.Lib.Mathematics.RectangleAnchor>("Center");
        
        /// <summary>
        /// Stores the arguments without checks; an omitted Elementum stays null, unlike in
        /// __Create__ and __CreateDefault__, which assign the IElementum default.
        /// </summary>
        public Guide_R(
                    VL.Core.NodeContext __context__, 
                    uint __identity__, 
                    float Position = default, 
                    string Label = default, 
                    _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default, 
                    float Cycle_Size = default, 
                    bool Cyclic = default, 
                    Stride.Core.Mathematics.RectangleF Helper_Clip_Rectangle = default, 
                    bool Helper_Enabled = default) : 
                base(__context__, __identity__)
        {
            this.Position = Position;
            this.Label = Label;
            this.Elementum = Elementum;
            this.Cycle_Size = Cycle_Size;
            this.Cyclic = Cyclic;
            this.Helper_Clip_Rectangle = Helper_Clip_Rectangle;
            this.Helper_Enabled = Helper_Enabled;
        }
        /// <summary>
        /// A missing key keeps the current value of its field; keys must match the field names
        /// exactly, such as "Helper_Clip_Rectangle".
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Position", ref Position), VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Label", ref Label), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Cycle_Size", ref Cycle_Size), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Cyclic", ref Cyclic), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "Helper_Clip_Rectangle", ref Helper_Clip_Rectangle), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Helper_Enabled", ref Helper_Enabled));
        }
        internal Guide_R __WITH__(float Position, string Label, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, float Cycle_Size, bool Cyclic, Stride.Core.Mathematics.RectangleF Helper_Clip_Rectangle, bool Helper_Enabled)
        {
            if (__GetContext__().IsImmutable)
            {
                // Elementum is compared by reference, so a distinct but equivalent elementum still
                // produces a new Guide_R. The rectangle is compared with its default equality
                // comparer, which compares field values.
                if (Position == this.Position && !(Label != this.Label) && object.ReferenceEquals(Elementum, this.Elementum) && Cycle_Size == this.Cycle_Size && Cyclic == this.Cyclic && System.Collections.Generic.EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(Helper_Clip_Rectangle, this.Helper_Clip_Rectangle) && Helper_Enabled == this.Helper_Enabled)
                {
                    return this;
                }
                // The copy keeps this object's identity, so old and new versions count as the same
                // logical guide.
                return new Guide_R(__GetContext__(), __GetIdentity__(), Position, Label, Elementum, Cycle_Size, Cyclic, Helper_Clip_Rectangle, Helper_Enabled);
            }
            else
            {
                // Mutable context: every field is overwritten in place, and any holder of this
                // reference sees the change.
                this.Position = Position;
                this.Label = Label;
                this.Elementum = Elementum;
                this.Cycle_Size = Cycle_Size;
                this.Cyclic = Cyclic;
                this.Helper_Clip_Rectangle = Helper_Clip_Rectangle;
                this.Helper_Enabled = Helper_Enabled;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew()]
        public static Guide_R Create(VL.Core.NodeContext Node_Context)
        {
            // Forcing immutability makes later Update and SetHelpClipRectangle calls return copies
            // rather than edit this instance.
            Node_Context = Node_Context.WithIsImmutable(true);
            var instance = new Guide_R(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public Guide_R __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any helper values are read.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The two static fields are read at creation time, so later changes to them do not
            // affect guides already made.
            var Show_Helper = __slot_Jt0PFq1INSnOzEoQ4Jdfv1;
            var Size = __slot_GV2UbplO5cjPWuObup5NzH;
            VL.Lib.Mathematics.RectangleAnchor LocalConstant9 = __Anchor9;
            Stride.Core.Mathematics.Vector2 LocalSource7 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Stride.Core.Mathematics.RectangleF Helper_Rectangle = default(Stride.Core.Mathematics.RectangleF);
            // Join with the Center anchor lays the 999 by 999 size around LocalSource7. If that
            // default vector is (0, 0), X and Y both run from -499.5 to 499.5.
            VL.Lib.Mathematics.RectangleNodes.Join(in LocalSource7, in Size, LocalConstant9, out Helper_Rectangle);
            // Start values: position 0, empty label, the IElementum default, cycle size 0, not
            // cyclic, the centred helper rectangle, and the helper shown by default.
            return __WITH__(0f, "", _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(), 0f, false, Helper_Rectangle, Show_Helper);
        }
        /// <summary>
        /// Only reads the seven fields into out parameters, in an order unlike __WITH__'s, and
        /// returns this unchanged.
        /// </summary>
        public Guide_R Split(out float Position_Out, out bool Cyclic_Out, out float Cycle_Size_Out, out string Label_Out, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Helper_Enabled_Out, out Stride.Core.Mathematics.RectangleF Helper_Clip_Rectangle_Out)
        {
            var Position = this.Position;
            var Cyclic = this.Cyclic;
            var Cycle_Size = this.Cycle_Size;
            var Label = this.Label;
            var Elementum = this.Elementum;
            var Helper_Enabled = this.Helper_Enabled;
            var Helper_Clip_Rectangle = this.Helper_Clip_Rectangle;
            Position_Out = Position;
            Cyclic_Out = Cyclic;
            Cycle_Size_Out = Cycle_Size;
            Label_Out = Label;
            Elementum_Out = Elementum;
            Helper_Enabled_Out = Helper_Enabled;
            Helper_Clip_Rectangle_Out = Helper_Clip_Rectangle;
            return this;
        }
        
        /// <summary>
        /// There is no rectangle input, so the current Helper_Clip_Rectangle is passed through and
        /// a rectangle set by SetHelpClipRectangle survives later updates. The pins default
        /// Cycle_Size_In to 1 and Helper_Enabled_In to True.
        /// </summary>
        public Guide_R Update(float Position_In, bool Cyclic_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Cycle_Size_In, string Label_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Helper_Enabled_In)
        {
            return 
                __WITH__(Position_In, Label_In, Elementum_In, Cycle_Size_In, Cyclic_In, Helper_Clip_Rectangle, Helper_Enabled_In);
        }
        /// <summary>
        /// Reads only the elementum and returns this unchanged.
        /// </summary>
        public Guide_R GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var Elementum = this.Elementum;
            Elementum_Out = Elementum;
            return this;
        }
        /// <summary>
        /// Replaces only the clip rectangle and passes every other field back as is. In an
        /// immutable context, a rectangle equal to the current one returns this instead of a copy.
        /// </summary>
        public Guide_R SetHelpClipRectangle(Stride.Core.Mathematics.RectangleF Helper_Clip_Rectangle_In)
        {
            return 
                __WITH__(Position, Label, Elementum, Cycle_Size, Cyclic, Helper_Clip_Rectangle_In, Helper_Enabled);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        public static Guide_R CreateDefault()
        {
            // The ?? assignment builds the default only while the cache is null, in the current
            // context made immutable.
            return __DEFAULT__ ?? (__DEFAULT__ = new Guide_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity()).__CreateDefault__());
        }
        public Guide_R __CreateDefault__()
        {
            // Unlike __Create__, the default has the helper disabled and uses the default
            // rectangle rather than the 999-sized one.
            return 
                __WITH__(0f, "", _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(), 0f, false, _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault(), false);
        }
        
        
        public void Dispose()
        {
        }
        void System.IDisposable.Dispose()
        {
            // Makes this object's context current before the public Dispose runs, which holds no
            // cleanup.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

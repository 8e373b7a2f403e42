/*
 * Keeps the layout state of a leaf element: an enabled flag, local and global bounds, a
 * replace-internal flag, an Elementum reference and a version object whose count is read through
 * GetLayoutVersion_. Create or CreateDefault build an instance in a mutable node context and fill
 * its fields. After that the setters change fields in place. SetEnabled_, SetLocalBounds_ and
 * SetPositionSize each keep a cache manager of their last input, so they bump the version only
 * when that input changes. The explicit interface members make the node context current and
 * forward to the underscore-suffixed methods, while padded bounds, transformation, layer and
 * notifications answer with defaults or ignore their input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Reactive;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Fields;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.Graphics;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;
using VL.Lib.Reactive;
using VL.Lib.Serialization;
using VL.Lib.Text;
using VL.Model;
using VL.Skia;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0168 // The variable 'ex' is declared but never used
#pragma warning disable CS0693 // Type parameter has the same name as the type parameter from outer type
#pragma warning disable CS1634 // Disable unknown pragma because of older VL.Core.dll
#pragma warning disable CS1591 // Disable "Missing XML comment for publicly visible type or member ..." everywhere for now
#pragma warning disable CS1573 // Disable "Parameter has no matching param tag in the XML comment"
#pragma warning disable CS1570 // Disable "XML comment has badly formed XML"
#pragma warning disable CS1587 // Disable "XML comment not placed on a valid language element"

namespace _VL_Elementa_Component_Layout_.Elementa.Component
{
    /// <summary>
    /// A leaf layout component: it has no children of its own. Its bounds are set directly or from
    /// position and size, and its global bounds are pushed in from outside through
    /// SetGlobalBounds_.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 270506u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "FbsYGVjAn4RN9KmHGK92t7")]
    public class LayoutableLeaf_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, Elementa.Component.ILayoutComponent_I, System.IDisposable
    {
        /// <summary>
        /// Name returned by GetName_. It is public and static, so changing it affects every
        /// instance.
        /// </summary>
        [VL.Core.Element(TracingId = 270524u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "LJWNR6lmRilNTKPXbHcaMy")]
        public static string __slot_LJWNR6lmRilNTKPXbHcaMy = "ILayoutComponent";
        /// <summary>
        /// Initial Enabled value used by __Create__. __CreateDefault__ ignores it and leaves
        /// Enabled false.
        /// </summary>
        [VL.Core.Element(TracingId = 270637u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "U19UUAmdwIcOludUhByXa7")]
        public static bool __slot_U19UUAmdwIcOludUhByXa7 = true;
        /// <summary>
        /// Processor name reported by GetRequiredProcessor_, shared by all instances.
        /// </summary>
        [VL.Core.Element(TracingId = 270662u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "IihJAvKC5RVOHiIPkUpsIt")]
        public static string __slot_IihJAvKC5RVOHiIPkUpsIt = "LayoutComponentProcessor";
        /// <summary>
        /// Initial Replace_Internal value used by __Create__. Like the Enabled slot, it is static,
        /// so a change applies to every instance created later.
        /// </summary>
        [VL.Core.Element(TracingId = 270817u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "L1huIUOI8uaLBp2ZkmYBM7")]
        public static bool __slot_L1huIUOI8uaLBp2ZkmYBM7 = true;
        [VL.Core.Element(TracingId = 270545u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "HboSaY0oqIsMEof76GrGVq")]
        public bool Enabled;
        [VL.Core.Element(TracingId = 270566u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "GSI9FnwbfDDMJFasogddyH")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        /// <summary>
        /// Bounds owned by this component. SetLocalBounds_ and SetPositionSize write them and can
        /// bump the version; the interface GetLocalBounds reads them.
        /// </summary>
        [VL.Core.Element(TracingId = 270605u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "L4gO9GZYYXDPRtaYRcxHvf", Name = "Local Bounds")]
        public global::Stride.Core.Mathematics.RectangleF Local_Bounds;
        /// <summary>
        /// Bounds supplied from outside through SetGlobalBounds_. Writing them never changes the
        /// version.
        /// </summary>
        [VL.Core.Element(TracingId = 270657u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "IvozfXvScU8QVGUO0FEtue", Name = "Global Bounds")]
        public global::Stride.Core.Mathematics.RectangleF Global_Bounds;
        [VL.Core.Element(TracingId = 270679u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "DDP72qD3CxlO6tl4NZ2UWE", Name = "Replace Internal")]
        public bool Replace_Internal;
        /// <summary>
        /// Version object behind GetLayoutVersion_. It is incremented in place by IncVersion and
        /// released in Dispose.
        /// </summary>
        [VL.Core.Element(TracingId = 270606u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "S3vRbTOsRLwSfVQGvj36fD", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Version_C Version_S3zReVUbHJwNqQSEno86uX;
        /// <summary>
        /// Cache for SetLocalBounds_: it remembers the last Local_Bounds_In, so the version is
        /// bumped only when the incoming rectangle differs.
        /// </summary>
        [VL.Core.Element(TracingId = 270689u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "GdXo99DysihOOM1X7CuftE", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>,System.ValueTuple> __cache_GdXo99DysihOOM1X7CuftE;
        /// <summary>
        /// Cache for SetEnabled_: it remembers the last Enabled_In, so repeated calls with the same
        /// flag leave the version alone.
        /// </summary>
        [VL.Core.Element(TracingId = 270746u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "AF9Qo3i8cORPcKTbHWe4FW", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<bool>,System.ValueTuple> __cache_AF9Qo3i8cORPcKTbHWe4FW;
        /// <summary>
        /// Cache for SetPositionSize: it remembers the last (anchor, size, position) triple and the
        /// rectangle joined from it.
        /// </summary>
        [VL.Core.Element(TracingId = 270856u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "GvJQw2zYJ3jNeSy4SuSV5D", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Mathematics.RectangleAnchor,global::Stride.Core.Mathematics.Vector2,global::Stride.Core.Mathematics.Vector2>,System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>> __cache_GvJQw2zYJ3jNeSy4SuSV5D;
        /// <summary>
        /// Factory used when the node is created with an initial local-bounds rectangle. It differs
        /// from CreateDefault in that Enabled and Replace_Internal start true here and the version
        /// gets its own sub-context.
        /// </summary>
        [CreateNew]
        public static Elementa.Component.LayoutableLeaf_C Create(NodeContext Node_Context, global::Stride.Core.Mathematics.RectangleF Initial_Local_Bounds_In)
        {
            // Forcing a mutable context makes __WITH__ overwrite fields in place instead of
            // returning copies.
            Node_Context = Node_Context.WithIsImmutable(false);
            // All fields start at their type defaults; __Create__ then gives each one a real value
            // before the instance is returned.
            var @this = new Elementa.Component.LayoutableLeaf_C(Node_Context, VLObject.NewIdentity(), default, default, default, default, default, default, default, default, default);
            return @this.__Create__(Node_Context, Initial_Local_Bounds_In);
        }
        
        /// <summary>
        /// Stores each argument unchanged. __WITH__ also calls it to build a copy that keeps the
        /// same context and identity as this instance.
        /// </summary>
        public LayoutableLeaf_C(
            VL.Core.NodeContext __context__,
            uint __identity__,
            bool Enabled = default,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default,
            global::Stride.Core.Mathematics.RectangleF Local_Bounds = default,
            global::Stride.Core.Mathematics.RectangleF Global_Bounds = default,
            bool Replace_Internal = default,
            _VL_Elementa_Core_.Elementa.Core.Advanced.Version_C Version_S3zReVUbHJwNqQSEno86uX = default,
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>,System.ValueTuple> __cache_GdXo99DysihOOM1X7CuftE = default,
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<bool>,System.ValueTuple> __cache_AF9Qo3i8cORPcKTbHWe4FW = default,
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Mathematics.RectangleAnchor,global::Stride.Core.Mathematics.Vector2,global::Stride.Core.Mathematics.Vector2>,System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>> __cache_GvJQw2zYJ3jNeSy4SuSV5D = default) : base(__context__, __identity__)
        {
            this.Enabled = Enabled;
            this.Elementum = Elementum;
            this.Local_Bounds = Local_Bounds;
            this.Global_Bounds = Global_Bounds;
            this.Replace_Internal = Replace_Internal;
            this.Version_S3zReVUbHJwNqQSEno86uX = Version_S3zReVUbHJwNqQSEno86uX;
            this.__cache_GdXo99DysihOOM1X7CuftE = __cache_GdXo99DysihOOM1X7CuftE;
            this.__cache_AF9Qo3i8cORPcKTbHWe4FW = __cache_AF9Qo3i8cORPcKTbHWe4FW;
            this.__cache_GvJQw2zYJ3jNeSy4SuSV5D = __cache_GvJQw2zYJ3jNeSy4SuSV5D;
        }
        /// <summary>
        /// Builds the argument list for __WITH__ by taking each entry from values by key and
        /// falling back to the current field when the key is absent.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Enabled", ref Enabled),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Elementum", ref Elementum),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Local_Bounds", ref Local_Bounds),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Global_Bounds", ref Global_Bounds),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Replace_Internal", ref Replace_Internal),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Version_S3vRbTOsRLwSfVQGvj36fD", ref Version_S3zReVUbHJwNqQSEno86uX),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__cache_GdXo99DysihOOM1X7CuftE", ref __cache_GdXo99DysihOOM1X7CuftE),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__cache_AF9Qo3i8cORPcKTbHWe4FW", ref __cache_AF9Qo3i8cORPcKTbHWe4FW),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__cache_GvJQw2zYJ3jNeSy4SuSV5D", ref __cache_GvJQw2zYJ3jNeSy4SuSV5D));
        }
        
        /// <summary>
        /// Applies a full set of field values. On an immutable context it returns either this
        /// instance or a new copy; on a mutable context it overwrites the fields of this instance.
        /// </summary>
        internal LayoutableLeaf_C __WITH__(
            bool Enabled,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum,
            global::Stride.Core.Mathematics.RectangleF Local_Bounds,
            global::Stride.Core.Mathematics.RectangleF Global_Bounds,
            bool Replace_Internal,
            _VL_Elementa_Core_.Elementa.Core.Advanced.Version_C Version_S3zReVUbHJwNqQSEno86uX,
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>,System.ValueTuple> __cache_GdXo99DysihOOM1X7CuftE,
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<bool>,System.ValueTuple> __cache_AF9Qo3i8cORPcKTbHWe4FW,
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Mathematics.RectangleAnchor,global::Stride.Core.Mathematics.Vector2,global::Stride.Core.Mathematics.Vector2>,System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>> __cache_GvJQw2zYJ3jNeSy4SuSV5D)
        {
            // Instances made by Create and CreateDefault have a mutable context, so for them this
            // branch is skipped.
            if (__GetContext__().IsImmutable)
            {
                // Reference types are compared by reference and the rectangles by their default
                // equality. Only when nothing differs is the same instance returned, which avoids
                // needless copies.
                if (Enabled == this.Enabled && Elementum == this.Elementum && EqualityComparer<global::Stride.Core.Mathematics.RectangleF>.Default.Equals(Local_Bounds, this.Local_Bounds) && EqualityComparer<global::Stride.Core.Mathematics.RectangleF>.Default.Equals(Global_Bounds, this.Global_Bounds) && Replace_Internal == this.Replace_Internal && Version_S3zReVUbHJwNqQSEno86uX == this.Version_S3zReVUbHJwNqQSEno86uX && __cache_GdXo99DysihOOM1X7CuftE == this.__cache_GdXo99DysihOOM1X7CuftE && __cache_AF9Qo3i8cORPcKTbHWe4FW == this.__cache_AF9Qo3i8cORPcKTbHWe4FW && __cache_GvJQw2zYJ3jNeSy4SuSV5D == this.__cache_GvJQw2zYJ3jNeSy4SuSV5D)
                    return this;
                
                // The copy keeps the same context and identity, so it is treated as the same
                // object in a new state.
                return new Elementa.Component.LayoutableLeaf_C(__GetContext__(), __GetIdentity__(), Enabled, Elementum, Local_Bounds, Global_Bounds, Replace_Internal, Version_S3zReVUbHJwNqQSEno86uX, __cache_GdXo99DysihOOM1X7CuftE, __cache_AF9Qo3i8cORPcKTbHWe4FW, __cache_GvJQw2zYJ3jNeSy4SuSV5D);
            }
            
            // Mutable path: the fields are overwritten in the same order the constructor uses, and
            // the same object is returned.
            this.Enabled = Enabled;
            this.Elementum = Elementum;
            this.Local_Bounds = Local_Bounds;
            this.Global_Bounds = Global_Bounds;
            this.Replace_Internal = Replace_Internal;
            this.Version_S3zReVUbHJwNqQSEno86uX = Version_S3zReVUbHJwNqQSEno86uX;
            this.__cache_GdXo99DysihOOM1X7CuftE = __cache_GdXo99DysihOOM1X7CuftE;
            this.__cache_AF9Qo3i8cORPcKTbHWe4FW = __cache_AF9Qo3i8cORPcKTbHWe4FW;
            this.__cache_GvJQw2zYJ3jNeSy4SuSV5D = __cache_GvJQw2zYJ3jNeSy4SuSV5D;
            return this;
        }
        
        /// <summary>
        /// First sets every field exactly as __CreateDefault__ would, then overwrites the bounds,
        /// flags, Elementum and version with the values this factory wants.
        /// </summary>
        public LayoutableLeaf_C __Create__(VL.Core.NodeContext Node_Context, global::Stride.Core.Mathematics.RectangleF Initial_Local_Bounds_In)
        {
            // Throws InsufficientExecutionStackException if the call stack is already too deep,
            // rather than overflowing while building nested objects.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Enabled = default; // False
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Local_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Global_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Replace_Internal = default; // False
            Version_S3zReVUbHJwNqQSEno86uX = _VL_Elementa_Core_.Elementa.Core.Advanced.Version_C.CreateDefault();
            __cache_GdXo99DysihOOM1X7CuftE = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>, System.ValueTuple, __WITNESS__>();
            __cache_AF9Qo3i8cORPcKTbHWe4FW = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<bool>, System.ValueTuple, __WITNESS__>();
            __cache_GvJQw2zYJ3jNeSy4SuSV5D = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<VL.Lib.Mathematics.RectangleAnchor,global::Stride.Core.Mathematics.Vector2,global::Stride.Core.Mathematics.Vector2>, System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>, __WITNESS__>();
            // The initial flags are read from the static slots on each create, so their current
            // values apply at creation time.
            var Initial_Enabled = __slot_U19UUAmdwIcOludUhByXa7;
            var Initial_Replace_Internal = __slot_L1huIUOI8uaLBp2ZkmYBM7;
            
            #pragma warning disable
            // The given rectangle becomes the starting local bounds. This write goes straight to
            // the field, so neither the version nor the SetLocalBounds_ cache is touched.
            Local_Bounds = Initial_Local_Bounds_In;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Enabled = Initial_Enabled;
            Replace_Internal = Initial_Replace_Internal;
            // The version gets a sub-context built from this element's ids, unlike
            // __CreateDefault__, which uses Version_C.CreateDefault.
            Version_S3zReVUbHJwNqQSEno86uX = _VL_Elementa_Core_.Elementa.Core.Advanced.Version_C.Create(Node_Context.CreateSubContext("RMTR8CMlYASLcOSoOqZ9td", "S3vRbTOsRLwSfVQGvj36fD", 270606u, typeof(__WITNESS__)));
            #pragma warning restore
            return this;
        }
        
        /// <summary>
        /// Returns the shared static name. Like the other getters here, it hands back this instance
        /// so calls can be chained.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C GetName_(out string Name_Out)
        {
            var Name = __slot_LJWNR6lmRilNTKPXbHcaMy;
            Name_Out = Name;
            return this;
        }
        
        public Elementa.Component.LayoutableLeaf_C GetEnabled_(out bool Enabled_Out)
        {
            var Enabled = this.Enabled;
            Enabled_Out = Enabled;
            return this;
        }
        
        /// <summary>
        /// Sets Enabled and bumps the layout version when the flag differs from the one this cache
        /// last saw. For example, the sequence true, true, false gives at most one bump from the
        /// second call onward.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C SetEnabled_([SerializedDefaultValue("True", false)] bool Enabled_In)
        {
            Enabled = Enabled_In;
            var Version_S3zReVUbHJwNqQSEno86uX = this.Version_S3zReVUbHJwNqQSEno86uX;
            // Constant zero, so the "!= default" test below is always false and only InputsChanged
            // decides whether the version is bumped.
            const int __Update_This_Version_In = 0;
            // Constant false, so the DisposeOutputs call below never runs.
            const bool __Update_This_Version_In_WasExplicit = false;
            // Works on a local copy of the manager; the possibly updated manager is written back
            // to the field at the end.
            var __Update_This_Version_Manager = __cache_AF9Qo3i8cORPcKTbHWe4FW;
            var __Update_This_Version_Inputs = System.ValueTuple.Create(Enabled_In);
            // The outputs are the empty tuple, so nothing but the version bump depends on this
            // cache.
            var __Update_This_Version_Outputs = __Update_This_Version_Manager.Outputs;
            if (__Update_This_Version_In != default || __Update_This_Version_Manager.InputsChanged(__Update_This_Version_Inputs))
            {
                if (__Update_This_Version_In_WasExplicit)
                    __Update_This_Version_Manager.DisposeOutputs();
                // Keeps the state the manager already holds, or makes a new object on the first
                // recompute, and passes it to Update for storage.
                var state = __Update_This_Version_Manager.State ?? new object();
                // The bump happens only in the changed branch. The comparison is against the
                // cached Enabled_In, not the Enabled field, so a value written through __WITH__ is
                // not seen here.
                Version_S3zReVUbHJwNqQSEno86uX.IncVersion();
                __Update_This_Version_Outputs = System.ValueTuple.Create();
                // Update returns the manager that now holds these inputs. That manager is what
                // gets stored at the end of the method.
                __Update_This_Version_Manager = __Update_This_Version_Manager.Update(__Update_This_Version_Inputs, __GetContext__().IsImmutable, __Update_This_Version_In_WasExplicit, state, __Update_This_Version_Outputs);
            }
            else 
            {
                // With unchanged input the manager is still told about this call, but its return
                // value is not kept.
                __Update_This_Version_Manager.Update(__Update_This_Version_Inputs, __GetContext__().IsImmutable, __Update_This_Version_In_WasExplicit);
            }
            __cache_AF9Qo3i8cORPcKTbHWe4FW = __Update_This_Version_Manager;
            return this;
        }
        
        /// <summary>
        /// Replaces the Elementum reference without touching the version. Dispose never releases
        /// this object.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            Elementum = Elementum_In;
            return this;
        }
        
        public Elementa.Component.LayoutableLeaf_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var Elementum = this.Elementum;
            Elementum_Out = Elementum;
            return this;
        }
        
        public Elementa.Component.LayoutableLeaf_C GetLocalBounds_(out global::Stride.Core.Mathematics.RectangleF Local_Bounds_Out)
        {
            var Local_Bounds = this.Local_Bounds;
            Local_Bounds_Out = Local_Bounds;
            return this;
        }
        
        /// <summary>
        /// Global bounds come from outside, and storing them never bumps the version.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C SetGlobalBounds_(global::Stride.Core.Mathematics.RectangleF Global_Bounds_In)
        {
            Global_Bounds = Global_Bounds_In;
            return this;
        }
        
        public Elementa.Component.LayoutableLeaf_C GetGlobalBounds_(out global::Stride.Core.Mathematics.RectangleF Global_Bounds_Out)
        {
            var Global_Bounds = this.Global_Bounds;
            Global_Bounds_Out = Global_Bounds;
            return this;
        }
        
        /// <summary>
        /// Reads the current count from the version object. GetVersion returns the version object,
        /// which is written back to the field before the count is handed out.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C GetLayoutVersion_(out long Layout_Version_Out)
        {
            var Version_S3zReVUbHJwNqQSEno86uX = this.Version_S3zReVUbHJwNqQSEno86uX;
            long Version;
            Version_S3zReVUbHJwNqQSEno86uX = Version_S3zReVUbHJwNqQSEno86uX.GetVersion(out Version);
            this.Version_S3zReVUbHJwNqQSEno86uX = Version_S3zReVUbHJwNqQSEno86uX;
            Layout_Version_Out = Version;
            return this;
        }
        
        /// <summary>
        /// Sets Local_Bounds right away, then bumps the version only if this rectangle differs from
        /// the one the cache last received. For example, setting (0,0,1,1) twice bumps at most
        /// once, and setting (0,0,2,1) afterwards bumps again.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C SetLocalBounds_(global::Stride.Core.Mathematics.RectangleF Local_Bounds_In)
        {
            Local_Bounds = Local_Bounds_In;
            var Version_S3zReVUbHJwNqQSEno86uX = this.Version_S3zReVUbHJwNqQSEno86uX;
            const int __Update_Layout_Version_In = 0;
            const bool __Update_Layout_Version_In_WasExplicit = false;
            var __Update_Layout_Version_Manager = __cache_GdXo99DysihOOM1X7CuftE;
            // The one-item tuple is the key InputsChanged compares against the previous call's
            // key.
            var __Update_Layout_Version_Inputs = System.ValueTuple.Create(Local_Bounds_In);
            var __Update_Layout_Version_Outputs = __Update_Layout_Version_Manager.Outputs;
            // As in SetEnabled_, the constant makes the first test false, so only InputsChanged
            // matters.
            if (__Update_Layout_Version_In != default || __Update_Layout_Version_Manager.InputsChanged(__Update_Layout_Version_Inputs))
            {
                if (__Update_Layout_Version_In_WasExplicit)
                    __Update_Layout_Version_Manager.DisposeOutputs();
                var state = __Update_Layout_Version_Manager.State ?? new object();
                // Only the version changes here; the field was already set before the check.
                Version_S3zReVUbHJwNqQSEno86uX.IncVersion();
                __Update_Layout_Version_Outputs = System.ValueTuple.Create();
                __Update_Layout_Version_Manager = __Update_Layout_Version_Manager.Update(__Update_Layout_Version_Inputs, __GetContext__().IsImmutable, __Update_Layout_Version_In_WasExplicit, state, __Update_Layout_Version_Outputs);
            }
            else 
            {
                __Update_Layout_Version_Manager.Update(__Update_Layout_Version_Inputs, __GetContext__().IsImmutable, __Update_Layout_Version_In_WasExplicit);
            }
            // The manager is written back on both branches, so the next call compares against this
            // call's rectangle.
            __cache_GdXo99DysihOOM1X7CuftE = __Update_Layout_Version_Manager;
            return this;
        }
        
        /// <summary>
        /// Bumps the version unconditionally, with no cache check, unlike the setters.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C IncLayoutVersion_()
        {
            Version_S3zReVUbHJwNqQSEno86uX.IncVersion();
            return this;
        }
        
        /// <summary>
        /// Returns the static processor name, shared by every instance.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C GetRequiredProcessor_(out string Required_Processor_Out)
        {
            var Required_Processor = __slot_IihJAvKC5RVOHiIPkUpsIt;
            Required_Processor_Out = Required_Processor;
            return this;
        }
        
        public Elementa.Component.LayoutableLeaf_C GetReplaceInternal_(out bool Replace_Internal_Out)
        {
            var Replace_Internal = this.Replace_Internal;
            Replace_Internal_Out = Replace_Internal;
            return this;
        }
        
        /// <summary>
        /// Stores the flag without bumping the version.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C SetReplaceInternal([SerializedDefaultValue("True", false)] bool Replace_Internal_In)
        {
            Replace_Internal = Replace_Internal_In;
            return this;
        }
        
        /// <summary>
        /// Builds Local_Bounds from a position, a size and an anchor. The join and the version bump
        /// happen only when the triple differs from the one this cache last saw.
        /// </summary>
        public Elementa.Component.LayoutableLeaf_C SetPositionSize(global::Stride.Core.Mathematics.Vector2 Position_In, [SerializedDefaultValue("1, 0.2", false)] global::Stride.Core.Mathematics.Vector2 Size_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In)
        {
            // The current bounds are captured before the cache step, so they can be chosen instead
            // of the cached join result further down.
            var Local_Bounds = this.Local_Bounds;
            var Version_S3zReVUbHJwNqQSEno86uX = this.Version_S3zReVUbHJwNqQSEno86uX;
            const int __Update_Local_Bounds_In = 0;
            const bool __Update_Local_Bounds_In_WasExplicit = false;
            var __Update_Local_Bounds_Manager = __cache_GvJQw2zYJ3jNeSy4SuSV5D;
            // The order anchor, size, position forms the cache key, and a change in any one of the
            // three counts as a change.
            var __Update_Local_Bounds_Inputs = System.ValueTuple.Create(Anchor_In, Size_In, Position_In);
            // Holds the outputs the manager kept from an earlier run; they are used when the
            // inputs are unchanged.
            var __Update_Local_Bounds_Outputs = __Update_Local_Bounds_Manager.Outputs;
            bool __Update_Local_Bounds_Changed;
            // The assignment inside the condition records whether a recompute happened, and
            // Switch_Boolean uses that flag below.
            if (__Update_Local_Bounds_Changed = __Update_Local_Bounds_In != default || __Update_Local_Bounds_Manager.InputsChanged(__Update_Local_Bounds_Inputs))
            {
                if (__Update_Local_Bounds_In_WasExplicit)
                    __Update_Local_Bounds_Manager.DisposeOutputs();
                var state = __Update_Local_Bounds_Manager.State ?? new object();
                
                #pragma warning disable
                // Joins position, size and anchor into one rectangle. The anchor decides which
                // point of the rectangle the position refers to.
                VL.Lib.Mathematics.RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out var Update_Local_Bounds_Out);
                // The version is bumped together with the new join, so the bump happens only on a
                // change of position, size or anchor.
                Version_S3zReVUbHJwNqQSEno86uX.IncVersion();
                // The new rectangle becomes the cached output, so later calls with the same triple
                // read it back without joining again.
                __Update_Local_Bounds_Outputs = System.ValueTuple.Create(Update_Local_Bounds_Out);
                #pragma warning restore
                __Update_Local_Bounds_Manager = __Update_Local_Bounds_Manager.Update(__Update_Local_Bounds_Inputs, __GetContext__().IsImmutable, __Update_Local_Bounds_In_WasExplicit, state, __Update_Local_Bounds_Outputs);
            }
            else 
            {
                __Update_Local_Bounds_Manager.Update(__Update_Local_Bounds_Inputs, __GetContext__().IsImmutable, __Update_Local_Bounds_In_WasExplicit);
            }
            // Either the rectangle just joined or the one cached from the last change.
            var __Update_Local_Bounds_Out = __Update_Local_Bounds_Outputs.Item1;
            // This cache is separate from the SetLocalBounds_ cache, so the two setters compare
            // only against their own previous inputs.
            __cache_GvJQw2zYJ3jNeSy4SuSV5D = __Update_Local_Bounds_Manager;
            
            #pragma warning disable
            // Picks between the current Local_Bounds and the cached join result, depending on
            // whether the inputs changed during this call.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(__Update_Local_Bounds_Changed, Local_Bounds, __Update_Local_Bounds_Out, out global::Stride.Core.Mathematics.RectangleF __Switch_Boolean_Result);
            #pragma warning restore
            
            // Whichever rectangle was picked is written to the field, and this instance is
            // returned.
            this.Local_Bounds = __Switch_Boolean_Result;
            return this;
        }
        
        /// <summary>
        /// Default factory: it uses the current node context made mutable, and both flags stay
        /// false.
        /// </summary>
        [CreateDefault]
        public static Elementa.Component.LayoutableLeaf_C CreateDefault()
        {
            // NodeContext.Current is used because no context is passed in. As in Create, it is
            // made mutable so __WITH__ updates in place.
            var @this = new Elementa.Component.LayoutableLeaf_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), default, default, default, default, default, default, default, default, default);
            return @this.__CreateDefault__();
        }
        
        /// <summary>
        /// Gives every field its default value. Unlike __Create__, it reads no static slots and
        /// gives the version no sub-context.
        /// </summary>
        public LayoutableLeaf_C __CreateDefault__()
        {
            // Enabled stays false here, while Create sets it from the static slot.
            Enabled = default; // False
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Local_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Global_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Replace_Internal = default; // False
            Version_S3zReVUbHJwNqQSEno86uX = _VL_Elementa_Core_.Elementa.Core.Advanced.Version_C.CreateDefault();
            // Each cache starts empty. The __WITNESS__ struct supplies the default values the
            // generic factory needs for these tuple types.
            __cache_GdXo99DysihOOM1X7CuftE = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>, System.ValueTuple, __WITNESS__>();
            __cache_AF9Qo3i8cORPcKTbHWe4FW = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<bool>, System.ValueTuple, __WITNESS__>();
            __cache_GvJQw2zYJ3jNeSy4SuSV5D = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<VL.Lib.Mathematics.RectangleAnchor,global::Stride.Core.Mathematics.Vector2,global::Stride.Core.Mathematics.Vector2>, System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>, __WITNESS__>();
            return this;
        }
        
        /// <summary>
        /// Releases the version object and the three cache managers through SafeDispose. The
        /// Elementum reference and the bounds are left untouched.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Version_S3zReVUbHJwNqQSEno86uX);
            VL.Core.CompilationHelper.SafeDispose(__cache_GdXo99DysihOOM1X7CuftE);
            VL.Core.CompilationHelper.SafeDispose(__cache_AF9Qo3i8cORPcKTbHWe4FW);
            VL.Core.CompilationHelper.SafeDispose(__cache_GvJQw2zYJ3jNeSy4SuSV5D);
        }
        
        /// <summary>
        /// This member and the other explicit interface members below make the node context current
        /// before forwarding, so the work they trigger runs under this node's context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out System.String Name_Out)
        {
            __GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            __GetContext__().MakeCurrent();
            return SetElementum_(Elementum_In);
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            __GetContext__().MakeCurrent();
            return GetElementum_(out Elementum_Out);
        }
        
        /// <summary>
        /// This leaf does not handle notifications: it reports Handled as false and keeps no state
        /// from the input.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out System.Boolean Handled_Out)
        {
            __GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Returns a newly created default layer on each call; this component draws nothing of its
        /// own.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out System.Boolean Replace_Internal_Out)
        {
            __GetContext__().MakeCurrent();
            return GetReplaceInternal_(out Replace_Internal_Out);
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out System.String Required_Processor_Out)
        {
            __GetContext__().MakeCurrent();
            return GetRequiredProcessor_(out Required_Processor_Out);
        }
        
        /// <summary>
        /// Hands out the bounds the component owns, which the setters above may have changed.
        /// </summary>
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetLocalBounds(out global::Stride.Core.Mathematics.RectangleF Local_Bounds_Out)
        {
            __GetContext__().MakeCurrent();
            return GetLocalBounds_(out Local_Bounds_Out);
        }
        
        /// <summary>
        /// Accepts bounds computed elsewhere and stores them without any version change.
        /// </summary>
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetGlobalBounds(global::Stride.Core.Mathematics.RectangleF Global_Bounds_In)
        {
            __GetContext__().MakeCurrent();
            return SetGlobalBounds_(Global_Bounds_In);
        }
        
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetGlobalBounds(out global::Stride.Core.Mathematics.RectangleF Global_Bounds_Out)
        {
            __GetContext__().MakeCurrent();
            return GetGlobalBounds_(out Global_Bounds_Out);
        }
        
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetLocalBounds(global::Stride.Core.Mathematics.RectangleF Local_Bounds_In)
        {
            __GetContext__().MakeCurrent();
            return SetLocalBounds_(Local_Bounds_In);
        }
        
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetEnabled(out System.Boolean Enabled_Out)
        {
            __GetContext__().MakeCurrent();
            return GetEnabled_(out Enabled_Out);
        }
        
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetEnabled(System.Boolean Enabled_In)
        {
            __GetContext__().MakeCurrent();
            return SetEnabled_(Enabled_In);
        }
        
        /// <summary>
        /// Reads the version through GetLayoutVersion_, which also writes the version object back.
        /// </summary>
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetLayoutVersion(out System.Int64 Layout_Version_Out)
        {
            __GetContext__().MakeCurrent();
            return GetLayoutVersion_(out Layout_Version_Out);
        }
        
        /// <summary>
        /// The incoming value is ignored. The version changes only through IncVersion calls, never
        /// by direct assignment.
        /// </summary>
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetLayoutVersion(System.Int64 Layout_Version_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.IncLayoutVersion()
        {
            __GetContext__().MakeCurrent();
            return IncLayoutVersion_();
        }
        
        /// <summary>
        /// Returns a default rectangle instead of padded bounds, since this leaf keeps no padding.
        /// </summary>
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetPaddedBounds(out global::Stride.Core.Mathematics.RectangleF Padded_Bounds_Out)
        {
            __GetContext__().MakeCurrent();
            Padded_Bounds_Out = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// The transformation is ignored, and GetTransformation below always returns a default
        /// matrix.
        /// </summary>
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetTransformation(global::Stride.Core.Mathematics.Matrix Transformation_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetTransformation(out global::Stride.Core.Mathematics.Matrix Transformation_Out)
        {
            __GetContext__().MakeCurrent();
            Transformation_Out = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Interface path for disposal: it makes the context current, then runs the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Supplies the default values the generic cache factory needs: the empty tuple, a one-item
        /// RectangleF tuple and a RectangleF.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<global::Stride.Core.Mathematics.RectangleF>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.RectangleF>
        {
            public void CreateDefault(out System.ValueTuple Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__0_Items.Advanced._Operations_.CreateDefault();
                Output_Out = Output;
            }
            /// <summary>
            /// Builds the one-item tuple through the generic factory, which calls back into this
            /// struct for the RectangleF default below.
            /// </summary>
            public void CreateDefault(out System.ValueTuple<global::Stride.Core.Mathematics.RectangleF> Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<global::Stride.Core.Mathematics.RectangleF, __WITNESS__>();
                Output_Out = Output;
            }
            /// <summary>
            /// The default rectangle used inside cached tuples, produced the same way as the
            /// default Local_Bounds and Global_Bounds.
            /// </summary>
            public void CreateDefault(out global::Stride.Core.Mathematics.RectangleF Output_Out)
            {
                var Output = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
                Output_Out = Output;
            }
        }
    }
}

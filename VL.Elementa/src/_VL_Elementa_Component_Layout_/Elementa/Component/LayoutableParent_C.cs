/*
 * Implements a mutable layout component whose setters compare the new value with the stored one
 * and call Version.IncVersion only when something changed. GetLayoutVersion_ adds that counter to
 * the editor's version and to the children's versions, so a single number changes whenever
 * anything below changes. Bounds follow two steps. GetLocalBounds_ reports the set rectangle,
 * possibly adjusted by the layout technique. SetGlobalBounds_ then takes the final rectangle,
 * shrinks it by the padding and hands each child the rectangle the technique computes for it,
 * which recurses through children that are themselves layout parents. Padding is read cyclically
 * by GetPadding and applied by Deflate and Inflate, which are exact inverses. Every explicit
 * interface method makes this instance's context current and then delegates.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Layout_.Elementa.Component
{
    /// <summary>
    /// The layout component of an element that lays out children (the Layout nodes: Stack, Grid,
    /// Group ...). Its local bounds come from its position and size, or from the children where
    /// the layout technique sizes itself; when it gets its global bounds it hands every child the
    /// rectangle its layout technique computes inside the padded bounds. Its layout version counts
    /// its own changes, the technique editor's and, unless switched off, the children's, so the
    /// layout processor sees a change anywhere below.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 270900u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "Eckbkunm5RDWpIln9nV2Pm")]
    public class LayoutableParent_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, Elementa.Component.ILayoutComponent_I, System.IDisposable
    {
        /// <summary>
        /// Returned by GetName_ as the component's name.
        /// </summary>
        public static string __slot_LJWNR6lmRilNTKPXbHcaMy = "ILayoutComponent";

        /// <summary>
        /// Returned by GetRequiredProcessor_ as the name of the processor this component needs.
        /// </summary>
        public static string __slot_IihJAvKC5RVOHiIPkUpsIt = "LayoutComponentProcessor";

        /// <summary>
        /// The constructor defaults it to false and Create sets it to true; changing it through
        /// SetEnabled_ counts as a layout change.
        /// </summary>
        public bool Enabled;

        /// <summary>
        /// The element that owns this component; SetElementum_ changes it without bumping the
        /// version.
        /// </summary>
        public IElementum_I Elementum;

        /// <summary>
        /// The rectangle set by SetLocalBounds_ or SetPositionSize, before GetLocalBounds_ lets the
        /// technique adjust it.
        /// </summary>
        public global::Stride.Core.Mathematics.RectangleF Local_Bounds;

        /// <summary>
        /// The last rectangle given to SetGlobalBounds_; GetPaddedBounds_ is derived from it.
        /// </summary>
        public global::Stride.Core.Mathematics.RectangleF Global_Bounds;

        /// <summary>
        /// Create sets it to true; there is no setter here, and it is only reported through
        /// GetReplaceInternal_.
        /// </summary>
        public bool Replace_Internal;

        /// <summary>
        /// Read cyclically by GetPadding; null or empty means no padding on any side.
        /// </summary>
        public Spread<float> Padding;

        public Layout.ILayoutTechnique_I Layout_Technique;

        /// <summary>
        /// When not null, its version is added to the layout version.
        /// </summary>
        public Layout.ILayoutTechniqueEditor_I Layout_Technique_Editor;

        /// <summary>
        /// When true, GetLayoutVersion_ also adds the layout version of every direct child that has
        /// a layout component.
        /// </summary>
        public bool Consider_Children_Layout_Version;

        /// <summary>
        /// Paired by index with the rectangles that the technique returns in SetGlobalBounds_.
        /// </summary>
        public Spread<IElementum_I> Children;

        /// <summary>
        /// Stored and reported through the interface only; it plays no part in any bounds computed
        /// here.
        /// </summary>
        public global::Stride.Core.Mathematics.Matrix Transformation;

        /// <summary>
        /// The counter that the setters bump on a change; Dispose disposes it.
        /// </summary>
        public Version_C Version;

        public LayoutableParent_C(NodeContext __context__, uint __identity__, bool Enabled = default, IElementum_I Elementum = default, global::Stride.Core.Mathematics.RectangleF Local_Bounds = default, global::Stride.Core.Mathematics.RectangleF Global_Bounds = default, bool Replace_Internal = default, Spread<float> Padding = default, Layout.ILayoutTechnique_I Layout_Technique = default, Layout.ILayoutTechniqueEditor_I Layout_Technique_Editor = default, bool Consider_Children_Layout_Version = default, Spread<IElementum_I> Children = default, global::Stride.Core.Mathematics.Matrix Transformation = default, Version_C Version = default) : base(__context__, __identity__)
        {
            this.Enabled = Enabled;
            this.Elementum = Elementum;
            this.Local_Bounds = Local_Bounds;
            this.Global_Bounds = Global_Bounds;
            this.Replace_Internal = Replace_Internal;
            this.Padding = Padding;
            this.Layout_Technique = Layout_Technique;
            this.Layout_Technique_Editor = Layout_Technique_Editor;
            this.Consider_Children_Layout_Version = Consider_Children_Layout_Version;
            this.Children = Children;
            this.Transformation = Transformation;
            this.Version = Version;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Enabled), ref Enabled), CompilationHelper.GetValueOrExisting(values, nameof(Elementum), ref Elementum), CompilationHelper.GetValueOrExisting(values, nameof(Local_Bounds), ref Local_Bounds), CompilationHelper.GetValueOrExisting(values, nameof(Global_Bounds), ref Global_Bounds), CompilationHelper.GetValueOrExisting(values, nameof(Replace_Internal), ref Replace_Internal), CompilationHelper.GetValueOrExisting(values, nameof(Padding), ref Padding), CompilationHelper.GetValueOrExisting(values, nameof(Layout_Technique), ref Layout_Technique), CompilationHelper.GetValueOrExisting(values, nameof(Layout_Technique_Editor), ref Layout_Technique_Editor), CompilationHelper.GetValueOrExisting(values, nameof(Consider_Children_Layout_Version), ref Consider_Children_Layout_Version), CompilationHelper.GetValueOrExisting(values, nameof(Children), ref Children), CompilationHelper.GetValueOrExisting(values, nameof(Transformation), ref Transformation), CompilationHelper.GetValueOrExisting(values, nameof(Version), ref Version));
        }

        internal LayoutableParent_C __WITH__(bool Enabled, IElementum_I Elementum, global::Stride.Core.Mathematics.RectangleF Local_Bounds, global::Stride.Core.Mathematics.RectangleF Global_Bounds, bool Replace_Internal, Spread<float> Padding, Layout.ILayoutTechnique_I Layout_Technique, Layout.ILayoutTechniqueEditor_I Layout_Technique_Editor, bool Consider_Children_Layout_Version, Spread<IElementum_I> Children, global::Stride.Core.Mathematics.Matrix Transformation, Version_C Version)
        {
            // In an immutable context this instance is never changed: if every argument is equal
            // (reference equality for objects, == for bools, rectangles and the matrix) this
            // instance is returned; otherwise a copy with the same context and identity is
            // returned.
            if (__GetContext__().IsImmutable)
            {
                if (Enabled == this.Enabled && (object)Elementum == (object)this.Elementum && Local_Bounds == this.Local_Bounds && Global_Bounds == this.Global_Bounds && Replace_Internal == this.Replace_Internal && (object)Padding == (object)this.Padding && (object)Layout_Technique == (object)this.Layout_Technique && (object)Layout_Technique_Editor == (object)this.Layout_Technique_Editor && Consider_Children_Layout_Version == this.Consider_Children_Layout_Version && (object)Children == (object)this.Children && Transformation == this.Transformation && (object)Version == (object)this.Version)
                {
                    return this;
                }
                return new LayoutableParent_C(__GetContext__(), __GetIdentity__(), Enabled, Elementum, Local_Bounds, Global_Bounds, Replace_Internal, Padding, Layout_Technique, Layout_Technique_Editor, Consider_Children_Layout_Version, Children, Transformation, Version);
            }
            // In a mutable context, which is the one Create sets up, the fields are overwritten
            // and the same instance is returned.
            this.Enabled = Enabled;
            this.Elementum = Elementum;
            this.Local_Bounds = Local_Bounds;
            this.Global_Bounds = Global_Bounds;
            this.Replace_Internal = Replace_Internal;
            this.Padding = Padding;
            this.Layout_Technique = Layout_Technique;
            this.Layout_Technique_Editor = Layout_Technique_Editor;
            this.Consider_Children_Layout_Version = Consider_Children_Layout_Version;
            this.Children = Children;
            this.Transformation = Transformation;
            this.Version = Version;
            return this;
        }

        [CreateNew]
        public static LayoutableParent_C Create(NodeContext Node_Context, global::Stride.Core.Mathematics.RectangleF Initial_Local_Bounds_In)
        {
            // Forced mutable, so the setters update this instance in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new LayoutableParent_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context, Initial_Local_Bounds_In);
        }

        public LayoutableParent_C __Create__(NodeContext Node_Context, global::Stride.Core.Mathematics.RectangleF Initial_Local_Bounds_In)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // creation recurses too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __CreateDefault__();
            // All three flags start true, unlike the constructor's false defaults, so a created
            // component is enabled and adds its children's versions.
            Enabled = true;
            Replace_Internal = true;
            Consider_Children_Layout_Version = true;
            Local_Bounds = Initial_Local_Bounds_In;
            // Replaces the Version made by __CreateDefault__ with one created in its own sub
            // context.
            Version = Version_C.Create(Node_Context.CreateSubContext("RMTR8CMlYASLcOSoOqZ9td", "S3vRbTOsRLwSfVQGvj36fD", 270606u, typeof(__WITNESS__)));
            return this;
        }

        public LayoutableParent_C SetPositionSize(global::Stride.Core.Mathematics.Vector2 Position_In, [SerializedDefaultValue("1, 1", false)] global::Stride.Core.Mathematics.Vector2 Size_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In)
        {
            // Goes through SetLocalBounds_, so the version is bumped only when the joined
            // rectangle differs from the stored one.
            VL.Lib.Mathematics.RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out var bounds);
            return SetLocalBounds_(bounds);
        }

        public LayoutableParent_C SetLayoutTechnique(Layout.ILayoutTechnique_I Layout_Technique_In, Layout.ILayoutTechniqueEditor_I Layout_Technique_Editor_In)
        {
            // The comparison is by reference, so passing a different but equal technique instance
            // still counts as a change.
            if ((object)Layout_Technique_In != (object)Layout_Technique || (object)Layout_Technique_Editor_In != (object)Layout_Technique_Editor)
                Version.IncVersion();
            Layout_Technique = Layout_Technique_In;
            Layout_Technique_Editor = Layout_Technique_Editor_In;
            return this;
        }

        /// <summary>
        /// The padding is read left, top, right, bottom, repeating: one value pads every side, two
        /// values pad left/right and top/bottom.
        /// </summary>
        public LayoutableParent_C SetPadding([SerializedDefaultValue("0", false)] Spread<float> Padding_In)
        {
            // The comparison is item by item, so a new spread holding the same values is no
            // change. For example, [4] followed by [4] leaves the version alone, while [4]
            // followed by [4, 0] bumps it.
            if (!SameItems(Padding_In, Padding))
                Version.IncVersion();
            Padding = Padding_In;
            return this;
        }

        public LayoutableParent_C SetConsiderChildrenLayoutVersion([SerializedDefaultValue("True", false)] bool Consider_Children_Layout_Version_In)
        {
            if (Consider_Children_Layout_Version_In != Consider_Children_Layout_Version)
                Version.IncVersion();
            Consider_Children_Layout_Version = Consider_Children_Layout_Version_In;
            return this;
        }

        public LayoutableParent_C SetChildren(IEnumerable<IElementum_I> Children_In)
        {
            // A Spread is used directly; any other sequence is copied into one.
            var children = Children_In as Spread<IElementum_I> ?? Children_In.ToSpread();
            // Items are compared in order, so [a, b] replaced by [b, a] counts as a change,
            // because the technique's rectangles follow that order.
            if (!SameItems(children, Children))
                Version.IncVersion();
            Children = children;
            return this;
        }

        public LayoutableParent_C GetName_(out string Name_Out)
        {
            Name_Out = __slot_LJWNR6lmRilNTKPXbHcaMy;
            return this;
        }

        public LayoutableParent_C GetEnabled_(out bool Enabled_Out)
        {
            Enabled_Out = Enabled;
            return this;
        }

        public LayoutableParent_C SetEnabled_([SerializedDefaultValue("True", false)] bool Enabled_In)
        {
            if (Enabled_In != Enabled)
                Version.IncVersion();
            Enabled = Enabled_In;
            return this;
        }

        public LayoutableParent_C SetElementum_(IElementum_I Elementum_In)
        {
            // Changing the owner does not bump the layout version.
            Elementum = Elementum_In;
            return this;
        }

        public LayoutableParent_C GetElementum_(out IElementum_I Elementum_Out)
        {
            Elementum_Out = Elementum;
            return this;
        }

        /// <summary>
        /// Where the layout technique sizes itself from the children, the local bounds are the
        /// bounds it reports for them (inside the padding); otherwise they are the bounds set.
        /// </summary>
        public LayoutableParent_C GetLocalBounds_(out global::Stride.Core.Mathematics.RectangleF Local_Bounds_Out)
        {
            // Without a technique, the stored bounds are returned unchanged.
            if (Layout_Technique == null)
            {
                Local_Bounds_Out = Local_Bounds;
                return this;
            }
            // Example: Local_Bounds (0, 0, 100, 50) with Padding [10] gives padded bounds (10, 10,
            // 80, 30). If the technique reports (10, 10, 120, 30) for the children, Inflate
            // returns (0, 0, 140, 50).
            var padding = GetPadding();
            var padded = Deflate(Local_Bounds, padding);
            Layout_Technique.GetLayoutBounds(Children, padded, out var layoutBounds);
            Local_Bounds_Out = Inflate(layoutBounds, padding);
            return this;
        }

        public LayoutableParent_C SetLocalBounds_(global::Stride.Core.Mathematics.RectangleF Local_Bounds_In)
        {
            // RectangleF == compares X, Y, width and height, so setting the same rectangle again
            // leaves the version alone.
            if (Local_Bounds_In != Local_Bounds)
                Version.IncVersion();
            Local_Bounds = Local_Bounds_In;
            return this;
        }

        /// <summary>
        /// Stores the bounds and lays the children out inside the padded bounds: each child with a
        /// layout component gets the rectangle the layout technique computes for it, and passes it
        /// on to its own children.
        /// </summary>
        public LayoutableParent_C SetGlobalBounds_(global::Stride.Core.Mathematics.RectangleF Global_Bounds_In)
        {
            // Stored before the early return, so GetGlobalBounds_ and GetPaddedBounds_ reflect
            // this call even when there are no children or no technique.
            Global_Bounds = Global_Bounds_In;
            if (Layout_Technique == null || Children.Count == 0)
                return this;
            // Example: global bounds (0, 0, 100, 50) with Padding [10, 5] read as left 10, top 5,
            // right 10, bottom 5, so the children are laid out in (10, 5, 80, 40).
            Layout_Technique.GetLayout(Children, Deflate(Global_Bounds_In, GetPadding()), out var rectangles);
            // Children and rectangles are paired by index. When the technique returns fewer
            // rectangles, the extra children receive no bounds in this call; extra rectangles are
            // dropped.
            var count = Math.Min(Children.Count, rectangles.Count);
            for (int i = 0; i < count; i++)
            {
                Layoutable.Advanced._Operations_.GetLayoutComponent_IElementum(Children[i], out var layoutComponent, out bool found);
                // A child without a layout component gets no bounds, and its rectangle is not
                // passed on to the next child.
                if (found)
                    layoutComponent.SetGlobalBounds(rectangles[i]);
            }
            return this;
        }

        public LayoutableParent_C GetGlobalBounds_(out global::Stride.Core.Mathematics.RectangleF Global_Bounds_Out)
        {
            Global_Bounds_Out = Global_Bounds;
            return this;
        }

        public LayoutableParent_C GetPaddedBounds_(out global::Stride.Core.Mathematics.RectangleF Padded_Bounds_Out)
        {
            // Computed from the stored global bounds and the current padding, so it follows a
            // padding change without a new SetGlobalBounds_.
            Padded_Bounds_Out = Deflate(Global_Bounds, GetPadding());
            return this;
        }

        public LayoutableParent_C GetLayoutVersion_(out long Layout_Version_Out)
        {
            // The result is a sum: own version 3, editor version 2 and two children at 1 and 4
            // give 10.
            Version.GetVersion(out long version);
            if (Layout_Technique_Editor != null)
            {
                Layout_Technique_Editor.GetVersion(out long editorVersion);
                version += editorVersion;
            }
            if (Consider_Children_Layout_Version)
            {
                // Only direct children are queried here; when a child is itself a
                // LayoutableParent_C, its own GetLayoutVersion_ adds its children in the same way.
                foreach (var child in Children)
                {
                    Layoutable.Advanced._Operations_.GetLayoutComponent_IElementum(child, out var layoutComponent, out bool found);
                    if (found)
                    {
                        layoutComponent.GetLayoutVersion(out long childVersion);
                        version += childVersion;
                    }
                }
            }
            Layout_Version_Out = version;
            return this;
        }

        public LayoutableParent_C IncLayoutVersion_()
        {
            // Bumps the version unconditionally, for changes the setters cannot detect.
            Version.IncVersion();
            return this;
        }

        public LayoutableParent_C GetRequiredProcessor_(out string Required_Processor_Out)
        {
            Required_Processor_Out = __slot_IihJAvKC5RVOHiIPkUpsIt;
            return this;
        }

        public LayoutableParent_C GetReplaceInternal_(out bool Replace_Internal_Out)
        {
            Replace_Internal_Out = Replace_Internal;
            return this;
        }

        /// <summary>
        /// The index modulo the count repeats the spread: [a] gives (a, a, a, a), [a, b] gives (a,
        /// b, a, b), [a, b, c] gives (a, b, c, a), and with more than four values only the first
        /// four are used.
        /// </summary>
        private (float Left, float Top, float Right, float Bottom) GetPadding()
        {
            var padding = Padding;
            if (padding == null || padding.Count == 0)
                return (0f, 0f, 0f, 0f);
            return (padding[0 % padding.Count], padding[1 % padding.Count], padding[2 % padding.Count], padding[3 % padding.Count]);
        }

        private static global::Stride.Core.Mathematics.RectangleF Deflate(global::Stride.Core.Mathematics.RectangleF bounds, (float Left, float Top, float Right, float Bottom) padding)
        {
            // The width or height goes negative when the padding exceeds the size; for example,
            // width 10 with left and right padding of 8 each gives -6.
            return new global::Stride.Core.Mathematics.RectangleF(bounds.X + padding.Left, bounds.Y + padding.Top, bounds.Width - padding.Left - padding.Right, bounds.Height - padding.Top - padding.Bottom);
        }

        private static global::Stride.Core.Mathematics.RectangleF Inflate(global::Stride.Core.Mathematics.RectangleF bounds, (float Left, float Top, float Right, float Bottom) padding)
        {
            // The exact inverse of Deflate for the same padding, so Inflate(Deflate(r, p), p)
            // gives back r.
            return new global::Stride.Core.Mathematics.RectangleF(bounds.X - padding.Left, bounds.Y - padding.Top, bounds.Width + padding.Left + padding.Right, bounds.Height + padding.Top + padding.Bottom);
        }

        private static bool SameItems<T>(Spread<T> a, Spread<T> b)
        {
            // Two null spreads are equal through this reference check, while a null spread and an
            // empty spread are not.
            if ((object)a == (object)b)
                return true;
            if (a == null || b == null || a.Count != b.Count)
                return false;
            for (int i = 0; i < a.Count; i++)
                if (!EqualityComparer<T>.Default.Equals(a[i], b[i]))
                    return false;
            return true;
        }

        [CreateDefault]
        public static LayoutableParent_C CreateDefault()
        {
            var instance = new LayoutableParent_C(NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public LayoutableParent_C __CreateDefault__()
        {
            // Empty spreads, so GetLayoutVersion_'s loop and SetGlobalBounds_'s Children.Count
            // work without a null check; the flags stay false here, unlike in Create.
            Padding = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();
            Children = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IElementum_I>();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Transformation = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
            Version = Version_C.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            // Only the Version is disposed; the children and the technique are not disposed here.
            VL.Core.CompilationHelper.SafeDispose(Version);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            // Like every interface entry below, it makes this instance's context current before
            // delegating.
            __GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(IElementum_I Elementum_In)
        {
            __GetContext__().MakeCurrent();
            return SetElementum_(Elementum_In);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out IElementum_I Elementum_Out)
        {
            __GetContext__().MakeCurrent();
            return GetElementum_(out Elementum_Out);
        }

        /// <summary>
        /// The layout component takes no input.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            // Returns a new default layer on every call.
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            __GetContext__().MakeCurrent();
            return GetReplaceInternal_(out Replace_Internal_Out);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            __GetContext__().MakeCurrent();
            return GetRequiredProcessor_(out Required_Processor_Out);
        }

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetLocalBounds(out global::Stride.Core.Mathematics.RectangleF Local_Bounds_Out)
        {
            __GetContext__().MakeCurrent();
            return GetLocalBounds_(out Local_Bounds_Out);
        }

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

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetEnabled(out bool Enabled_Out)
        {
            __GetContext__().MakeCurrent();
            return GetEnabled_(out Enabled_Out);
        }

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetEnabled(bool Enabled_In)
        {
            __GetContext__().MakeCurrent();
            return SetEnabled_(Enabled_In);
        }

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetLayoutVersion(out long Layout_Version_Out)
        {
            __GetContext__().MakeCurrent();
            return GetLayoutVersion_(out Layout_Version_Out);
        }

        /// <summary>
        /// The incoming version is ignored; the version changes only through the setters or
        /// IncLayoutVersion.
        /// </summary>
        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetLayoutVersion(long Layout_Version_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.IncLayoutVersion()
        {
            __GetContext__().MakeCurrent();
            return IncLayoutVersion_();
        }

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetPaddedBounds(out global::Stride.Core.Mathematics.RectangleF Padded_Bounds_Out)
        {
            __GetContext__().MakeCurrent();
            return GetPaddedBounds_(out Padded_Bounds_Out);
        }

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.SetTransformation(global::Stride.Core.Mathematics.Matrix Transformation_In)
        {
            __GetContext__().MakeCurrent();
            // Assigned directly, without a version bump, so a new transformation does not count as
            // a layout change.
            Transformation = Transformation_In;
            return this;
        }

        Elementa.Component.ILayoutComponent_I Elementa.Component.ILayoutComponent_I.GetTransformation(out global::Stride.Core.Mathematics.Matrix Transformation_Out)
        {
            __GetContext__().MakeCurrent();
            Transformation_Out = Transformation;
            return this;
        }

        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// An empty type that only tags the sub context of the Version created in __Create__.
        /// </summary>
        private struct __WITNESS__
        {
        }
    }
}

/*
 * Keeps three parallel spreads, rebuilt by Filter_ from the element list: for each element that
 * has both a Selectable and a layout component, that component, its layout component and the
 * element itself sit at the same index. ProcessNotification_ reads the mouse world position from
 * Context on each mouse notification. A left button down either changes the selected flag of the
 * front-most accepted hit or opens a rectangle selection; moves during a selection grow the
 * rectangle and set the flags of the accepted elements it touches; a button up or a lost device
 * ends it. After each change the flags are read back into the immutable Selected set, which the
 * GetSelectedElementa node turns into a spread of elements, rebuilding it only when the set
 * instance changes. Accepts combines the settings taken from the root components with each
 * component's own filter rule.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;

using _CoreLibBasics_.Primitive.Advanced.Adaptive;

using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Component_Layout_.Elementa.Component;

using SpreadOperations = _VL_Collections_.Collections.Spread._Operations_;
using ComponentOperations = _VL_Elementa_Core_.Elementa.Component._Operations_;
using LayoutableOperations = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_;
using LayerOperations = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_;
using Selectable_C = _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C;

namespace _VL_Elementa_Component_Selectable_.Elementa.Component.Processor
{
    /// <summary>
    /// Processor of the Selectable components. A left mouse down on a selectable element selects
    /// it (Ctrl toggles it and keeps the others); a mouse down on an element that starts a
    /// selection, or on no selectable element, starts a rectangle selection that selects every
    /// selectable element the rectangle touches until the button is released. Registered under
    /// "SelectableComponentProcessor", the name Selectable_C reports as its required processor.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 236328u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF", PersistentId = "MdV2iYlWyuHBKo8Zd3iMzT")]
    public class SelectableComponentProcessor_C : VLObject, IComponentProcessor_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Returned by GetName_. RegisterSelectableComponentProcessor registers under the same text
        /// as its own literal, so renaming means changing both places.
        /// </summary>
        public static string __slot_N4KNgp5vupkPIJBKIQGFxZ = "SelectableComponentProcessor";

        /// <summary>
        /// After the hover processor (-2), so hovering is known, and before the processors that
        /// act on the selection.
        /// </summary>
        public static float __slot_PrQ2sYdcWn4UbGuJ8mLx0e = -1f;

        /// <summary>
        /// Index i here, in Layoutables and in Elementa always refers to the same element, because
        /// Filter_ adds to all three together. The loops in ProcessNotification_ index all three
        /// spans up to the length of this one, so the lengths must stay equal.
        /// </summary>
        public Spread<Selectable_C> Selectables;

        public Spread<ILayoutComponent_I> Layoutables;

        public Spread<IElementum_I> Elementa;

        public Context_C Context;

        public Manager_C Manager;

        /// <summary>
        /// Stays 0 unless given through the constructor or __WITH__; GetLayerPriority_ reports it.
        /// </summary>
        public float Layer_Priority;

        /// <summary>
        /// __Create__ sets it to -1 from __slot_PrQ2sYdcWn4UbGuJ8mLx0e; the CreateDefault path
        /// leaves it at 0.
        /// </summary>
        public float Notification_Priority;

        /// <summary>
        /// Split into three delegates in ProcessNotification_; any of them may be null, which
        /// Accepts treats as passing. SetRootComponents_ replaces it.
        /// </summary>
        public SelectableProcessorSettings_C Processor_Settings;

        /// <summary>
        /// Rebuilt from the components' selected flags by UpdateSelected, which swaps in a new
        /// instance only when the contents differ, so a reader can detect a change by comparing
        /// references.
        /// </summary>
        public ImmutableHashSet<Selectable_C> Selected;

        /// <summary>
        /// True from a mouse down that opens a rectangle selection until the next mouse up or
        /// device lost; moves are only processed while it is set.
        /// </summary>
        public bool Is_Selecting;

        /// <summary>
        /// World position of the mouse down that opened the selection; the rectangle's fixed
        /// corner.
        /// </summary>
        public Vector2 Selection_Start;

        /// <summary>
        /// Always normalised to non-negative width and height; reset to default when the selection
        /// ends.
        /// </summary>
        public RectangleF Selection_Rectangle;

        /// <summary>
        /// Only stores the arguments; Create or CreateDefault then fill the spreads and the set,
        /// which would otherwise stay null.
        /// </summary>
        public SelectableComponentProcessor_C(NodeContext __context__, uint __identity__, Spread<Selectable_C> Selectables = null, Spread<ILayoutComponent_I> Layoutables = null, Spread<IElementum_I> Elementa = null, Context_C Context = null, Manager_C Manager = null, float Layer_Priority = 0f, float Notification_Priority = 0f, SelectableProcessorSettings_C Processor_Settings = null, ImmutableHashSet<Selectable_C> Selected = null, bool Is_Selecting = false, Vector2 Selection_Start = default, RectangleF Selection_Rectangle = default) : base(__context__, __identity__)
        {
            this.Selectables = Selectables;
            this.Layoutables = Layoutables;
            this.Elementa = Elementa;
            this.Context = Context;
            this.Manager = Manager;
            this.Layer_Priority = Layer_Priority;
            this.Notification_Priority = Notification_Priority;
            this.Processor_Settings = Processor_Settings;
            this.Selected = Selected;
            this.Is_Selecting = Is_Selecting;
            this.Selection_Start = Selection_Start;
            this.Selection_Rectangle = Selection_Rectangle;
        }

        /// <summary>
        /// Takes each field from the dictionary by name, keeping the current value for any name
        /// that is missing, and hands all of them to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Selectables), ref Selectables), CompilationHelper.GetValueOrExisting(values, nameof(Layoutables), ref Layoutables), CompilationHelper.GetValueOrExisting(values, nameof(Elementa), ref Elementa), CompilationHelper.GetValueOrExisting(values, nameof(Context), ref Context), CompilationHelper.GetValueOrExisting(values, nameof(Manager), ref Manager), CompilationHelper.GetValueOrExisting(values, nameof(Layer_Priority), ref Layer_Priority), CompilationHelper.GetValueOrExisting(values, nameof(Notification_Priority), ref Notification_Priority), CompilationHelper.GetValueOrExisting(values, nameof(Processor_Settings), ref Processor_Settings), CompilationHelper.GetValueOrExisting(values, nameof(Selected), ref Selected), CompilationHelper.GetValueOrExisting(values, nameof(Is_Selecting), ref Is_Selecting), CompilationHelper.GetValueOrExisting(values, nameof(Selection_Start), ref Selection_Start), CompilationHelper.GetValueOrExisting(values, nameof(Selection_Rectangle), ref Selection_Rectangle));
        }

        /// <summary>
        /// In an immutable context, returns this when every argument equals the current field
        /// (reference equality for objects, value equality otherwise), or else a new instance with
        /// the same identity. In a mutable context it overwrites the fields and returns this.
        /// </summary>
        internal SelectableComponentProcessor_C __WITH__(Spread<Selectable_C> Selectables, Spread<ILayoutComponent_I> Layoutables, Spread<IElementum_I> Elementa, Context_C Context, Manager_C Manager, float Layer_Priority, float Notification_Priority, SelectableProcessorSettings_C Processor_Settings, ImmutableHashSet<Selectable_C> Selected, bool Is_Selecting, Vector2 Selection_Start, RectangleF Selection_Rectangle)
        {
            if (base.__GetContext__().IsImmutable)
            {
                if ((object)Selectables == (object)this.Selectables && (object)Layoutables == (object)this.Layoutables && (object)Elementa == (object)this.Elementa && (object)Context == (object)this.Context && (object)Manager == (object)this.Manager && Layer_Priority == this.Layer_Priority && Notification_Priority == this.Notification_Priority && (object)Processor_Settings == (object)this.Processor_Settings && (object)Selected == (object)this.Selected && Is_Selecting == this.Is_Selecting && Selection_Start == this.Selection_Start && Selection_Rectangle == this.Selection_Rectangle)
                {
                    return this;
                }
                return new SelectableComponentProcessor_C(base.__GetContext__(), base.__GetIdentity__(), Selectables, Layoutables, Elementa, Context, Manager, Layer_Priority, Notification_Priority, Processor_Settings, Selected, Is_Selecting, Selection_Start, Selection_Rectangle);
            }
            this.Selectables = Selectables;
            this.Layoutables = Layoutables;
            this.Elementa = Elementa;
            this.Context = Context;
            this.Manager = Manager;
            this.Layer_Priority = Layer_Priority;
            this.Notification_Priority = Notification_Priority;
            this.Processor_Settings = Processor_Settings;
            this.Selected = Selected;
            this.Is_Selecting = Is_Selecting;
            this.Selection_Start = Selection_Start;
            this.Selection_Rectangle = Selection_Rectangle;
            return this;
        }

        [CreateNew]
        public static SelectableComponentProcessor_C Create(NodeContext Node_Context)
        {
            // Created mutable, so __WITH__ assigns the fields in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new SelectableComponentProcessor_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException when little
        /// stack is left, before any field is filled. The rest gives empty spreads, an empty
        /// Selected set, default settings and the -1 notification priority.
        /// </summary>
        public SelectableComponentProcessor_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Selectables = SpreadOperations.CreateDefault<Selectable_C>();
            Layoutables = SpreadOperations.CreateDefault<ILayoutComponent_I>();
            Elementa = SpreadOperations.CreateDefault<IElementum_I>();
            Processor_Settings = SelectableProcessorSettings_C.CreateDefault();
            Selected = ImmutableHashSet<Selectable_C>.Empty;
            Notification_Priority = __slot_PrQ2sYdcWn4UbGuJ8mLx0e;
            // The processor starts with its own Context; SetContext_ replaces it with the host's
            // before any notification arrives.
            Context = Context_C.Create(Node_Context.CreateSubContext("VqIv6EwEHLjQUmEbnfzSLF", "FqP1sYeY3yI8AbU5uIe8Dy", 236540u, typeof(__WITNESS__)), Manager_C.CreateDefault());
            return this;
        }

        /// <summary>
        /// Nothing happens per frame; all state changes come from notifications, Filter_ and the
        /// setters.
        /// </summary>
        public SelectableComponentProcessor_C Update_()
        {
            return this;
        }

        /// <summary>
        /// Anything that is not a MouseNotification returns at once, unhandled and with no state
        /// change.
        /// </summary>
        public SelectableComponentProcessor_C ProcessNotification_(INotification Notification_In, out bool Handled_Out)
        {
            Handled_Out = false;
            var mouse = Notification_In as MouseNotification;
            if (mouse == null)
                return this;
            Context.GetMouseState(out MouseState_C mouseState);
            mouseState.GetWorldPosition(out Vector2 position, out Vector2 positionDifference);
            // Each of the three delegates may be null; Accepts decides what null means.
            Processor_Settings.Split(out var enableSelection, out var forceToGlobalFilter, out var globalFilter);
            // The cast assumes that a MouseDown notification is a MouseButtonNotification. The
            // comparison is equality, not a flag test, so Buttons must be exactly Left, with no
            // other button held.
            if (mouse.Kind == MouseNotificationKind.MouseDown && ((MouseButtonNotification)mouse).Buttons == System.Windows.Forms.MouseButtons.Left)
            {
                // The front-most hit wins: Filter_ stores the elements front to back.
                int hitIndex = -1;
                var selectables = Selectables.AsSpan();
                var layoutables = Layoutables.AsSpan();
                var elementa = Elementa.AsSpan();
                // Stops at the first element that contains the point and passes Accepts. Example:
                // if front element A and the element B behind it both contain the point but A's
                // filter rejects it, B is the hit.
                for (int i = 0; i < selectables.Length; i++)
                {
                    layoutables[i].GetGlobalBounds(out RectangleF bounds);
                    Collision2D.RectContainsPoint(ref bounds, ref position, out bool inside);
                    if (inside && Accepts(selectables[i], elementa[i], Notification_In, enableSelection, forceToGlobalFilter, globalFilter))
                    {
                        hitIndex = i;
                        break;
                    }
                }
                // These defaults apply when nothing is hit: a click on empty space opens a
                // rectangle selection and does not consume the notification.
                bool startsSelection = true;
                bool propagate = true;
                if (hitIndex >= 0)
                {
                    // propagate is written straight into the outer variable. With the custom start
                    // enabled, the delegate alone decides, and a null delegate counts as not
                    // starting; otherwise the plain startSelection flag decides.
                    selectables[hitIndex].GetStartSelectionSettings(out bool startSelection, out propagate, out bool customStartEnabled, out var customStart);
                    startsSelection = customStartEnabled ? customStart != null && customStart(elementa[hitIndex], Notification_In) : startSelection;
                }
                // Only a hit can set startsSelection to false, so hitIndex is at least 0 in this
                // branch.
                if (!startsSelection)
                {
                    var hit = selectables[hitIndex];
                    // Ctrl flips only the hit element's flag and leaves every other flag as it is.
                    if (mouse.CtrlKey)
                    {
                        hit.GetSelected(out bool isSelected);
                        hit.SetSelected(!isSelected);
                    }
                    else
                    {
                        hit.GetSelected(out bool isSelected);
                        // A click on an element that is already selected keeps the selection, so
                        // a group can be dragged as a whole.
                        if (!isSelected)
                            SelectOnly(hit);
                    }
                    // A click that picks an element always consumes the notification.
                    Handled_Out = true;
                }
                else
                {
                    // With Ctrl or Shift held, the current selection is kept for now. During the
                    // moves, only a held Ctrl stops untouched elements from being deselected.
                    if (!mouse.CtrlKey && !mouse.ShiftKey)
                        SelectOnly(null);
                    // The rectangle starts with zero size at the press position and grows from
                    // Selection_Start on each move.
                    Is_Selecting = true;
                    Selection_Start = position;
                    Selection_Rectangle = new RectangleF(position.X, position.Y, 0f, 0f);
                    // Consumed only when a hit element that starts a selection asks not to
                    // propagate; a press on empty space passes on to the other processors.
                    Handled_Out = hitIndex >= 0 && !propagate;
                }
                // Runs after both branches, because SelectOnly or a toggle may have changed flags.
                UpdateSelected();
            }
            else if (mouse.Kind == MouseNotificationKind.MouseMove && Is_Selecting)
            {
                // The rectangle is normalised around the fixed start. Example: start (10,20) and
                // mouse at (4,30) give left 4, top 20, width 6 and height 10.
                var left = Math.Min(Selection_Start.X, position.X);
                var top = Math.Min(Selection_Start.Y, position.Y);
                Selection_Rectangle = new RectangleF(left, top, Math.Abs(position.X - Selection_Start.X), Math.Abs(position.Y - Selection_Start.Y));
                var selectables = Selectables.AsSpan();
                var layoutables = Layoutables.AsSpan();
                var elementa = Elementa.AsSpan();
                for (int i = 0; i < selectables.Length; i++)
                {
                    // Only the plain startSelection flag is read here; the custom start delegate
                    // is not called during moves.
                    selectables[i].GetStartSelectionSettings(out bool startSelection, out bool propagate, out bool customStartEnabled, out var customStart);
                    // Elements that start a selection (backgrounds) are not themselves selected by
                    // the rectangle.
                    if (startSelection || !Accepts(selectables[i], elementa[i], Notification_In, enableSelection, forceToGlobalFilter, globalFilter))
                        continue;
                    layoutables[i].GetGlobalBounds(out RectangleF bounds);
                    // The overlap test includes the edges, so a zero-width rectangle lying on an
                    // element's border still touches it. Example: bounds with Right 10 and a
                    // rectangle with Left 10 touch.
                    bool touches = bounds.Left <= Selection_Rectangle.Right && bounds.Right >= Selection_Rectangle.Left && bounds.Top <= Selection_Rectangle.Bottom && bounds.Bottom >= Selection_Rectangle.Top;
                    selectables[i].GetSelected(out bool isSelected);
                    // A flag is written only when it must change. Touched elements are always
                    // selected; untouched ones are deselected unless Ctrl is held, so Ctrl adds to
                    // the selection and a plain drag replaces it.
                    if (touches != isSelected && (touches || !mouse.CtrlKey))
                        selectables[i].SetSelected(touches);
                }
                UpdateSelected();
                // Every move during a selection is consumed, even when no flag changed.
                Handled_Out = true;
            }
            else if ((mouse.Kind == MouseNotificationKind.MouseUp || mouse.Kind == MouseNotificationKind.DeviceLost) && Is_Selecting)
            {
                // Any button's MouseUp ends the selection. The flags stay as the last move left
                // them, and the notification is not consumed.
                Is_Selecting = false;
                Selection_Rectangle = default;
            }
            return this;
        }

        /// <summary>
        /// Whether the element may be selected by the notification: it must be selectable, the
        /// settings' selection condition must hold, and then its own filter rule (or the global
        /// filter, where the settings force it or the element has none).
        /// </summary>
        private static bool Accepts(Selectable_C selectable, IElementum_I elementum, INotification notification, Func<IElementum_I, INotification, bool> enableSelection, Func<IElementum_I, INotification, bool> forceToGlobalFilter, Func<IElementum_I, INotification, bool> globalFilter)
        {
            // Checks run from cheapest to most specific: the component's own selectable flag, then
            // the settings' enable condition. A null condition passes.
            selectable.GetIsSelectable(out bool isSelectable);
            if (!isSelectable)
                return false;
            if (enableSelection != null && !enableSelection(elementum, notification))
                return false;
            // GetFIlterRule returns whether the component's own rule is enabled and the rule
            // delegate.
            selectable.GetFIlterRule(out bool customFilterEnabled, out var customFilter);
            bool forceGlobal = forceToGlobalFilter != null && forceToGlobalFilter(elementum, notification);
            // The component's own rule is used only when it is enabled, present and not overridden
            // by forceToGlobalFilter. In every other case the global filter decides, and a null
            // global filter accepts.
            if (customFilterEnabled && customFilter != null && !forceGlobal)
                return customFilter(elementum, notification);
            return globalFilter == null || globalFilter(elementum, notification);
        }

        /// <summary>
        /// Leaves only the given component selected, compared by reference; null clears every flag.
        /// Flags that already have the right value are not written.
        /// </summary>
        private void SelectOnly(Selectable_C selectable)
        {
            foreach (var item in Selectables.AsSpan())
            {
                item.GetSelected(out bool isSelected);
                bool shouldBeSelected = (object)item == (object)selectable;
                if (isSelected != shouldBeSelected)
                    item.SetSelected(shouldBeSelected);
            }
        }

        /// <summary>
        /// Builds the set of components whose flag is set. The previous instance is kept when the
        /// contents are equal, which is what lets GetSelectedElementa skip rebuilding its output.
        /// </summary>
        private void UpdateSelected()
        {
            var builder = ImmutableHashSet.CreateBuilder<Selectable_C>();
            foreach (var item in Selectables.AsSpan())
            {
                item.GetSelected(out bool isSelected);
                if (isSelected)
                    builder.Add(item);
            }
            if (!builder.SetEquals(Selected))
                Selected = builder.ToImmutable();
        }

        /// <summary>
        /// A new default layer is created on each call.
        /// </summary>
        public SelectableComponentProcessor_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            // This processor draws nothing itself; the drawers show the selected state.
            Layer_Out = LayerOperations.CreateDefault();
            return this;
        }

        public SelectableComponentProcessor_C GetLayerPriority_(out float Layer_Priority_Out)
        {
            Layer_Priority_Out = Layer_Priority;
            return this;
        }

        public SelectableComponentProcessor_C GetName_(out string Name_Out)
        {
            Name_Out = __slot_N4KNgp5vupkPIJBKIQGFxZ;
            return this;
        }

        public SelectableComponentProcessor_C GetNotificationPriority_(out float Notification_Priority_Out)
        {
            Notification_Priority_Out = Notification_Priority;
            return this;
        }

        /// <summary>
        /// Stores the manager; nothing else in this class reads it.
        /// </summary>
        public SelectableComponentProcessor_C SetManager_(Manager_C Manager_In)
        {
            this.Manager = Manager_In;
            return this;
        }

        /// <summary>
        /// Keeps the elements that have a Selectable and a layout component, front to back (the
        /// incoming order is back to front), and drops selected components that are gone.
        /// </summary>
        public SelectableComponentProcessor_C Filter_(IElementum_I Root_Elementum_In, Spread<IElementum_I> All_Elementa_In)
        {
            // The reversed spread is walked, so the order here is the reverse of All_Elementa_In.
            SpreadOperations.Reverse<IElementum_I>(All_Elementa_In, out var reversedElementa);
            var selectablesBuilder = CollectionBuilders.GetBuilder<Selectable_C>(Selectables, 16);
            var layoutablesBuilder = CollectionBuilders.GetBuilder<ILayoutComponent_I>(Layoutables, 16);
            var elementaBuilder = CollectionBuilders.GetBuilder<IElementum_I>(Elementa, 16);
            // The finally block always commits all three builders together, even when a lookup
            // throws partway. Since the three Adds happen side by side after both lookups, the
            // spreads stay aligned either way.
            try
            {
                foreach (var elementum in reversedElementa.AsSpan())
                {
                    elementum.GetComponents(out ImmutableDictionary<string, IComponent_I> components);
                    ComponentOperations.GetComponent<Selectable_C, __WITNESS__>(components, out var selectable, out bool hasSelectable);
                    LayoutableOperations.GetLayoutComponent(components, out var layoutComponent, out bool hasLayoutComponent);
                    // Elements with only one of the two components are skipped, because both hit
                    // testing and selection need bounds and a selected flag.
                    if (hasSelectable && hasLayoutComponent)
                    {
                        selectablesBuilder.Add(selectable);
                        layoutablesBuilder.Add(layoutComponent);
                        elementaBuilder.Add(elementum);
                    }
                }
            }
            finally
            {
                Selectables = selectablesBuilder.Commit();
                Layoutables = layoutablesBuilder.Commit();
                Elementa = elementaBuilder.Commit();
            }
            // Selected is rebuilt only from the new Selectables, so the set loses any component
            // whose element has gone or has lost either of its components.
            UpdateSelected();
            return this;
        }

        /// <summary>
        /// ProcessNotification_ reads the mouse state from this context, replacing the one built in
        /// __Create__.
        /// </summary>
        public SelectableComponentProcessor_C SetContext_(Context_C Context_In)
        {
            this.Context = Context_In;
            return this;
        }

        /// <summary>
        /// The first root component that is a SelectableProcessorSettings_C wins; without one the
        /// default settings apply.
        /// </summary>
        public SelectableComponentProcessor_C SetRootComponents_(Spread<IProcessorSettings_I> Root_Components_In)
        {
            // Default settings are built on every call, even when a matching root component then
            // replaces them.
            var settings = SelectableProcessorSettings_C.CreateDefault();
            foreach (var rootComponent in Root_Components_In.AsSpan())
            {
                if (rootComponent is SelectableProcessorSettings_C selectableSettings)
                {
                    settings = selectableSettings;
                    break;
                }
            }
            this.Processor_Settings = settings;
            return this;
        }

        /// <summary>
        /// The Selectable components that are selected now.
        /// </summary>
        public SelectableComponentProcessor_C GetSelected(out ImmutableHashSet<Selectable_C> Selected_Out)
        {
            // Falls back to the empty set for an instance whose Selected is still null, so callers
            // never receive null.
            Selected_Out = Selected ?? ImmutableHashSet<Selectable_C>.Empty;
            return this;
        }

        /// <summary>
        /// Whether a rectangle selection is in progress, and its rectangle in world space.
        /// </summary>
        public SelectableComponentProcessor_C GetIsSelecting(out bool Is_Selecting_Out, out RectangleF Selection_Rectangle_Out)
        {
            Is_Selecting_Out = Is_Selecting;
            Selection_Rectangle_Out = Selection_Rectangle;
            return this;
        }

        /// <summary>
        /// Unlike Create, this uses NodeContext.Current as it is. __CreateDefault__ leaves
        /// Processor_Settings and Context null and Notification_Priority at 0, so
        /// SetRootComponents_ and SetContext_ must run before any mouse notification.
        /// </summary>
        [CreateDefault]
        public static SelectableComponentProcessor_C CreateDefault()
        {
            var instance = new SelectableComponentProcessor_C(NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public SelectableComponentProcessor_C __CreateDefault__()
        {
            Selectables = SpreadOperations.CreateDefault<Selectable_C>();
            Layoutables = SpreadOperations.CreateDefault<ILayoutComponent_I>();
            Elementa = SpreadOperations.CreateDefault<IElementum_I>();
            Selected = ImmutableHashSet<Selectable_C>.Empty;
            return this;
        }

        public void Dispose()
        {
        }

        #region Explicit interface methods
        /// <summary>
        /// Each interface member makes this instance's node context current before it delegates to
        /// the matching method.
        /// </summary>
        IComponentProcessor_I IComponentProcessor_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Handled_Out);
        }

        IComponentProcessor_I IComponentProcessor_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetLayer_(out Layer_Out);
        }

        IComponentProcessor_I IComponentProcessor_I.GetLayerPriority(out float Layer_Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetLayerPriority_(out Layer_Priority_Out);
        }

        IComponentProcessor_I IComponentProcessor_I.GetName(out string Name_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }

        IComponentProcessor_I IComponentProcessor_I.GetNotificationPriority(out float Notification_Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetNotificationPriority_(out Notification_Priority_Out);
        }

        IComponentProcessor_I IComponentProcessor_I.SetManager(Manager_C Manager_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetManager_(Manager_In);
        }

        IComponentProcessor_I IComponentProcessor_I.Update()
        {
            base.__GetContext__().MakeCurrent();
            return Update_();
        }

        IComponentProcessor_I IComponentProcessor_I.Filter(IElementum_I Root_Elementum_In, Spread<IElementum_I> All_Elementa_In)
        {
            base.__GetContext__().MakeCurrent();
            return Filter_(Root_Elementum_In, All_Elementa_In);
        }

        IComponentProcessor_I IComponentProcessor_I.SetContext(Context_C Context_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetContext_(Context_In);
        }

        /// <summary>
        /// The process priority is always 0.
        /// </summary>
        IComponentProcessor_I IComponentProcessor_I.GetProcessPriority(out float Process_Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            Process_Priority_Out = default;
            return this;
        }

        IComponentProcessor_I IComponentProcessor_I.SetRootComponents(Spread<IProcessorSettings_I> Root_Components_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetRootComponents_(Root_Components_In);
        }

        IComponentProcessor_I IComponentProcessor_I.SetProcessors(ImmutableDictionary<string, IComponentProcessor_I> Processors_In)
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// Unfiltered notifications are never handled and change no state.
        /// </summary>
        IComponentProcessor_I IComponentProcessor_I.ProcessUnfilteredNotification(INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }

        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        #endregion

        /// <summary>
        /// Type argument for the adaptive GetComponent call in Filter_; its CreateDefault gives
        /// Selectable_C.CreateDefault().
        /// </summary>
        private struct __WITNESS__ : IAdaptiveCreateDefault<Selectable_C>
        {
            public void CreateDefault(out Selectable_C Output_Out)
            {
                Output_Out = Selectable_C.CreateDefault();
            }
        }
    }

    /// <summary>
    /// Node that reads the selection from the Selectable processor: the elements of the selected
    /// components, and whether a rectangle selection is in progress.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 251250u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF", PersistentId = "G0Hhh1TwWEjP7uf7xG4w7O")]
    public class GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O : VLObject, IDisposable
    {
        /// <summary>
        /// The set instance that Last_Output was built from, compared by reference in Update.
        /// </summary>
        public ImmutableHashSet<Selectable_C> Last_Selected;

        public Spread<IElementum_I> Last_Output;

        public GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O(NodeContext __context__, uint __identity__, ImmutableHashSet<Selectable_C> Last_Selected = null, Spread<IElementum_I> Last_Output = null) : base(__context__, __identity__)
        {
            this.Last_Selected = Last_Selected;
            this.Last_Output = Last_Output;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Last_Selected), ref Last_Selected), CompilationHelper.GetValueOrExisting(values, nameof(Last_Output), ref Last_Output));
        }

        internal GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O __WITH__(ImmutableHashSet<Selectable_C> Last_Selected, Spread<IElementum_I> Last_Output)
        {
            if (base.__GetContext__().IsImmutable)
            {
                if ((object)Last_Selected == (object)this.Last_Selected && (object)Last_Output == (object)this.Last_Output)
                    return this;
                return new GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O(base.__GetContext__(), base.__GetIdentity__(), Last_Selected, Last_Output);
            }
            this.Last_Selected = Last_Selected;
            this.Last_Output = Last_Output;
            return this;
        }

        [CreateNew]
        public static GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O Create(NodeContext Node_Context)
        {
            var instance = new GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O __Create__(NodeContext Node_Context)
        {
            // Last_Selected starts as null. GetSelected never returns null, so the first Update
            // always builds the output.
            return __WITH__(null, SpreadOperations.CreateDefault<IElementum_I>());
        }

        /// <summary>
        /// The output spread is rebuilt only when the processor hands out another selected set.
        /// </summary>
        public GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O Update(SelectableComponentProcessor_C Processor_In, out Spread<IElementum_I> Output_Out, out bool Is_Selecting_Out)
        {
            Processor_In.GetSelected(out var selected);
            Processor_In.GetIsSelecting(out Is_Selecting_Out, out var selectionRectangle);
            var output = Last_Output;
            // Reference comparison is enough because UpdateSelected keeps the same instance while
            // the contents are unchanged. Example: two frames with the same selection give the
            // same instance, and Last_Output is reused.
            if ((object)selected != (object)Last_Selected)
            {
                var builder = new SpreadBuilder<IElementum_I>();
                // The output follows the set's enumeration order, not the front-to-back order of
                // the processor's spreads.
                foreach (var selectable in selected)
                {
                    selectable.GetElementum_(out var elementum);
                    builder.Add(elementum);
                }
                output = builder.ToSpread();
            }
            Output_Out = output;
            // Stores the set and output for the next comparison; in an immutable context this
            // returns a new node whenever either of them changed.
            return __WITH__(selected, output);
        }

        [CreateDefault]
        public static GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O CreateDefault()
        {
            var instance = new GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O(NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public GetSelectedElementa_G0Hhh1TwWEjP7uf7xG4w7O __CreateDefault__()
        {
            return __WITH__(null, SpreadOperations.CreateDefault<IElementum_I>());
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [VL.Core.ElementAttribute(TracingId = 235452u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF")]
    public static class _Operations_
    {
        /// <summary>
        /// Adds a constructor, not an instance, under the name Selectable_C reports as its required
        /// processor; each consumer gets a fresh processor built under the registering context.
        /// </summary>
        public static void RegisterSelectableComponentProcessor(ElementaFactory_C Input_In, out ElementaFactory_C Output_Out)
        {
            // Must match the processor's __slot_N4KNgp5vupkPIJBKIQGFxZ, the name GetName_ reports.
            string processorName = "SelectableComponentProcessor";
            // Captured once at registration. Each call of the lambda makes it current while the
            // sub-context is created and disposes the subscription afterwards, so processors built
            // later still descend from the registering node.
            NodeContext nodeContext = NodeContext.Current;
            Func<SelectableComponentProcessor_C> constructor = () =>
            {
                using (var subscription = nodeContext.MakeCurrent())
                {
                    return SelectableComponentProcessor_C.Create(NodeContext.Current.CreateSubContext("VqIv6EwEHLjQUmEbnfzSLF", "MdV2iYlWyuHBKo8Zd3iMzT", 236600u, typeof(__WITNESS__)));
                }
            };
            // The factory keeps the constructor, and Output_Out is the same factory instance that
            // came in.
            Input_In.AddComponentProcessorConstructor(processorName, constructor);
            Output_Out = Input_In;
        }

        private struct __WITNESS__
        {
        }
    }
}

/*
 * Builds a menu entry that shows a clickable label and opens a sub-menu through PushToOverlay,
 * placed at the label's top-right corner, either on a click or once the label has been hovered
 * longer than a delay. Create wires the sub-nodes once: the label comes from a Bang carrying the
 * drawing, tag and flexibility components, and a Group wraps the label together with the overlay
 * to form the output. Update is called after Create or CreateDefault and repeatedly afterwards.
 * Each call refreshes the overlay content, recomputes the hover timing and the open event, and
 * installs the drawing callbacks. Drawing goes through a DrawState holding three cached layers,
 * which are re-rendered only when their bounds, style properties or attributes change.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Lib.Reactive;
using VL.Skia;

namespace Elementa.Component.ContextMenu;

/// <summary>
/// Each setter and Update stores back the value returned by the node call into the matching field,
/// and every public method returns this so calls can be chained.
/// </summary>
public class MenuFolder<TState> : IDisposable
{
    /// <summary>
    /// Fixed document id passed to every sub-context. The persistent id and tracing id passed
    /// alongside it differ for each sub-node.
    /// </summary>
    const string DocumentId = "RFpVcPNN2izOKCgwQWWU6Q";
    const string LabelTag = "MenuEntry_Label";
    /// <summary>
    /// Only Create uses this value. CreateDefault sets the delay to 0 instead, and the
    /// SetOpenMenuDelay pin serializes a default of 0.3.
    /// </summary>
    const float DefaultOpenMenuDelay = 0.25f;
    const bool AutoSize = true;
    const bool AlignWithinBounds = true;

    static readonly Vector2 MaxSize = new Vector2(9999f, 9999f);
    static readonly Time StopwatchStartTime = new Time(0);

    readonly NodeContext nodeContext;

    /// <summary>
    /// Threshold for hoverTime in Update. The test is strict, so with 0.25 a hover time of exactly
    /// 0.25 does not yet pass, while 0.26 does.
    /// </summary>
    public float Open_Menu_Delay;

    float hoverTime;
    /// <summary>
    /// Hoverable and layout are fetched from the label once, in Create. Update reads the hover
    /// state and the global bounds from them on every call.
    /// </summary>
    Hoverable hoverable;
    ILayoutComponent layout;
    Bang bang;
    GetComponent<Hoverable> getHoverable;
    Stopwatch stopwatch;
    TogEdge hoverEdge;
    TogEdge delayEdge;
    Group group;
    ToObservable<bool> delayObservable;
    Merge<Subject<bool>, bool, IObservable<bool>> openEventMerge;
    PushToOverlay<TState> pushToOverlay;
    Drawable<object> drawable;
    Taggable taggable;
    Flexible flexible;
    GetLayoutComponent getLayoutComponent;

    MenuFolder(NodeContext nodeContext)
    {
        this.nodeContext = nodeContext;
    }

    /// <summary>
    /// Derives a child context for one sub-node from the fixed document id, that node's persistent
    /// and tracing ids and the witness type, so each sub-node created here gets its own identity.
    /// </summary>
    static NodeContext SubContext(NodeContext context, string persistentId, uint tracingId, Type witness)
        => context.CreateSubContext(DocumentId, persistentId, tracingId, witness);

    [CreateNew]
    public static MenuFolder<TState> Create<TWitness>(
        NodeContext Node_Context,
        [SerializedDefaultValue("True", false)] bool Close_On_Click_Outside_In,
        [SerializedDefaultValue("1, 0", false)] Vector2 Flexibility_In)
        where TWitness : struct, IAdaptiveCreateDefault<Tuple<TState, IElementum>>, IAdaptiveCreateDefault<TState>
    {
        var menu = new MenuFolder<TState>(Node_Context);
        var witness = typeof(TWitness);

        // The overlay is created first because the group's input spread below lists it next to the
        // label.
        menu.pushToOverlay = PushToOverlay<TState>.Create<TWitness>(
            SubContext(Node_Context, "PK8MiMREQQ1PFgeYqg0NqH", 164733u, witness), Close_On_Click_Outside_In);

        menu.flexible = Flexible.Create(SubContext(Node_Context, "O8DAj4bnWHJNIau7lVY1Mi", 166199u, witness))
            .SetFlexibility(Flexibility_In, MaxSize);

        menu.bang = Bang.Create(SubContext(Node_Context, "JxV6qEsl8sZQGmDcNbwxyz", 164306u, witness));
        menu.drawable = Drawable<object>.Create(SubContext(Node_Context, "DPoNNTPm03DNkzKxcfOLMB", 164839u, witness));

        // The tag is set on the Taggable node, and the resulting component is then fetched from it
        // so it can be attached to the label.
        menu.taggable = Taggable.Create(SubContext(Node_Context, "U8RvnUDSqmKPfieezSXPmx", 166160u, witness))
            .SetTags(new object[] { LabelTag }.ToSpread());
        menu.taggable = menu.taggable.GetComponent(out IComponent tagComponent);

        // The label carries the drawing, tag and flexible components. The Drawable only receives
        // its create and update callbacks later, in Update.
        menu.bang = menu.bang.SetExternalComponents(new IComponent[] { menu.drawable, tagComponent, menu.flexible }.ToSpread());
        menu.bang = menu.bang.GetOutput(out IElementum label);

        var inputs = new IElementum[] { label, menu.pushToOverlay }.ToSpread();

        // These lookups are not repeated in Update, so hoverable and layout stay tied to this
        // label.
        menu.getHoverable = GetComponent<Hoverable>.Create(SubContext(Node_Context, "LtLsVievjNwNJatHbd2JKO", 164359u, witness))
            .Update(label, out menu.hoverable, out _);
        menu.getLayoutComponent = GetLayoutComponent.Create(SubContext(Node_Context, "JhqMH0h9Uz4O6B1H0u930A", 166301u, witness))
            .Update(label, out menu.layout, out _);

        // The group shares the label's flexible component.
        menu.group = Group.Create(SubContext(Node_Context, "LygiBEz3vy7NVgAIPsySrm", 164589u, witness))
            .SetInput(inputs)
            .SetAutoSize(AutoSize)
            .SetAlignmentWithinBounds(AlignWithinBounds, RectangleAnchorOperations.CreateDefault())
            .SetExternalComponents(new IComponent[] { menu.flexible }.ToSpread());

        // Stopwatch starting from time zero. Update drives it with the hover state.
        menu.stopwatch = Stopwatch.Create(
            SubContext(Node_Context, "Lf6NhIe2dkzL8ylkdpjCPJ", 164438u, witness),
            ClockOperations.CreateDefault(),
            StopwatchStartTime);
        menu.hoverEdge = TogEdge.Create(SubContext(Node_Context, "Ab4ZFhxA4j8LvWshrLMc5k", 164478u, witness));
        menu.delayEdge = TogEdge.Create(SubContext(Node_Context, "Cdb6whAwvyQO7g7Ea2wFa3", 164558u, witness));
        // The delay observable comes back through an out parameter and is replaced by the static
        // Update on each call.
        ToObservableOperations.Create(SubContext(Node_Context, "EPEMNYBwmHvNEvCh05bwlK", 164686u, witness), out menu.delayObservable);
        menu.openEventMerge = Merge<Subject<bool>, bool, IObservable<bool>>.Create(
            SubContext(Node_Context, "U5x2HtkmwaGOSr9E5jDZX6", 164702u, witness));

        menu.hoverTime = 0f;
        menu.Open_Menu_Delay = DefaultOpenMenuDelay;
        return menu;
    }

    public MenuFolder<TState> Update<TWitness>(
        Func<TState> Create_In,
        Func<TState, Tuple<TState, IElementum>> Update_In,
        [SerializedDefaultValue("False", false)] bool Block_Background_Notification_In,
        out IElementum Output_Out)
        where TWitness : struct, IAdaptiveCreateDefault<Tuple<TState, IElementum>>, IAdaptiveCreateDefault<TState>
    {
        // Overlay content is refreshed with the caller's create and update functions before its
        // position is set.
        pushToOverlay = pushToOverlay.Update(Create_In, Update_In);
        // Bounds are read on every call, so the overlay follows the label when it moves. For
        // bounds at (10, 20) with width 100, TopRight is (110, 20).
        layout.GetGlobalBounds(out RectangleF bounds);
        pushToOverlay = pushToOverlay.SetPosition(bounds.TopRight);

        // The label's click stream, which is merged below with the hover-delay stream.
        bang = bang.GetValueStream(out Subject<bool> clicked);

        hoverable.GetHovered(out bool hovered);
        // Only the first output of hoverEdge is used. Together with the raw hover state it drives
        // the stopwatch, whose elapsed value becomes hoverTime.
        hoverEdge = hoverEdge.Update(hovered, out bool hoverStarted, out _);
        stopwatch = stopwatch.Update(hovered, hoverStarted, out hoverTime);
        // The threshold test passes through a second TogEdge before reaching the observable. With
        // the delay at 0.25, a hoverTime of 0.1 feeds false and 0.3 feeds true.
        delayEdge = delayEdge.Update(hoverTime > Open_Menu_Delay, out bool delayPassed, out _);
        // Turns the per-call delay result into an observable so it can be merged with the click
        // subject.
        ToObservableOperations.Update(delayObservable, false, delayPassed, out delayObservable, out IObservable<bool> delayElapsed);
        // The merged stream becomes the overlay's open event, so either a click or the elapsed
        // hover delay opens it. The merge's second output is unused.
        openEventMerge = openEventMerge.Update(clicked, delayElapsed, out IObservable<bool> openEvent, out _);

        pushToOverlay = pushToOverlay.SetOpenEvent<TWitness>(openEvent);
        pushToOverlay = pushToOverlay.SetBlockBackgroundNotification(Block_Background_Notification_In);

        // The group, holding the label and the overlay, is the element handed to the caller.
        group = group.GetElementum(out IElementum output);

        var witness = typeof(TWitness);
        // Both callbacks make the menu's node context current, so sub-nodes created or updated
        // inside DrawState resolve against it. The create callback builds a new DrawState. The
        // update callback receives the state returned by the previous DrawState.Update, which is
        // that DrawState itself, and casts it back.
        drawable = drawable.Update(
            () =>
            {
                using (nodeContext.MakeCurrent())
                    return new DrawState(nodeContext, witness);
            },
            (state, input) =>
            {
                using (nodeContext.MakeCurrent())
                    return ((DrawState)state).Update(input);
            });

        Output_Out = output;
        return this;
    }

    /// <summary>
    /// Determines the delay until the menu opens. Applies to when the component that this is attached to is hovered by the mouse.
    /// </summary>
    public MenuFolder<TState> SetOpenMenuDelay([SerializedDefaultValue("0.3", false)] float Open_Menu_Delay_In)
    {
        Open_Menu_Delay = Open_Menu_Delay_In;
        return this;
    }

    /// <summary>
    /// Forwarded unchanged to the overlay, as is the close event below.
    /// </summary>
    public MenuFolder<TState> SetCloseOverlaysBeforeOpeningThis([SerializedDefaultValue("True", false)] bool Close_Overlays_Before_Opening_New_In)
    {
        pushToOverlay = pushToOverlay.SetCloseOverlaysBeforeOpeningThis(Close_Overlays_Before_Opening_New_In);
        return this;
    }

    public MenuFolder<TState> SetCloseEvent(IObservable<bool> Close_Event_In)
    {
        pushToOverlay = pushToOverlay.SetCloseEvent(Close_Event_In);
        return this;
    }

    /// <summary>
    /// Sets only the label's position and size, using the default anchor. The overlay position
    /// still comes from the label bounds in Update.
    /// </summary>
    public MenuFolder<TState> SetPositionSize(Vector2 Position_In, [SerializedDefaultValue("1, 0.2", false)] Vector2 Size_In)
    {
        bang = bang.SetPositionSize(Position_In, Size_In, RectangleAnchorOperations.CreateDefault());
        return this;
    }

    public MenuFolder<TState> SetDisplayText(string Display_Text_In)
    {
        bang = bang.SetDisplayText(Display_Text_In);
        return this;
    }

    /// <summary>
    /// Builds an instance under the current node context from default sub-nodes with no wiring: no
    /// tags, group inputs or flexibility are set, and the open delay is 0. delayObservable stays
    /// null until Update assigns it.
    /// </summary>
    [CreateDefault]
    public static MenuFolder<TState> CreateDefault<TWitness>()
        where TWitness : struct, IAdaptiveCreateDefault<Tuple<TState, IElementum>>, IAdaptiveCreateDefault<TState>
    {
        var menu = new MenuFolder<TState>(NodeContext.Current);
        menu.pushToOverlay = PushToOverlay<TState>.CreateDefault<TWitness>();
        menu.hoverTime = 0f;
        menu.hoverable = Hoverable.CreateDefault();
        menu.layout = LayoutComponentOperations.CreateDefault();
        menu.Open_Menu_Delay = 0f;
        menu.bang = Bang.CreateDefault();
        menu.getHoverable = GetComponent<Hoverable>.CreateDefault();
        menu.stopwatch = Stopwatch.CreateDefault();
        menu.hoverEdge = TogEdge.CreateDefault();
        menu.delayEdge = TogEdge.CreateDefault();
        menu.group = Group.CreateDefault();
        menu.delayObservable = null;
        menu.openEventMerge = Merge<Subject<bool>, bool, IObservable<bool>>.CreateDefault();
        menu.drawable = Drawable<object>.CreateDefault();
        menu.taggable = Taggable.CreateDefault();
        menu.flexible = Flexible.CreateDefault();
        menu.getLayoutComponent = GetLayoutComponent.CreateDefault();
        return menu;
    }

    /// <summary>
    /// Disposes the created sub-nodes under the menu's node context. Hoverable and layout are not
    /// in the list; they were obtained from the label.
    /// </summary>
    public void Dispose()
    {
        using (nodeContext.MakeCurrent())
        {
            CompilationHelper.SafeDispose(bang);
            CompilationHelper.SafeDispose(getHoverable);
            CompilationHelper.SafeDispose(stopwatch);
            CompilationHelper.SafeDispose(hoverEdge);
            CompilationHelper.SafeDispose(delayEdge);
            CompilationHelper.SafeDispose(group);
            CompilationHelper.SafeDispose(delayObservable);
            CompilationHelper.SafeDispose(openEventMerge);
            CompilationHelper.SafeDispose(pushToOverlay);
            CompilationHelper.SafeDispose(drawable);
            CompilationHelper.SafeDispose(taggable);
            CompilationHelper.SafeDispose(flexible);
            CompilationHelper.SafeDispose(getLayoutComponent);
        }
    }

    /// <summary>
    /// Caches one rendered layer per key. Render runs only on the first call or when the key
    /// differs from the previous one under the default equality comparer. hasLayer forces the first
    /// render even if the key equals default(TKey).
    /// </summary>
    abstract class CachedLayer<TKey> : IDisposable
    {
        TKey lastKey;
        bool hasLayer;
        ILayer layer;

        public ILayer Update(TKey key)
        {
            // Tuple keys compare element by element. ImmutableDictionary uses reference equality,
            // so a new dictionary with equal content still triggers a re-render.
            if (!hasLayer || !EqualityComparer<TKey>.Default.Equals(key, lastKey))
            {
                layer = Render(key);
                lastKey = key;
                hasLayer = true;
            }
            return layer;
        }

        protected abstract ILayer Render(TKey key);

        public abstract void Dispose();
    }

    /// <summary>
    /// Draws a fill rectangle and a stroke rectangle over the element's bounds, using the
    /// background style taken from the properties.
    /// </summary>
    sealed class BackgroundLayer : CachedLayer<(RectangleF Bounds, ImmutableDictionary<string, Property> Properties)>
    {
        GetBackgroundStyle style;
        RectangleBounds fill;
        RectangleBounds stroke;
        SkiaGroup layers;

        public BackgroundLayer(NodeContext context, Type witness)
        {
            style = GetBackgroundStyle.Create(SubContext(context, "TpkGgOgGeTrLvtGgYNkOPu", 164906u, witness));
            fill = RectangleBounds.Create(SubContext(context, "Hc57tx6TNOFNbmQeVXIfnc", 164949u, witness));
            stroke = RectangleBounds.Create(SubContext(context, "PAFYlnUgnAEO7thePyluug", 164983u, witness));
            layers = SkiaGroup.Create(SubContext(context, "HVCfqo9jVuSM62aS6eiEoK", 165013u, witness));
        }

        protected override ILayer Render((RectangleF Bounds, ImmutableDictionary<string, Property> Properties) key)
        {
            // Each paint comes with its own enabled flag, so fill and stroke can be switched off
            // independently.
            style = style.Update(key.Properties, out _, out VaryingSKPaint fillPaint, out bool fillEnabled, out VaryingSKPaint strokePaint, out bool strokeEnabled);
            fill = fill.Update(key.Bounds, fillPaint, fillEnabled, out ILayer fillLayer);
            stroke = stroke.Update(key.Bounds, strokePaint, strokeEnabled, out ILayer strokeLayer);
            // The fill layer comes before the stroke layer in the group spread.
            layers = layers.Update(new[] { fillLayer, strokeLayer }.ToSpread(), true, out ILayer layer);
            return layer;
        }

        public override void Dispose()
        {
            CompilationHelper.SafeDispose(style);
            CompilationHelper.SafeDispose(fill);
            CompilationHelper.SafeDispose(stroke);
            CompilationHelper.SafeDispose(layers);
        }
    }

    /// <summary>
    /// Draws the display text from the element's attributes inside the padded bounds.
    /// </summary>
    sealed class TextLayer : CachedLayer<(ImmutableDictionary<string, object> Attributes, ImmutableDictionary<string, Property> Properties, RectangleF Bounds)>
    {
        const string DisplayTextKey = "DisplayText";

        GetTextStyle style;
        TextBounds text;

        public TextLayer(NodeContext context, Type witness)
        {
            style = GetTextStyle.Create(SubContext(context, "FXpFcpEBEXVLYEk2aXuwmL", 165308u, witness));
            text = TextBounds.Create(SubContext(context, "ElwlwXEGtDpOtmSs0boHqo", 165342u, witness));
        }

        protected override ILayer Render((ImmutableDictionary<string, object> Attributes, ImmutableDictionary<string, Property> Properties, RectangleF Bounds) key)
        {
            style = style.Update(key.Properties, out VaryingSKPaint paint, out bool enabled, out Vector4 padding);

            var bounds = key.Bounds;
            // The bounds go through Inflate with the negative height as its second amount. The
            // style padding is then applied to the result, giving the rectangle the text is placed
            // in.
            RectangleNodes.Inflate(ref bounds, 0f, -bounds.Height, 0f, 0f, out RectangleF inflated);
            ElementaUtils.ApplyPadding(inflated, padding, out RectangleF textBounds);

            // A missing key or a non-string value becomes the empty string. Text is drawn only
            // when the style is enabled and the string is non-empty, so an int stored under
            // DisplayText draws nothing.
            key.Attributes.TryGetValue(DisplayTextKey, out object value);
            var displayText = value as string ?? "";
            var draw = enabled & !string.IsNullOrEmpty(displayText);

            text = text.Update(textBounds, displayText, paint, draw, out ILayer layer, out _);
            return layer;
        }

        public override void Dispose()
        {
            CompilationHelper.SafeDispose(style);
            CompilationHelper.SafeDispose(text);
        }
    }

    /// <summary>
    /// Draws a small marker at the middle-right of the bounds. It consists of two segment layers
    /// that share one marker rectangle and differ only in paint and enabled flag.
    /// </summary>
    sealed class ForegroundLayer : CachedLayer<(RectangleF Bounds, ImmutableDictionary<string, Property> Properties)>
    {
        const int Resolution = 3;
        const float MarkerSize = 0.05f;

        static readonly RectangleAnchor MarkerAnchor = CompilationHelper.DeserializeString<RectangleAnchor>("MiddleRight");

        SegmentBounds firstSegment;
        GetForegroundStyle style;
        SegmentBounds secondSegment;
        SkiaGroup layers;
        ForegroundSquare square;

        public ForegroundLayer(NodeContext context, Type witness)
        {
            firstSegment = SegmentBounds.Create(SubContext(context, "Anzb1U6vliIOT6dcSDYiCu", 165830u, witness));
            style = GetForegroundStyle.Create(SubContext(context, "UohEj6igbVkMzCj5kOn3Vc", 165887u, witness));
            secondSegment = SegmentBounds.Create(SubContext(context, "M2BMoTHHwG5PEACRPzTmet", 165943u, witness));
            layers = SkiaGroup.Create(SubContext(context, "D1Ifqbt4ipaLmA0FRkDZU4", 165997u, witness));
            square = ForegroundSquare.Create(SubContext(context, "TiTd7YCoQQEM4Hi1o9merp", 166027u, witness));
        }

        protected override ILayer Render((RectangleF Bounds, ImmutableDictionary<string, Property> Properties) key)
        {
            style = style.Update(key.Properties, out Vector4 padding, out VaryingSKPaint firstPaint, out _, out bool firstEnabled, out VaryingSKPaint secondPaint, out bool secondEnabled, out _);
            // The marker rectangle is derived from the bounds, the MiddleRight anchor, the style
            // padding and the marker size of 0.05.
            square = square.Update(key.Bounds, MarkerAnchor, padding, MarkerSize, out RectangleF markerBounds);

            // With Resolution at 3, each segment receives a count of 4.
            var segments = Resolution + 1;
            firstSegment = firstSegment.Update(markerBounds, 1f, 0f, true, segments, firstPaint, firstEnabled, out ILayer firstLayer);
            secondSegment = secondSegment.Update(markerBounds, 1f, 0f, true, segments, secondPaint, secondEnabled, out ILayer secondLayer);

            layers = layers.Update(new[] { firstLayer, secondLayer }.ToSpread(), true, out ILayer layer);
            return layer;
        }

        public override void Dispose()
        {
            CompilationHelper.SafeDispose(firstSegment);
            CompilationHelper.SafeDispose(style);
            CompilationHelper.SafeDispose(secondSegment);
            CompilationHelper.SafeDispose(layers);
            CompilationHelper.SafeDispose(square);
        }
    }

    /// <summary>
    /// State object created by the Drawable callback. It selects the widget properties once, then
    /// on every update feeds bounds, properties and attributes into the three cached layers.
    /// </summary>
    sealed class DrawState : IDisposable
    {
        GetWidgetProperties getWidgetProperties;
        GetGlobalBounds getGlobalBounds;
        GetComponent<Attributable> getAttributable;
        SkiaGroup layers;
        readonly BackgroundLayer background;
        readonly TextLayer text;
        readonly ForegroundLayer foreground;

        public DrawState(NodeContext context, Type witness)
        {
            // Only the background, foreground and text keys are kept from the style factory
            // properties. This selection is the property set GetWidgetProperties is created with.
            StyleUtils.GetStyleFactoryProperties(out ImmutableDictionary<string, Property> styleProperties);
            StyleUtils.BackgroundPropertyKeys(out Spread<string> backgroundKeys);
            StyleUtils.ForegroundPropertyKeys(out Spread<string> foregroundKeys);
            StyleUtils.TextPropertyKeys(out Spread<string> textKeys);
            var keys = backgroundKeys.Concat(foregroundKeys).Concat(textKeys).ToSpread();
            StyleUtils.SelectProperties(styleProperties, keys, out ImmutableDictionary<string, Property> widgetProperties, out _);

            getWidgetProperties = GetWidgetProperties.Create(SubContext(context, "DYVpiyjB1fJP7rJ0fwvpL9", 165077u, witness), widgetProperties);
            getGlobalBounds = GetGlobalBounds.Create(SubContext(context, "J44YB4CnDhdNgpYvC58Ksb", 165700u, witness));
            getAttributable = GetComponent<Attributable>.Create(SubContext(context, "UOkvVG4iiuvO2J9GydxaFg", 165724u, witness));
            layers = SkiaGroup.Create(SubContext(context, "QeShyEHnGawPbsBjnUsBnT", 165762u, witness));

            background = new BackgroundLayer(context, witness);
            text = new TextLayer(context, witness);
            foreground = new ForegroundLayer(context, witness);
        }

        public Tuple<object, ILayer> Update(IElementum input)
        {
            // Components are read once per call and serve both the bounds lookup and the property
            // lookup.
            var elementum = input.GetComponents(out ImmutableDictionary<string, IComponent> components);
            getGlobalBounds = getGlobalBounds.Update(elementum, out RectangleF bounds, out _);
            getWidgetProperties = getWidgetProperties.Update(components, out ImmutableDictionary<string, Property> properties, out _, out _, out _);

            // The background and foreground layers are keyed on (bounds, properties). The text
            // layer also depends on the attributes, so an attribute change re-renders only the
            // text.
            var backgroundLayer = background.Update((bounds, properties));

            getAttributable = getAttributable.Update(elementum, out Attributable attributable, out _);
            attributable.GetAttributes(out ImmutableDictionary<string, object> attributes);

            var textLayer = text.Update((attributes, properties, bounds));
            var foregroundLayer = foreground.Update((bounds, properties));

            // The combined spread lists background, foreground, then text. Returning this as the
            // tuple's state lets the next update callback cast it back to DrawState.
            layers = layers.Update(new[] { backgroundLayer, foregroundLayer, textLayer }.ToSpread(), true, out ILayer layer);
            return Tuple.Create<object, ILayer>(this, layer);
        }

        /// <summary>
        /// Disposes the three cached layers together with the sub-nodes this state created.
        /// </summary>
        public void Dispose()
        {
            background.Dispose();
            CompilationHelper.SafeDispose(getWidgetProperties);
            text.Dispose();
            CompilationHelper.SafeDispose(getGlobalBounds);
            CompilationHelper.SafeDispose(getAttributable);
            CompilationHelper.SafeDispose(layers);
            foreground.Dispose();
        }
    }
}

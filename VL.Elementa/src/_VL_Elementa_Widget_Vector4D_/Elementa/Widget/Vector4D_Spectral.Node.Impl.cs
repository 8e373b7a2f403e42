/*
 * Builds and runs a four-component vector widget as an elementum whose behaviour comes from its
 * components. These are a Vector4 numeric value bounded by min and max, styling, hover, a layout
 * leaf, focus, orientation, a subdivider that splits the area into four cells, a drawer and a
 * behaviour with idle and focused-component states. Create makes a mutable instance and fills
 * every field with defaults, then builds each part under its own sub-context and hands the part
 * list to an ElementumComponentsManager, which later answers component queries. Setters and
 * getters route through the matching part and store the part it returns back into the field, and
 * they return this instance so calls can be chained. __WITH__ and the explicit IElementum_I
 * members let the host copy or drive the widget, and each interface member first makes this
 * object's context current.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Component_Behaviour_.Elementa.Component;
using _VL_Elementa_Component_Common_.Elementa.Component;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Focus_.Elementa.Component;
using _VL_Elementa_Component_Hoverable_.Elementa.Component;
using _VL_Elementa_Component_Layout_.Elementa.Component;
using _VL_Elementa_Component_Style_.Elementa.Component;
using _VL_Elementa_Component_Subdividable_.Elementa.Component;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using ChangedNode = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector4>;
using OnOpenNode = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz;
using UpdateSubdivisionsNode = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable.Advanced.UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo;
using StateReference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>;

namespace _VL_Elementa_Widget_Vector4D_.Elementa.Widget
{
    /// <summary>
    /// Holds every part of the widget in public fields; all setters write the returned part back
    /// into its field before returning this instance.
    /// </summary>
    [Serializable]
    public class Vector4D_Spectral_C : VLObject, IElementum_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Document id passed with every sub-context that SubContext creates, paired with a
        /// per-part persistent id.
        /// </summary>
        private const string DocumentId = "GHLHS1sO9G0PtwMfINN9NG";
        /// <summary>
        /// Number of cells the area is split into, used both by the subdivide function and by
        /// SetOrientation, so the two always agree.
        /// </summary>
        private const int SubdivisionCount = 4;

        /// <summary>
        /// Initial widget size, parsed in the static constructor; it matches the default declared
        /// on SetPositionSize.
        /// </summary>
        public static Vector2 DefaultSize;
        /// <summary>
        /// When true, __Create__ asks the subdividable to solve its version and rectangles right
        /// after its function is set.
        /// </summary>
        public static bool SolveSubdivisions;
        /// <summary>
        /// Lower bound for each of the four components, parsed as -9999 each; applied in __Create__
        /// and matching the default declared on SetMin.
        /// </summary>
        public static Vector4 DefaultMin;
        /// <summary>
        /// Upper bound for each of the four components, parsed as 9999 each; applied in __Create__
        /// and matching the default declared on SetMax.
        /// </summary>
        public static Vector4 DefaultMax;

        /// <summary>
        /// The elementum this widget acts as; SetMe_ also forwards it to the components manager.
        /// </summary>
        public IElementum_I Me;
        public IElementum_I Parent;
        /// <summary>
        /// Element name; Create declares "Vector4D" as its default, while __CreateDefault__ sets it
        /// to an empty string.
        /// </summary>
        public string Element;
        public Context_C Context;
        public NodeContext Node_Context;
        /// <summary>
        /// The nine parts built in __Create__, in the order they were added; the components manager
        /// is seeded from this spread.
        /// </summary>
        public Spread<IComponent_I> InputComponents;
        public Orientable_C Orientable;
        public Subdividable_C Subdividable;
        public Hoverable_C Hoverable;
        public LayoutableLeaf_C Layoutable;
        public Styleable_C Styleable;
        /// <summary>
        /// Change detector on the incoming value, updated on every SetValue call.
        /// </summary>
        public ChangedNode ValueChanged;
        /// <summary>
        /// Holds the current Vector4 value together with its default, bounds and observable.
        /// </summary>
        public NumericValue_C<Vector4> NumericValue;
        /// <summary>
        /// Fed with the behaviour's idle flag in SetValue; its output is one of the conditions for
        /// applying a changed input.
        /// </summary>
        public OnOpenNode OnOpen;
        public DefaultVector4DDrawer_C Drawer;
        public Behaviour_C Behaviour;
        public Focusable_C Focusable;
        /// <summary>
        /// Owns the component set the widget exposes; GetComponents_ and GetComponentsVersion_ both
        /// read from it.
        /// </summary>
        public ElementumComponentsManager_C ComponentsManager;
        /// <summary>
        /// Used by SetOrientation to recompute the cells of Subdividable.
        /// </summary>
        public UpdateSubdivisionsNode SubdivisionsUpdater;

        /// <summary>
        /// Parses the defaults from their text forms once for the type, before any instance is
        /// built.
        /// </summary>
        static Vector4D_Spectral_C()
        {
            DefaultSize = CompilationHelper.DeserializeString<Vector2>("0.6, 0.8");
            SolveSubdivisions = true;
            DefaultMin = CompilationHelper.DeserializeString<Vector4>("-9999, -9999, -9999, -9999");
            DefaultMax = CompilationHelper.DeserializeString<Vector4>("9999, 9999, 9999, 9999");
        }

        public Vector4D_Spectral_C(NodeContext context, uint identity, IElementum_I Me = null, IElementum_I Parent = null, string Element = null, Context_C Context = null, NodeContext Node_Context = null, Spread<IComponent_I> InputComponents = null, Orientable_C Orientable = null, Subdividable_C Subdividable = null, Hoverable_C Hoverable = null, LayoutableLeaf_C Layoutable = null, Styleable_C Styleable = null, ChangedNode ValueChanged = null, NumericValue_C<Vector4> NumericValue = null, OnOpenNode OnOpen = null, DefaultVector4DDrawer_C Drawer = null, Behaviour_C Behaviour = null, Focusable_C Focusable = null, ElementumComponentsManager_C ComponentsManager = null, UpdateSubdivisionsNode SubdivisionsUpdater = null)
            : base(context, identity)
        {
            // All optional arguments default to null, so a bare construction leaves every field
            // null until __Create__ or __CreateDefault__ fills them.
            Assign(Me, Parent, Element, Context, Node_Context, InputComponents, Orientable, Subdividable, Hoverable, Layoutable, Styleable, ValueChanged, NumericValue, OnOpen, Drawer, Behaviour, Focusable, ComponentsManager, SubdivisionsUpdater);
        }

        private void Assign(IElementum_I me, IElementum_I parent, string element, Context_C context, NodeContext nodeContext, Spread<IComponent_I> inputComponents, Orientable_C orientable, Subdividable_C subdividable, Hoverable_C hoverable, LayoutableLeaf_C layoutable, Styleable_C styleable, ChangedNode valueChanged, NumericValue_C<Vector4> numericValue, OnOpenNode onOpen, DefaultVector4DDrawer_C drawer, Behaviour_C behaviour, Focusable_C focusable, ElementumComponentsManager_C componentsManager, UpdateSubdivisionsNode subdivisionsUpdater)
        {
            Me = me;
            Parent = parent;
            Element = element;
            Context = context;
            Node_Context = nodeContext;
            InputComponents = inputComponents;
            Orientable = orientable;
            Subdividable = subdividable;
            Hoverable = hoverable;
            Layoutable = layoutable;
            Styleable = styleable;
            ValueChanged = valueChanged;
            NumericValue = numericValue;
            OnOpen = onOpen;
            Drawer = drawer;
            Behaviour = behaviour;
            Focusable = focusable;
            ComponentsManager = componentsManager;
            SubdivisionsUpdater = subdivisionsUpdater;
        }

        /// <summary>
        /// Each field is looked up in the map by its exact name and falls back to its current value
        /// when absent; __WITH__ then decides whether to copy or update in place.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Me", ref Me),
                CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Parent", ref Parent),
                CompilationHelper.GetValueOrExisting<string>(values, "Element", ref Element),
                CompilationHelper.GetValueOrExisting<Context_C>(values, "Context", ref Context),
                CompilationHelper.GetValueOrExisting<NodeContext>(values, "Node_Context", ref Node_Context),
                CompilationHelper.GetValueOrExisting<Spread<IComponent_I>>(values, "InputComponents", ref InputComponents),
                CompilationHelper.GetValueOrExisting<Orientable_C>(values, "Orientable", ref Orientable),
                CompilationHelper.GetValueOrExisting<Subdividable_C>(values, "Subdividable", ref Subdividable),
                CompilationHelper.GetValueOrExisting<Hoverable_C>(values, "Hoverable", ref Hoverable),
                CompilationHelper.GetValueOrExisting<LayoutableLeaf_C>(values, "Layoutable", ref Layoutable),
                CompilationHelper.GetValueOrExisting<Styleable_C>(values, "Styleable", ref Styleable),
                CompilationHelper.GetValueOrExisting<ChangedNode>(values, "ValueChanged", ref ValueChanged),
                CompilationHelper.GetValueOrExisting<NumericValue_C<Vector4>>(values, "NumericValue", ref NumericValue),
                CompilationHelper.GetValueOrExisting<OnOpenNode>(values, "OnOpen", ref OnOpen),
                CompilationHelper.GetValueOrExisting<DefaultVector4DDrawer_C>(values, "Drawer", ref Drawer),
                CompilationHelper.GetValueOrExisting<Behaviour_C>(values, "Behaviour", ref Behaviour),
                CompilationHelper.GetValueOrExisting<Focusable_C>(values, "Focusable", ref Focusable),
                CompilationHelper.GetValueOrExisting<ElementumComponentsManager_C>(values, "ComponentsManager", ref ComponentsManager),
                CompilationHelper.GetValueOrExisting<UpdateSubdivisionsNode>(values, "SubdivisionsUpdater", ref SubdivisionsUpdater));
        }

        internal Vector4D_Spectral_C __WITH__(IElementum_I Me, IElementum_I Parent, string Element, Context_C Context, NodeContext Node_Context, Spread<IComponent_I> InputComponents, Orientable_C Orientable, Subdividable_C Subdividable, Hoverable_C Hoverable, LayoutableLeaf_C Layoutable, Styleable_C Styleable, ChangedNode ValueChanged, NumericValue_C<Vector4> NumericValue, OnOpenNode OnOpen, DefaultVector4DDrawer_C Drawer, Behaviour_C Behaviour, Focusable_C Focusable, ElementumComponentsManager_C ComponentsManager, UpdateSubdivisionsNode SubdivisionsUpdater)
        {
            // In an immutable context the fields are never overwritten: the result is either this
            // instance or a new one with the same context and identity.
            if (__GetContext__().IsImmutable)
            {
                // Every part except Element is compared by reference, so an equal but distinct
                // object still counts as a change; Element uses string equality.
                bool unchanged = ReferenceEquals(Me, this.Me)
                    && ReferenceEquals(Parent, this.Parent)
                    && Element == this.Element
                    && ReferenceEquals(Context, this.Context)
                    && ReferenceEquals(Node_Context, this.Node_Context)
                    && ReferenceEquals(InputComponents, this.InputComponents)
                    && ReferenceEquals(Orientable, this.Orientable)
                    && ReferenceEquals(Subdividable, this.Subdividable)
                    && ReferenceEquals(Hoverable, this.Hoverable)
                    && ReferenceEquals(Layoutable, this.Layoutable)
                    && ReferenceEquals(Styleable, this.Styleable)
                    && ReferenceEquals(ValueChanged, this.ValueChanged)
                    && ReferenceEquals(NumericValue, this.NumericValue)
                    && ReferenceEquals(OnOpen, this.OnOpen)
                    && ReferenceEquals(Drawer, this.Drawer)
                    && ReferenceEquals(Behaviour, this.Behaviour)
                    && ReferenceEquals(Focusable, this.Focusable)
                    && ReferenceEquals(ComponentsManager, this.ComponentsManager)
                    && ReferenceEquals(SubdivisionsUpdater, this.SubdivisionsUpdater);
                // Returning this when nothing differs avoids allocating a copy.
                if (unchanged)
                    return this;

                return new Vector4D_Spectral_C(__GetContext__(), __GetIdentity__(), Me, Parent, Element, Context, Node_Context, InputComponents, Orientable, Subdividable, Hoverable, Layoutable, Styleable, ValueChanged, NumericValue, OnOpen, Drawer, Behaviour, Focusable, ComponentsManager, SubdivisionsUpdater);
            }

            // Mutable context: all fields are overwritten in place, including those passed back
            // unchanged.
            Assign(Me, Parent, Element, Context, Node_Context, InputComponents, Orientable, Subdividable, Hoverable, Layoutable, Styleable, ValueChanged, NumericValue, OnOpen, Drawer, Behaviour, Focusable, ComponentsManager, SubdivisionsUpdater);
            return this;
        }

        /// <summary>
        /// Each part gets its own sub-context of the widget's context, keyed by the document id,
        /// the part's persistent id and a tracing id, with __WITNESS__ as the owning type.
        /// </summary>
        private static NodeContext SubContext(NodeContext context, string persistentId, uint tracingId)
        {
            return context.CreateSubContext(DocumentId, persistentId, tracingId, typeof(__WITNESS__));
        }

        /// <summary>
        /// Entry point for a new widget: the context is forced mutable, so later __WITH__ calls
        /// assign in place rather than copy.
        /// </summary>
        [CreateNew]
        public static Vector4D_Spectral_C Create(NodeContext Node_Context_In, [SerializedDefaultValue("Vector4D", false)] string Element_In)
        {
            Node_Context_In = Node_Context_In.WithIsImmutable(false);
            var instance = new Vector4D_Spectral_C(Node_Context_In, NewIdentity());
            return instance.__Create__(Node_Context_In, Element_In);
        }

        public Vector4D_Spectral_C __Create__(NodeContext Node_Context_In, [SerializedDefaultValue("Vector4D", false)] string Element_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deeply nested creation before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Fills every field with a default first, so any part not rebuilt below is still set
            // and InputComponents starts as an empty spread.
            __CreateDefault__();

            // The static defaults are read into locals once, so the whole build uses one
            // consistent set even if the statics change.
            bool solve = SolveSubdivisions;
            Vector2 size = DefaultSize;
            Vector4 min = DefaultMin;
            Vector4 max = DefaultMax;

            Node_Context = Node_Context_In;
            Element = Element_In;
            // Parent starts as a default elementum until SetParent_ replaces it.
            Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();

            // The widget's Context is built with a fresh manager from Manager_C.CreateDefault,
            // under its own sub-context.
            var contextNode = SubContext(Node_Context_In, "JCqrF8EEeWWNo8HI5gmZlK", 332424u);
            Context = Context_C.Create(contextNode, Manager_C.CreateDefault());
            Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();

            // Splits the widget area vertically into one cell per vector component.
            Func<RectangleF, Spread<RectangleF>> subdivide = rectangle =>
            {
                // The lambda runs later, whenever the subdividable asks for cells, so it re-enters
                // the creating node context before subdividing.
                using (Node_Context_In.MakeCurrent())
                {
                    // Zero spacing between cells and SubdivisionCount cells.
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SubdivideY(rectangle, 0f, SubdivisionCount, out Spread<RectangleF> cells);
                    return cells;
                }
            };

            var subdividable = Subdividable_C.Create(SubContext(Node_Context_In, "JLHyR4CAKwYLWacuhTlJw8", 331776u));
            subdividable = subdividable.SetFunction(subdivide);
            // The subdividable is reassigned after each call because each call returns the
            // instance to use next.
            if (solve)
            {
                subdividable = subdividable.SolveVersion();
                subdividable = subdividable.SolveRectangles();
            }
            Subdividable = subdividable;

            // Orientable starts with its own default orientation; SetOrientation changes it later.
            var orientable = Orientable_C.Create(SubContext(Node_Context_In, "R82JvlTY9FOOZmndnvNPXg", 331747u));
            Orientable = orientable;

            var hoverable = Hoverable_C.Create(SubContext(Node_Context_In, "FCTo7zRaEbMNhIcffN1HZr", 331821u));
            Hoverable = hoverable;

            // The default position and anchor plus DefaultSize are joined into the initial bounds
            // handed to the layout leaf.
            Vector2 position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            VL.Lib.Mathematics.RectangleAnchor anchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            VL.Lib.Mathematics.RectangleNodes.Join(ref position, ref size, anchor, out RectangleF bounds);
            var layoutable = LayoutableLeaf_C.Create(SubContext(Node_Context_In, "G2opoCGnn2tNB1iq8EdcbA", 331864u), bounds);
            Layoutable = layoutable;

            var styleContext = SubContext(Node_Context_In, "M0N9RZ2wJv7NUtgrVijhnE", 331916u);
            // Styling starts with an empty property dictionary.
            var properties = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>();
            var styleable = Styleable_C.Create(styleContext, properties);
            Styleable = styleable;

            var changedContext = SubContext(Node_Context_In, "AneklGPqyedNa7urfd96Nq", 332044u);
            ValueChanged = ChangedNode.Create<__WITNESS__>(changedContext, true);

            var numericValue = NumericValue_C<Vector4>.Create<__WITNESS__>(SubContext(Node_Context_In, "SEKEtBH7jEHQUMoChihEbX", 332155u));
            NumericValue = numericValue;

            // OnOpen is created here and only used in SetValue.
            OnOpen = OnOpenNode.Create(SubContext(Node_Context_In, "PvhnKGfINVVO9e0mqy74gc", 332218u));

            var drawer = DefaultVector4DDrawer_C.Create(SubContext(Node_Context_In, "IOYUReNLoCtNqdRzOes4jn", 339089u));
            Drawer = drawer;

            // The behaviour receives factories rather than ready states, so each idle or
            // focused-component state is built on demand for a given state reference and
            // elementum, under the creating node context.
            Func<StateReference, IElementum_I, Vector4D_Spectral.Advanced.Vector4DIdleState_C> createIdleState = (state, elementum) =>
            {
                using (Node_Context_In.MakeCurrent())
                {
                    return Vector4D_Spectral.Advanced.Vector4DIdleState_C.Create(SubContext(Node_Context_In, "SAmFGuvRKWiNRoU2Qk6IjZ", 339179u), state, elementum);
                }
            };
            Func<StateReference, IElementum_I, Vector4D_Spectral.Advanced.Vector4DFocusedComponentState_C> createFocusedState = (state, elementum) =>
            {
                using (Node_Context_In.MakeCurrent())
                {
                    return Vector4D_Spectral.Advanced.Vector4DFocusedComponentState_C.Create(SubContext(Node_Context_In, "O6qaT9jzQ27M5ukbKtzbK2", 339276u), state, elementum);
                }
            };
            // Both factories are handed over together; the behaviour alone decides when each one
            // is called.
            var behaviour = Behaviour_C.Create(SubContext(Node_Context_In, "EIr179eWS2UPcgFdddoQaS", 339109u), createIdleState, createFocusedState);
            Behaviour = behaviour;

            // Focusable is a plain part here; SetGoToFocus drives it later.
            var focusable = Focusable_C.Create(SubContext(Node_Context_In, "MmK46blbSq5LkAyfDOkxdV", 339324u));
            Focusable = focusable;

            // The bounds go on the numeric value that enters the component list; SetMin and SetMax
            // later change them through NumericValue.
            IComponent_I limitedValue = numericValue.SetMin(min).SetMax(max);
            // The builder is seeded from the empty InputComponents with room for the nine parts
            // added below; the order of the Add calls is the order in the committed spread.
            var builder = CollectionBuilders.GetBuilder<IComponent_I>(InputComponents, 9);
            builder.Add(limitedValue);
            builder.Add(styleable);
            builder.Add(hoverable);
            builder.Add(layoutable);
            builder.Add(focusable);
            builder.Add(orientable);
            builder.Add(subdividable);
            builder.Add(drawer);
            builder.Add(behaviour);
            // The committed spread replaces InputComponents, so a second __Create__ call on the
            // same instance starts from fresh defaults again.
            InputComponents = builder.Commit();

            // The committed spread goes through Spread Cons, and its result seeds the components
            // manager.
            _VL_Collections_.Collections.Spread._Operations_.Cons<IComponent_I>(InputComponents, out Spread<IComponent_I> components);
            ComponentsManager = ElementumComponentsManager_C.Create(SubContext(Node_Context_In, "SZTVu9fU09IMNa1XlbLxBL", 339549u), components);

            // Created last; SetOrientation calls it with Subdividable and the current orientation.
            SubdivisionsUpdater = UpdateSubdivisionsNode.Create(SubContext(Node_Context_In, "AJO6jwh7cxGMedW2xwmRiw", 339692u));
            return this;
        }

        /// <summary>
        /// Only stores the context; nothing else is told about it.
        /// </summary>
        public Vector4D_Spectral_C SetContext_(Context_C Context_In)
        {
            Context = Context_In;
            return this;
        }

        /// <summary>
        /// Besides storing Me, the manager is handed the same elementum, so the widget and its
        /// components share one identity.
        /// </summary>
        public Vector4D_Spectral_C SetMe_(IElementum_I Me_In)
        {
            Me = Me_In;
            ComponentsManager = ComponentsManager.SetMe(Me_In, true);
            return this;
        }

        public Vector4D_Spectral_C SetParent_(IElementum_I Parent_In)
        {
            Parent = Parent_In;
            return this;
        }

        /// <summary>
        /// Plain getters hand the field back through an out parameter and return this, keeping
        /// calls chainable.
        /// </summary>
        public Vector4D_Spectral_C GetParent_(out IElementum_I Parent_Out)
        {
            Parent_Out = Parent;
            return this;
        }

        public Vector4D_Spectral_C GetElement_(out string Element_Out)
        {
            Element_Out = Element;
            return this;
        }

        public Vector4D_Spectral_C SetElement_(string Element_In)
        {
            Element = Element_In;
            return this;
        }

        public Vector4D_Spectral_C GetContext_(out Context_C Context_Out)
        {
            Context_Out = Context;
            return this;
        }

        public Vector4D_Spectral_C GetMe_(out IElementum_I Me_Out)
        {
            Me_Out = Me;
            return this;
        }

        /// <summary>
        /// Delegates to the manager and stores the manager it returns back into the field; every
        /// getter that reads through a part follows this pattern.
        /// </summary>
        public Vector4D_Spectral_C GetComponentsVersion_(out long Components_Version_Out)
        {
            ComponentsManager = ComponentsManager.GetComponentsVersion(out Components_Version_Out);
            return this;
        }

        public Vector4D_Spectral_C GetComponents_(out ImmutableDictionary<string, IComponent_I> Components_Out)
        {
            ComponentsManager = ComponentsManager.GetComponents(out Components_Out);
            return this;
        }

        /// <summary>
        /// Reads the current value from NumericValue rather than from any cached field.
        /// </summary>
        public Vector4D_Spectral_C GetValue(out Vector4 Value_Out)
        {
            NumericValue = NumericValue.GetValueT_(out Value_Out);
            return this;
        }

        /// <summary>
        /// Returns the numeric value's Subject, through which value pushes can be observed.
        /// </summary>
        public Vector4D_Spectral_C GetOnInteraction(out Subject<Vector4> Value_Observable_Out)
        {
            NumericValue = NumericValue.GetValueTObservable_(out Value_Observable_Out);
            return this;
        }

        public Vector4D_Spectral_C GetNodeContext_(out NodeContext Node_Context_Out)
        {
            Node_Context_Out = Node_Context;
            return this;
        }

        /// <summary>
        /// Default, min and max are forwarded to NumericValue, and the returned instance replaces
        /// the field.
        /// </summary>
        public Vector4D_Spectral_C SetDefault(Vector4 Default_In)
        {
            NumericValue = NumericValue.SetDefault(Default_In);
            return this;
        }

        public Vector4D_Spectral_C SetMin([SerializedDefaultValue("-9999, -9999, -9999, -9999", false)] Vector4 Min_In)
        {
            NumericValue = NumericValue.SetMin(Min_In);
            return this;
        }

        public Vector4D_Spectral_C SetMax([SerializedDefaultValue("9999, 9999, 9999, 9999", false)] Vector4 Max_In)
        {
            NumericValue = NumericValue.SetMax(Max_In);
            return this;
        }

        /// <summary>
        /// Applies an input value either unconditionally, when Set_Value_In is true, or when it
        /// changed and OnOpen reports true.
        /// </summary>
        public Vector4D_Spectral_C SetValue(Vector4 Value_In, bool Set_Value_In, [SerializedDefaultValue("False", false)] bool Push_Input_ValueTo_Observable_In)
        {
            // The change detector is fed on every call, so its memory of the last input stays
            // current even when nothing is applied.
            ValueChanged = ValueChanged.Update(Value_In, out bool changed, out _);
            Behaviour.IsIdle(out bool isIdle);
            // The behaviour's idle flag is read first and then drives OnOpen.
            OnOpen = OnOpen.Update(isIdle, out bool opened);

            // Precedence makes this (changed & opened) | Set_Value_In. Example: changed true,
            // opened false and Set_Value_In false give false, so the value held in NumericValue is
            // kept; with Set_Value_In true it is always overwritten.
            bool apply = changed & opened | Set_Value_In;
            // The push flag decides whether the new value is also sent to the observable.
            if (apply)
                NumericValue = NumericValue.SetValueT_(Value_In, Push_Input_ValueTo_Observable_In);
            return this;
        }

        /// <summary>
        /// Position, size and anchor go straight to the layout leaf.
        /// </summary>
        public Vector4D_Spectral_C SetPositionSize(Vector2 Position_In, [SerializedDefaultValue("0.6, 0.8", false)] Vector2 Size_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In)
        {
            Layoutable = Layoutable.SetPositionSize(Position_In, Size_In, Anchor_In);
            return this;
        }

        public Vector4D_Spectral_C SetGoToFocus([SerializedDefaultValue("False", false)] bool Go_To_Focus_In)
        {
            Focusable = Focusable.SetGoToFocus(Go_To_Focus_In);
            return this;
        }

        /// <summary>
        /// Orientation updates the orientable, then recomputes the SubdivisionCount cells of
        /// Subdividable for that orientation, so the cells follow the new direction.
        /// </summary>
        public Vector4D_Spectral_C SetOrientation(global::Elementa.Orientation Orientation_In)
        {
            Orientable = Orientable.SetOrientation(Orientation_In);
            SubdivisionsUpdater = SubdivisionsUpdater.Update(Subdividable, Orientation_In, SubdivisionCount);
            return this;
        }

        /// <summary>
        /// Interaction is switched on or off in the behaviour; the declared default is on.
        /// </summary>
        public Vector4D_Spectral_C SetEnableInteraction([SerializedDefaultValue("True", false)] bool Enable_Interaction_In)
        {
            Behaviour = Behaviour.EnableInteraction(Enable_Interaction_In);
            return this;
        }

        /// <summary>
        /// Components supplied from outside are handed to the manager, and its extra output is
        /// discarded.
        /// </summary>
        public Vector4D_Spectral_C SetExternalComponents(Spread<IComponent_I> Components_In)
        {
            ComponentsManager = ComponentsManager.SetExternalComponents(Components_In, out _);
            return this;
        }

        public Vector4D_Spectral_C GetComponentsManager_(out ElementumComponentsManager_C Components_Manager_Out)
        {
            Components_Manager_Out = ComponentsManager;
            return this;
        }

        /// <summary>
        /// Uses the ambient NodeContext.Current, made mutable, instead of a passed context.
        /// </summary>
        [CreateDefault]
        public static Vector4D_Spectral_C CreateDefault()
        {
            var instance = new Vector4D_Spectral_C(NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Resets every field to a default: Context becomes null, Element becomes empty and each
        /// part gets its own CreateDefault instance.
        /// </summary>
        public Vector4D_Spectral_C __CreateDefault__()
        {
            Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Element = "";
            Context = null;
            Node_Context = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
            InputComponents = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IComponent_I>();
            Orientable = Orientable_C.CreateDefault();
            Subdividable = Subdividable_C.CreateDefault();
            Hoverable = Hoverable_C.CreateDefault();
            Layoutable = LayoutableLeaf_C.CreateDefault();
            Styleable = Styleable_C.CreateDefault();
            ValueChanged = ChangedNode.CreateDefault<__WITNESS__>();
            NumericValue = NumericValue_C<Vector4>.CreateDefault<__WITNESS__>();
            OnOpen = OnOpenNode.CreateDefault();
            Drawer = DefaultVector4DDrawer_C.CreateDefault();
            Behaviour = Behaviour_C.CreateDefault();
            Focusable = Focusable_C.CreateDefault();
            ComponentsManager = ElementumComponentsManager_C.CreateDefault();
            SubdivisionsUpdater = UpdateSubdivisionsNode.CreateDefault();
            return this;
        }

        /// <summary>
        /// Disposes the thirteen part fields through SafeDispose; Me, Parent, Context and
        /// InputComponents are not disposed here.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(Orientable);
            CompilationHelper.SafeDispose(Subdividable);
            CompilationHelper.SafeDispose(Hoverable);
            CompilationHelper.SafeDispose(Layoutable);
            CompilationHelper.SafeDispose(Styleable);
            CompilationHelper.SafeDispose(ValueChanged);
            CompilationHelper.SafeDispose(NumericValue);
            CompilationHelper.SafeDispose(OnOpen);
            CompilationHelper.SafeDispose(Drawer);
            CompilationHelper.SafeDispose(Behaviour);
            CompilationHelper.SafeDispose(Focusable);
            CompilationHelper.SafeDispose(ComponentsManager);
            CompilationHelper.SafeDispose(SubdivisionsUpdater);
        }

        /// <summary>
        /// Each explicit IElementum_I member makes this object's context current before acting.
        /// This widget reports an empty spread of children.
        /// </summary>
        IElementum_I IElementum_I.GetChildren(out Spread<IElementum_I> Children_Out)
        {
            __GetContext__().MakeCurrent();
            Children_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IElementum_I>();
            return this;
        }

        /// <summary>
        /// Makes the context current and returns this instance without storing Components_In.
        /// </summary>
        IElementum_I IElementum_I.SetComponents(ImmutableDictionary<string, IComponent_I> Components_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// Components come from ComponentsManager through GetComponents_.
        /// </summary>
        IElementum_I IElementum_I.GetComponents(out ImmutableDictionary<string, IComponent_I> Components_Out)
        {
            __GetContext__().MakeCurrent();
            return GetComponents_(out Components_Out);
        }

        /// <summary>
        /// The graph version reported is always 0.
        /// </summary>
        IElementum_I IElementum_I.GetGraphVersion(out long Graph_Version_Out)
        {
            __GetContext__().MakeCurrent();
            Graph_Version_Out = 0L;
            return this;
        }

        /// <summary>
        /// Makes the context current and returns this instance without storing Children_In.
        /// </summary>
        IElementum_I IElementum_I.SetChildren(Spread<IElementum_I> Children_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// Makes the context current and returns this instance without storing Graph_Version_In.
        /// </summary>
        IElementum_I IElementum_I.SetGraphVersion(long Graph_Version_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        IElementum_I IElementum_I.SetContext(Context_C Context_In)
        {
            __GetContext__().MakeCurrent();
            return SetContext_(Context_In);
        }

        IElementum_I IElementum_I.GetContext(out Context_C Context_Out)
        {
            __GetContext__().MakeCurrent();
            return GetContext_(out Context_Out);
        }

        IElementum_I IElementum_I.SetMe(IElementum_I Me_In)
        {
            __GetContext__().MakeCurrent();
            return SetMe_(Me_In);
        }

        IElementum_I IElementum_I.GetMe(out IElementum_I Me_Out)
        {
            __GetContext__().MakeCurrent();
            return GetMe_(out Me_Out);
        }

        IElementum_I IElementum_I.GetComponentsVersion(out long Components_Version_Out)
        {
            __GetContext__().MakeCurrent();
            return GetComponentsVersion_(out Components_Version_Out);
        }

        IElementum_I IElementum_I.SetParent(IElementum_I Parent_In)
        {
            __GetContext__().MakeCurrent();
            return SetParent_(Parent_In);
        }

        IElementum_I IElementum_I.GetParent(out IElementum_I Parent_Out)
        {
            __GetContext__().MakeCurrent();
            return GetParent_(out Parent_Out);
        }

        IElementum_I IElementum_I.GetElement(out string Element_Out)
        {
            __GetContext__().MakeCurrent();
            return GetElement_(out Element_Out);
        }

        IElementum_I IElementum_I.SetElement(string Element_In)
        {
            __GetContext__().MakeCurrent();
            return SetElement_(Element_In);
        }

        IElementum_I IElementum_I.GetNodeContext(out NodeContext Node_Context_Out)
        {
            __GetContext__().MakeCurrent();
            return GetNodeContext_(out Node_Context_Out);
        }

        IElementum_I IElementum_I.GetComponentsManager(out ElementumComponentsManager_C Components_Manager_Out)
        {
            __GetContext__().MakeCurrent();
            return GetComponentsManager_(out Components_Manager_Out);
        }

        /// <summary>
        /// Interface disposal makes the context current before running the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Type argument for the generic Create and CreateDefault calls of the change detector and
        /// numeric value, and the owning type passed to SubContext; it supplies the default
        /// Vector4.
        /// </summary>
        private struct __WITNESS__ : IAdaptiveCreateDefault<Vector4>
        {
            public void CreateDefault(out Vector4 Output_Out)
            {
                Output_Out = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
            }
        }
    }
}

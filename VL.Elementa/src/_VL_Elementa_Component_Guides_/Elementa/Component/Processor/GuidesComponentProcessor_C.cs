/*
 * Keeps three parallel spreads, Guides, Layoutables and Elementa, which Filter_ rebuilds together
 * so that index i of each refers to the same element. Update_ walks those spreads and keeps one
 * guideline node per element in Process_Guidelines, reusing a node from frame to frame. It
 * concatenates the horizontal and vertical guides each node returns and disposes the nodes of
 * elements that are no longer listed. GetGuides only hands out what the last Update_ stored, so
 * for current guides the order is Filter_, then Update_, then GetGuides. Update_ reads the global
 * state through Context, which must be set first, either by __Create__ or by SetContext_. Each
 * explicit interface method makes this instance's context current and then delegates to the
 * matching underscored method.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;

using _CoreLibBasics_.Primitive.Advanced.Adaptive;

using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Layout_.Elementa.Component;

using SpreadOperations = _VL_Collections_.Collections.Spread._Operations_;
using ComponentOperations = _VL_Elementa_Core_.Elementa.Component._Operations_;
using LayoutableOperations = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_;
using LayerOperations = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_;
using Guides_C = _VL_Elementa_Component_Guides_.Elementa.Component.Guides_C;
using Guide_R = _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R;

namespace _VL_Elementa_Component_Guides_.Elementa.Component.Processor
{
    /// <summary>
    /// Processor of the Guides components: each frame it builds the guide lines of every element
    /// that has a Guides component and a layout component (ProcessGuidelines), and hands them out
    /// through GetGuides, for example to the snapping of the transformation processor.
    /// Registered under "GuidesComponentProcessor", the name Guides_C reports as its required
    /// processor.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 274069u, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Bf5aHUSm26kUuICm5z806L")]
    public class GuidesComponentProcessor_C : VLObject, IComponentProcessor_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Returned by GetName_; the field is public and static, so every instance reports the same
        /// value.
        /// </summary>
        public static string __slot_CJOYyja8DeQO2p5UiZHwkt = "GuidesComponentProcessor";

        /// <summary>
        /// Parallel to Layoutables and Elementa: Filter_ adds to all three at once, and Update_
        /// indexes the other two with the loop bound taken from this spread's length.
        /// </summary>
        public Spread<Guides_C> Guides;

        /// <summary>
        /// The layout component of the element at the same index in Elementa.
        /// </summary>
        public Spread<ILayoutComponent_I> Layoutables;

        /// <summary>
        /// The elements Filter_ kept; they also serve as the keys of Process_Guidelines.
        /// </summary>
        public Spread<IElementum_I> Elementa;

        /// <summary>
        /// The result of the last Update_, read by GetGuides; it is empty after __CreateDefault__
        /// until the first Update_.
        /// </summary>
        public Spread<Guide_R> Horizontal_Guides;

        public Spread<Guide_R> Vertical_Guides;

        /// <summary>
        /// Update_ reads the global state through this Context, so it must not be null when Update_
        /// runs; CreateDefault leaves it null, while __Create__ fills it.
        /// </summary>
        public Context_C Context;

        public Manager_C Manager;

        /// <summary>
        /// Reported by GetLayerPriority_; only the constructor and __WITH__ assign it here.
        /// </summary>
        public float Layer_Priority;

        public float Notification_Priority;

        /// <summary>
        /// Replaced on every SetRootComponents_ call, falling back to freshly made defaults when no
        /// root component matches.
        /// </summary>
        public GuidesProcessorSettings_C Processor_Settings;

        /// <summary>
        /// One ProcessGuidelines node per element, so each keeps its guide instances across frames.
        /// </summary>
        public ImmutableDictionary<IElementum_I, ProcessGuidelines_NUD9ckn7PeyLHVH7zysS1I> Process_Guidelines;

        /// <summary>
        /// Stores the arguments as given; null spreads stay null, and Create and CreateDefault
        /// follow with __CreateDefault__, which replaces them with empty spreads and an empty
        /// dictionary.
        /// </summary>
        public GuidesComponentProcessor_C(NodeContext __context__, uint __identity__, Spread<Guides_C> Guides = null, Spread<ILayoutComponent_I> Layoutables = null, Spread<IElementum_I> Elementa = null, Spread<Guide_R> Horizontal_Guides = null, Spread<Guide_R> Vertical_Guides = null, Context_C Context = null, Manager_C Manager = null, float Layer_Priority = 0f, float Notification_Priority = 0f, GuidesProcessorSettings_C Processor_Settings = null, ImmutableDictionary<IElementum_I, ProcessGuidelines_NUD9ckn7PeyLHVH7zysS1I> Process_Guidelines = null) : base(__context__, __identity__)
        {
            this.Guides = Guides;
            this.Layoutables = Layoutables;
            this.Elementa = Elementa;
            this.Horizontal_Guides = Horizontal_Guides;
            this.Vertical_Guides = Vertical_Guides;
            this.Context = Context;
            this.Manager = Manager;
            this.Layer_Priority = Layer_Priority;
            this.Notification_Priority = Notification_Priority;
            this.Processor_Settings = Processor_Settings;
            this.Process_Guidelines = Process_Guidelines;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Guides), ref Guides), CompilationHelper.GetValueOrExisting(values, nameof(Layoutables), ref Layoutables), CompilationHelper.GetValueOrExisting(values, nameof(Elementa), ref Elementa), CompilationHelper.GetValueOrExisting(values, nameof(Horizontal_Guides), ref Horizontal_Guides), CompilationHelper.GetValueOrExisting(values, nameof(Vertical_Guides), ref Vertical_Guides), CompilationHelper.GetValueOrExisting(values, nameof(Context), ref Context), CompilationHelper.GetValueOrExisting(values, nameof(Manager), ref Manager), CompilationHelper.GetValueOrExisting(values, nameof(Layer_Priority), ref Layer_Priority), CompilationHelper.GetValueOrExisting(values, nameof(Notification_Priority), ref Notification_Priority), CompilationHelper.GetValueOrExisting(values, nameof(Processor_Settings), ref Processor_Settings), CompilationHelper.GetValueOrExisting(values, nameof(Process_Guidelines), ref Process_Guidelines));
        }

        internal GuidesComponentProcessor_C __WITH__(Spread<Guides_C> Guides, Spread<ILayoutComponent_I> Layoutables, Spread<IElementum_I> Elementa, Spread<Guide_R> Horizontal_Guides, Spread<Guide_R> Vertical_Guides, Context_C Context, Manager_C Manager, float Layer_Priority, float Notification_Priority, GuidesProcessorSettings_C Processor_Settings, ImmutableDictionary<IElementum_I, ProcessGuidelines_NUD9ckn7PeyLHVH7zysS1I> Process_Guidelines)
        {
            // In an immutable context this instance is never changed: if every argument is equal
            // (reference equality for objects, == for the floats) this instance is returned;
            // otherwise a copy with the same context and identity is returned.
            if (base.__GetContext__().IsImmutable)
            {
                if ((object)Guides == (object)this.Guides && (object)Layoutables == (object)this.Layoutables && (object)Elementa == (object)this.Elementa && (object)Horizontal_Guides == (object)this.Horizontal_Guides && (object)Vertical_Guides == (object)this.Vertical_Guides && (object)Context == (object)this.Context && (object)Manager == (object)this.Manager && Layer_Priority == this.Layer_Priority && Notification_Priority == this.Notification_Priority && (object)Processor_Settings == (object)this.Processor_Settings && (object)Process_Guidelines == (object)this.Process_Guidelines)
                {
                    return this;
                }
                return new GuidesComponentProcessor_C(base.__GetContext__(), base.__GetIdentity__(), Guides, Layoutables, Elementa, Horizontal_Guides, Vertical_Guides, Context, Manager, Layer_Priority, Notification_Priority, Processor_Settings, Process_Guidelines);
            }
            // In a mutable context, which is the one Create sets up, the fields are overwritten
            // and the same instance is returned.
            this.Guides = Guides;
            this.Layoutables = Layoutables;
            this.Elementa = Elementa;
            this.Horizontal_Guides = Horizontal_Guides;
            this.Vertical_Guides = Vertical_Guides;
            this.Context = Context;
            this.Manager = Manager;
            this.Layer_Priority = Layer_Priority;
            this.Notification_Priority = Notification_Priority;
            this.Processor_Settings = Processor_Settings;
            this.Process_Guidelines = Process_Guidelines;
            return this;
        }

        [CreateNew]
        public static GuidesComponentProcessor_C Create(NodeContext Node_Context)
        {
            // Created mutable, so __WITH__ assigns the fields in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new GuidesComponentProcessor_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public GuidesComponentProcessor_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // creation recurses too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Runs first, so that the spreads and the dictionary are never null once Update_ or
            // Filter_ read them.
            __CreateDefault__();
            Processor_Settings = _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesProcessorSettings._Operations_.CreateDefault();
            // The processor starts with its own Context; SetContext_ replaces it with the host's.
            Context = Context_C.Create(Node_Context.CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "K3lLz8nBuM8FlF5lFx4ShJ", 274080u, typeof(__WITNESS__)), Manager_C.CreateDefault());
            return this;
        }

        /// <summary>
        /// Builds this frame's guides. While a transformation is going on (the global state is not
        /// idle), selected elements give no guides, so a moved element never snaps to itself.
        /// </summary>
        public GuidesComponentProcessor_C Update_()
        {
            // The state is shared through the Context. If the Context is null, for example after
            // CreateDefault without a later SetContext_, this call fails.
            Context.GetGlobalState(out _CoreLibBasics_.Primitive.Reference_C<IState_I> globalState);
            globalState.Data_(out IState_I globalStateData);
            // A null state counts as no transformation; any state that is not an IIdleState_I
            // counts as a transformation.
            bool anyTransformation = globalStateData != null && !(globalStateData is IIdleState_I);
            var processes = Process_Guidelines;
            // Collects this frame's nodes. Nodes in the old dictionary that are not copied into
            // this builder are disposed after the loop.
            var used = ImmutableDictionary.CreateBuilder<IElementum_I, ProcessGuidelines_NUD9ckn7PeyLHVH7zysS1I>();
            var horizontal = new SpreadBuilder<Guide_R>();
            var vertical = new SpreadBuilder<Guide_R>();
            var guides = Guides.AsSpan();
            var layoutables = Layoutables.AsSpan();
            var elementa = Elementa.AsSpan();
            // The bound is the guides count. Filter_ keeps Layoutables and Elementa at the same
            // length, so every index is valid in all three spans.
            for (int i = 0; i < guides.Length; i++)
            {
                var elementum = elementa[i];
                // An element listed twice is processed once; its later entries are skipped and add
                // no duplicate guides.
                if (used.ContainsKey(elementum))
                    continue;
                // A new element gets a node in its own sub context; an element seen in an earlier
                // frame reuses its node and whatever that node keeps.
                if (!processes.TryGetValue(elementum, out var process))
                    process = ProcessGuidelines_NUD9ckn7PeyLHVH7zysS1I.Create(base.__GetContext__().CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "NUS2jqw1UnfPJUC8ybvL7Y", 274999u, typeof(__WITNESS__)));
                // The node may return itself or a replacement; storing the returned value keeps
                // the dictionary pointing at the current instance.
                process = process.Update(guides[i], layoutables[i], elementum, anyTransformation, out bool hasChanged, out var elementHorizontal, out var elementVertical);
                used[elementum] = process;
                // Guides are appended element by element in Elementa order. For example, two
                // elements with 2 and 3 horizontal guides give 5 horizontal guides, and the first
                // two come from the first element.
                horizontal.AddRange(elementHorizontal);
                vertical.AddRange(elementVertical);
            }
            // Nodes of elements that are gone release their guides.
            foreach (var entry in processes)
                if (!used.ContainsKey(entry.Key))
                    CompilationHelper.SafeDispose(entry.Value);
            // The dictionary is swapped rather than edited, so it now holds only this frame's
            // elements; an element that comes back later gets a new node.
            Process_Guidelines = used.ToImmutable();
            // These spreads are what GetGuides returns until the next Update_.
            Horizontal_Guides = horizontal.ToSpread();
            Vertical_Guides = vertical.ToSpread();
            return this;
        }

        public GuidesComponentProcessor_C ProcessNotification_(INotification Notification_In, out bool Handled_Out)
        {
            // Guides react to no input.
            Handled_Out = false;
            return this;
        }

        /// <summary>
        /// The guides of all elements: horizontal lines (y positions) and vertical lines (x
        /// positions).
        /// </summary>
        public GuidesComponentProcessor_C GetGuides(out Spread<Guide_R> Horizontal_Guides_Out, out Spread<Guide_R> Vertical_Guides_Out)
        {
            Horizontal_Guides_Out = Horizontal_Guides;
            Vertical_Guides_Out = Vertical_Guides;
            return this;
        }

        public GuidesComponentProcessor_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            // Returns a new default layer on every call.
            Layer_Out = LayerOperations.CreateDefault();
            return this;
        }

        public GuidesComponentProcessor_C GetLayerPriority_(out float Layer_Priority_Out)
        {
            Layer_Priority_Out = Layer_Priority;
            return this;
        }

        public GuidesComponentProcessor_C GetName_(out string Name_Out)
        {
            Name_Out = __slot_CJOYyja8DeQO2p5UiZHwkt;
            return this;
        }

        public GuidesComponentProcessor_C GetNotificationPriority_(out float Notification_Priority_Out)
        {
            Notification_Priority_Out = Notification_Priority;
            return this;
        }

        public GuidesComponentProcessor_C SetManager_(Manager_C Manager_In)
        {
            this.Manager = Manager_In;
            return this;
        }

        /// <summary>
        /// Keeps the elements that have a Guides and a layout component.
        /// </summary>
        public GuidesComponentProcessor_C Filter_(IElementum_I Root_Elementum_In, Spread<IElementum_I> All_Elementa_In)
        {
            // Each builder is given the field's current spread (with 16 as the size argument);
            // Commit in the finally block produces the spread that replaces the field.
            var guidesBuilder = CollectionBuilders.GetBuilder<Guides_C>(Guides, 16);
            var layoutablesBuilder = CollectionBuilders.GetBuilder<ILayoutComponent_I>(Layoutables, 16);
            var elementaBuilder = CollectionBuilders.GetBuilder<IElementum_I>(Elementa, 16);
            // The commits sit in a finally block, so the three fields are assigned from the
            // builders even when an exception leaves the loop early.
            try
            {
                // Every element of All_Elementa_In is tested in order; the root element passed in
                // gets no special treatment.
                foreach (var elementum in All_Elementa_In.AsSpan())
                {
                    elementum.GetComponents(out ImmutableDictionary<string, IComponent_I> components);
                    ComponentOperations.GetComponent<Guides_C, __WITNESS__>(components, out var guides, out bool hasGuides);
                    LayoutableOperations.GetLayoutComponent(components, out var layoutComponent, out bool hasLayoutComponent);
                    // An element that has only one of the two components is left out of all three
                    // spreads.
                    if (hasGuides && hasLayoutComponent)
                    {
                        // The three adds stay together, so index i of each spread refers to the
                        // same element.
                        guidesBuilder.Add(guides);
                        layoutablesBuilder.Add(layoutComponent);
                        elementaBuilder.Add(elementum);
                    }
                }
            }
            finally
            {
                Guides = guidesBuilder.Commit();
                Layoutables = layoutablesBuilder.Commit();
                Elementa = elementaBuilder.Commit();
            }
            return this;
        }

        public GuidesComponentProcessor_C SetContext_(Context_C Context_In)
        {
            this.Context = Context_In;
            return this;
        }

        /// <summary>
        /// The first root component that is a GuidesProcessorSettings_C wins; without one the
        /// default settings apply.
        /// </summary>
        public GuidesComponentProcessor_C SetRootComponents_(Spread<IProcessorSettings_I> Root_Components_In)
        {
            // Defaults are created fresh on each call, so when the settings component disappears
            // from the root, the next call returns to defaults.
            var settings = _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesProcessorSettings._Operations_.CreateDefault();
            foreach (var rootComponent in Root_Components_In.AsSpan())
            {
                // Only the first match counts; any later GuidesProcessorSettings_C in the spread
                // is ignored.
                if (rootComponent is GuidesProcessorSettings_C guidesSettings)
                {
                    settings = guidesSettings;
                    break;
                }
            }
            this.Processor_Settings = settings;
            return this;
        }

        [CreateDefault]
        public static GuidesComponentProcessor_C CreateDefault()
        {
            // Uses the current node context as it is and sets no Context, so SetContext_ must run
            // before Update_.
            var instance = new GuidesComponentProcessor_C(NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public GuidesComponentProcessor_C __CreateDefault__()
        {
            Guides = SpreadOperations.CreateDefault<Guides_C>();
            Layoutables = SpreadOperations.CreateDefault<ILayoutComponent_I>();
            Elementa = SpreadOperations.CreateDefault<IElementum_I>();
            Horizontal_Guides = SpreadOperations.CreateDefault<Guide_R>();
            Vertical_Guides = SpreadOperations.CreateDefault<Guide_R>();
            // Empty rather than null, so Update_'s TryGetValue and its enumeration work on the
            // first frame.
            Process_Guidelines = ImmutableDictionary<IElementum_I, ProcessGuidelines_NUD9ckn7PeyLHVH7zysS1I>.Empty;
            return this;
        }

        public void Dispose()
        {
            // Disposes every node still held, so their guides are released together with the
            // processor; the null check covers an instance built by the constructor alone.
            if (Process_Guidelines != null)
                foreach (var entry in Process_Guidelines)
                    CompilationHelper.SafeDispose(entry.Value);
        }

        #region Explicit interface methods
        IComponentProcessor_I IComponentProcessor_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
            // Each interface entry makes this instance's context current before delegating, so
            // code reached from here, such as the node creation in Update_, runs under it.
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

        IComponentProcessor_I IComponentProcessor_I.GetProcessPriority(out float Process_Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            // The process priority is always 0.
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
            // The processors passed in are not kept.
            return this;
        }

        IComponentProcessor_I IComponentProcessor_I.ProcessUnfilteredNotification(INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Unfiltered notifications are also left unhandled.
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
        /// Passed as a type argument to GetComponent, which can use it to create a default
        /// Guides_C; it also tags the sub contexts created in this class.
        /// </summary>
        private struct __WITNESS__ : IAdaptiveCreateDefault<Guides_C>
        {
            public void CreateDefault(out Guides_C Output_Out)
            {
                Output_Out = Guides_C.CreateDefault();
            }
        }
    }
}

/*
 * Builds and runs a layout element that holds a filtered list of child elements and a fixed set of
 * components: a layout parent placed by bounds, a style component, a layout drawer, a tag and a
 * hover component. All of these are registered with a components manager, together with any
 * caller-supplied components. Create must run first, because it builds every sub-component and
 * links the version object; CreateDefault only sets placeholder defaults. SetInput filters the
 * incoming children, caches them, pushes them to the layout parent and the components manager, and
 * bumps the graph version when they change. The version getters read that cache and take the
 * maximum of this element's own version and its children's versions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Lib.Collections;
using Stride.Core.Mathematics;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;


namespace _VL_Elementa_Layout_.Elementa.Layout
{
	
	#region Element
	/// <summary>
	/// A reactive class
	/// </summary>
	[Serializable]
	[VL.Core.ElementAttribute(TracingId = 198377u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "QHvx0vcEtuyPg2g2Ve5bUL")]
	public class Layout_C : VLObject, IElementum_I, IVLObject, IDisposable
	{
		#region Implementation of IElementum_I
		
		/// <summary>
		/// Each explicit interface member below first makes this object's node context current,
		/// then forwards to the matching operation and returns what it returns. Callers that hold
		/// only an IElementum_I reach the operations of this class through these members.
		/// </summary>
		IElementum_I IElementum_I.GetChildren(out Spread<IElementum_I> Children_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    // Yields the children cached by the last SetInput, which are the filtered list rather
		    // than the raw input spread.
		    return GetChildren_(out Children_Out);
		}
		
		IElementum_I IElementum_I.SetComponents(ImmutableDictionary<string, IComponent_I> Components_In)
		{
		    base.__GetContext__().MakeCurrent();
		    return this;
		}
		
		IElementum_I IElementum_I.GetComponents(out ImmutableDictionary<string, IComponent_I> Components_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetComponents_(out Components_Out);
		}
		
		IElementum_I IElementum_I.GetGraphVersion(out long Graph_Version_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetGraphVersion_(out Graph_Version_Out);
		}
		
		IElementum_I IElementum_I.SetChildren(Spread<IElementum_I> Children_In)
		{
		    base.__GetContext__().MakeCurrent();
		    return this;
		}
		
		IElementum_I IElementum_I.SetGraphVersion(long Graph_Version_In)
		{
		    base.__GetContext__().MakeCurrent();
		    return this;
		}
		
		IElementum_I IElementum_I.SetContext(Context_C Context_In)
		{
		    base.__GetContext__().MakeCurrent();
		    // Forwards to SetContext_, which only stores the value; no component is told about the
		    // new context.
		    return SetContext_(Context_In);
		}
		
		IElementum_I IElementum_I.GetContext(out Context_C Context_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetContext_(out Context_Out);
		}
		
		IElementum_I IElementum_I.SetMe(IElementum_I Me_In)
		{
		    base.__GetContext__().MakeCurrent();
		    // Goes through SetMe_, so the components manager also receives the new Me, not just
		    // this object's field.
		    return SetMe_(Me_In);
		}
		
		IElementum_I IElementum_I.GetMe(out IElementum_I Me_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetMe_(out Me_Out);
		}
		
		
		IElementum_I IElementum_I.GetComponentsVersion(out long Components_Version_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetComponentsVersion_(out Components_Version_Out);
		}
		
		IElementum_I IElementum_I.SetParent(IElementum_I Parent_In)
		{
		    base.__GetContext__().MakeCurrent();
		    // Forwards to SetParent_, a plain store; the layout parent and manager are not
		    // informed.
		    return SetParent_(Parent_In);
		}
		
		IElementum_I IElementum_I.GetParent(out IElementum_I Parent_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetParent_(out Parent_Out);
		}
		
		IElementum_I IElementum_I.GetElement(out string Element_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetElement_(out Element_Out);
		}
		
		IElementum_I IElementum_I.SetElement(string Element_In)
		{
		    base.__GetContext__().MakeCurrent();
		    return SetElement_(Element_In);
		}
		
		IElementum_I IElementum_I.GetNodeContext(out NodeContext Node_Context_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    return GetNodeContext_(out Node_Context_Out);
		}
		
		IElementum_I IElementum_I.GetComponentsManager(out ElementumComponentsManager_C Components_Manager_Out)
		{
		    base.__GetContext__().MakeCurrent();
		    // Hands out the current manager instance, which the setters in this class keep
		    // replacing with the value each manager call returns.
		    return GetComponentsManager_(out Components_Manager_Out);
		}
		
		#endregion Implementation of IElementum_I
		
		/// <summary>
		/// Set by __Create__ to a new Context_C built over a fresh default manager; after
		/// CreateDefault it stays null until SetContext_ runs.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198472u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "UA2A4rZO2sDQV2GfHeRZcg")]
		public Context_C Context;
		
		/// <summary>
		/// Starts as the default elementum; SetMe_ replaces it and passes the same value on to the
		/// components manager.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198486u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "TYRdMcuurdkOBT4wJ7uKmW")]
		public IElementum_I Me;
		
		/// <summary>
		/// Element name; __Create__ copies it from a static slot, so a created instance reads
		/// "Layout" until SetElement_ changes it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198601u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "JM2kpipd482NfWqHLgTh5i")]
		public string Element;
		
		/// <summary>
		/// Starts as the same default elementum object as Me; only SetParent_ changes it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198614u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "SvbzZkKfBJuOGBFmwxB0JO")]
		public IElementum_I Parent;
		
		/// <summary>
		/// After __Create__ this is the very Version_C object held by the managed version field
		/// below, which is why the bump in SetInput is seen by GetGraphVersion_.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 199295u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "IIfwSJyTN6mPPozLmtuAh5", Name = "Graph Version")]
		public Version_C Graph_Version;
		
		/// <summary>
		/// The node context passed to Create, kept so GetNodeContext_ can return it; Create forces
		/// it to be mutable first.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 199243u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "VZTjt7BUTEsPQvzPHaIgdb", Name = "Node Context")]
		public VL.Core.NodeContext Node_Context;
		
		/// <summary>
		/// Holds the five built-in components committed in __Create__, in the order layout, style,
		/// drawer, tag, hover.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 2019273598u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "UNqLVOv4RUCMscauICacONJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
		public Spread<IComponent_I> __pin_group_Input_UNqLVOv4RUCMscauICacON;
		
		/// <summary>
		/// One-entry spread holding the tag string handed to the taggable component.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 937591500u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "PRkZ5F92l3IJ3WdBZ9MWm6DtdvZB0lywjPvyRFtyCzRR", IsAutoGenerated = true)]
		public Spread<object> __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1;
		
		/// <summary>
		/// Two entries: the built-in component list first, then the caller's initial components;
		/// these are concatenated into the set given to the manager.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 1193360644u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "E2lZwWF09ovOn20gkAxYJGJEf85ZDTqguNlEjRVy8p8r", IsAutoGenerated = true)]
		public Spread<IEnumerable<IComponent_I>> __pin_group_Input_E2lZwWF09ovOn20gkAxYJG;
		
		/// <summary>
		/// This element's own version; GetGraphVersion_ reads it and takes the larger of it and the
		/// children's graph versions.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198508u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "MAsJa3TMCmPWFMtjK3G8Jk", IsManaged = true, IsAutoGenerated = true)]
		public Version_C Version_MAxEw0JIFaZOXJmtG0Q6Jh;
		
		/// <summary>
		/// Cache keyed on the spread given to SetInput; its output tuple holds the filtered
		/// children that GetChildren_ and both version getters read.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198656u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "JoMESPUjcppPtznubD2A3a", IsManaged = true, IsAutoGenerated = true)]
		public VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Spread<IElementum_I>>, ValueTuple<Spread<IElementum_I>>> __cache_JoMESPUjcppPtznubD2A3a;
		
		/// <summary>
		/// Draws the layout; receives the layout technique, the clip flag and helper settings from
		/// the setters below.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198950u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "LBmI6yGSnpuVCU92tPFIBN", IsManaged = true, IsAutoGenerated = true)]
		public DefaultLayoutDrawer_C DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU;
		
		/// <summary>
		/// Holds bounds, padding, technique and children; built in __Create__ with the initial
		/// bounds and updated by SetInput and the layout setters.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198999u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "Ecfrzsjf9DRExIdk1nC4Hd", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C LayoutableParent_Eclvimga3QUObQbs5hU9Rt;
		
		[VL.Core.ElementAttribute(TracingId = 199128u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "PRkZ5F92l3IJ3WdBZ9MWm6", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_PRmL9G17s6YO1BfRL0LEt1;
		
		/// <summary>
		/// Hover component; its hover flag is set once in __Create__ from a static slot.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 199184u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "Tuw6VtJDe9DBhhaSyt01l4", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable_Tuv9EoRGi7ZNonbSom63q5;
		
		/// <summary>
		/// Reports whether the SetInput sequence differs from the previous call; its result is
		/// combined with the cache's own input check.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 199299u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "QUAzK9RYYsMK6IWZBBJupG", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Collections_.Collections.SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<IElementum_I> SequenceChanged_QUClL6AQRnMN0AWZKXShpK;
		
		/// <summary>
		/// Holds the full component set (built-in plus initial plus external), and is told about Me
		/// and the current children.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 199354u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "EaOOdpLbpjgFD8obu8vJuA", IsManaged = true, IsAutoGenerated = true)]
		public ElementumComponentsManager_C ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX;
		
		#region Constructor
		/// <summary>
		/// Stores each argument as given, with no checks; every field parameter defaults to null,
		/// so an instance built from only context and identity needs __Create__ or
		/// __CreateDefault__ before its operations are used.
		/// </summary>
		public Layout_C(VL.Core.NodeContext __context__, uint __identity__, Context_C Context = null, IElementum_I Me = null, string Element = null, IElementum_I Parent = null, Version_C Graph_Version = null, VL.Core.NodeContext Node_Context = null, Spread<IComponent_I> __pin_group_Input_UNqLVOv4RUCMscauICacON = null, Spread<object> __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 = null, Spread<IEnumerable<IComponent_I>> __pin_group_Input_E2lZwWF09ovOn20gkAxYJG = null, Version_C Version_MAxEw0JIFaZOXJmtG0Q6Jh = null, VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Spread<IElementum_I>>, ValueTuple<Spread<IElementum_I>>> __cache_JoMESPUjcppPtznubD2A3a = null, DefaultLayoutDrawer_C DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = null, _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C LayoutableParent_Eclvimga3QUObQbs5hU9Rt = null, _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_PRmL9G17s6YO1BfRL0LEt1 = null, _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable_Tuv9EoRGi7ZNonbSom63q5 = null, _VL_Collections_.Collections.SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<IElementum_I> SequenceChanged_QUClL6AQRnMN0AWZKXShpK = null, ElementumComponentsManager_C ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = null) : base(__context__, __identity__)
		{
			this.Context = Context;
			this.Me = Me;
			this.Element = Element;
			this.Parent = Parent;
			this.Graph_Version = Graph_Version;
			this.Node_Context = Node_Context;
			this.__pin_group_Input_UNqLVOv4RUCMscauICacON = __pin_group_Input_UNqLVOv4RUCMscauICacON;
			this.__pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 = __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1;
			this.__pin_group_Input_E2lZwWF09ovOn20gkAxYJG = __pin_group_Input_E2lZwWF09ovOn20gkAxYJG;
			this.Version_MAxEw0JIFaZOXJmtG0Q6Jh = Version_MAxEw0JIFaZOXJmtG0Q6Jh;
			this.__cache_JoMESPUjcppPtznubD2A3a = __cache_JoMESPUjcppPtznubD2A3a;
			this.DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU;
			this.LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent_Eclvimga3QUObQbs5hU9Rt;
			this.Taggable_PRmL9G17s6YO1BfRL0LEt1 = Taggable_PRmL9G17s6YO1BfRL0LEt1;
			this.Hoverable_Tuv9EoRGi7ZNonbSom63q5 = Hoverable_Tuv9EoRGi7ZNonbSom63q5;
			this.SequenceChanged_QUClL6AQRnMN0AWZKXShpK = SequenceChanged_QUClL6AQRnMN0AWZKXShpK;
			this.ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX;
		}
		#endregion Constructor
		
		/// <summary>
		/// Builds an update from a name-keyed dictionary: each field takes the dictionary's value
		/// when its key is present and keeps its current value otherwise, and the full set then
		/// goes through __WITH__.
		/// </summary>
		protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
		    return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Context_C>(values, "Context", ref Context), VL.Core.CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Me", ref Me), VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Element", ref Element), VL.Core.CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Parent", ref Parent), VL.Core.CompilationHelper.GetValueOrExisting<Version_C>(values, "Graph_Version", ref Graph_Version), VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.NodeContext>(values, "Node_Context", ref Node_Context), VL.Core.CompilationHelper.GetValueOrExisting<Spread<IComponent_I>>(values, "__pin_group_Input_UNqLVOv4RUCMscauICacON", ref __pin_group_Input_UNqLVOv4RUCMscauICacON), VL.Core.CompilationHelper.GetValueOrExisting<Spread<object>>(values, "__pin_group_Tag_PRkZ5F92l3IJ3WdBZ9MWm6", ref __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1), VL.Core.CompilationHelper.GetValueOrExisting<Spread<IEnumerable<IComponent_I>>>(values, "__pin_group_Input_E2lZwWF09ovOn20gkAxYJG", ref __pin_group_Input_E2lZwWF09ovOn20gkAxYJG), VL.Core.CompilationHelper.GetValueOrExisting<Version_C>(values, "Version_MAsJa3TMCmPWFMtjK3G8Jk", ref Version_MAxEw0JIFaZOXJmtG0Q6Jh), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Spread<IElementum_I>>, ValueTuple<Spread<IElementum_I>>>>(values, "__cache_JoMESPUjcppPtznubD2A3a", ref __cache_JoMESPUjcppPtznubD2A3a), VL.Core.CompilationHelper.GetValueOrExisting<DefaultLayoutDrawer_C>(values, "DefaultLayoutDrawer_LBmI6yGSnpuVCU92tPFIBN", ref DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C>(values, "LayoutableParent_Ecfrzsjf9DRExIdk1nC4Hd", ref LayoutableParent_Eclvimga3QUObQbs5hU9Rt), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W>(values, "Taggable_PRkZ5F92l3IJ3WdBZ9MWm6", ref Taggable_PRmL9G17s6YO1BfRL0LEt1), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(values, "Hoverable_Tuw6VtJDe9DBhhaSyt01l4", ref Hoverable_Tuv9EoRGi7ZNonbSom63q5), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Collections_.Collections.SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<IElementum_I>>(values, "SequenceChanged_QUAzK9RYYsMK6IWZBBJupG", ref SequenceChanged_QUClL6AQRnMN0AWZKXShpK), VL.Core.CompilationHelper.GetValueOrExisting<ElementumComponentsManager_C>(values, "ElementumComponentsManager_EaOOdpLbpjgFD8obu8vJuA", ref ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX));
		}

		/// <summary>
		/// Internal WITH method
		/// </summary>
		internal Layout_C __WITH__(Context_C Context, IElementum_I Me, string Element, IElementum_I Parent, Version_C Graph_Version, VL.Core.NodeContext Node_Context, Spread<IComponent_I> __pin_group_Input_UNqLVOv4RUCMscauICacON, Spread<object> __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1, Spread<IEnumerable<IComponent_I>> __pin_group_Input_E2lZwWF09ovOn20gkAxYJG, Version_C Version_MAxEw0JIFaZOXJmtG0Q6Jh, VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Spread<IElementum_I>>, ValueTuple<Spread<IElementum_I>>> __cache_JoMESPUjcppPtznubD2A3a, DefaultLayoutDrawer_C DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU, _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C LayoutableParent_Eclvimga3QUObQbs5hU9Rt, _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_PRmL9G17s6YO1BfRL0LEt1, _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable_Tuv9EoRGi7ZNonbSom63q5, _VL_Collections_.Collections.SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<IElementum_I> SequenceChanged_QUClL6AQRnMN0AWZKXShpK, ElementumComponentsManager_C ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX)
		{
		    // In an immutable context this object is never changed in place; either it is returned
		    // unchanged or a new instance is made.
		    if (base.__GetContext__().IsImmutable)
		    {
		        // Every field is compared by reference except Element, where the string operator
		        // compares contents; if nothing differs the same instance comes back, so a no-op
		        // update allocates nothing.
		        if ((object)Context == (object)this.Context && (object)Me == (object)this.Me && Element == this.Element && (object)Parent == (object)this.Parent && (object)Graph_Version == (object)this.Graph_Version && (object)Node_Context == (object)this.Node_Context && (object)__pin_group_Input_UNqLVOv4RUCMscauICacON == (object)this.__pin_group_Input_UNqLVOv4RUCMscauICacON && (object)__pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 == (object)this.__pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 && (object)__pin_group_Input_E2lZwWF09ovOn20gkAxYJG == (object)this.__pin_group_Input_E2lZwWF09ovOn20gkAxYJG && (object)Version_MAxEw0JIFaZOXJmtG0Q6Jh == (object)this.Version_MAxEw0JIFaZOXJmtG0Q6Jh && (object)__cache_JoMESPUjcppPtznubD2A3a == (object)this.__cache_JoMESPUjcppPtznubD2A3a && (object)DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU == (object)this.DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU && (object)LayoutableParent_Eclvimga3QUObQbs5hU9Rt == (object)this.LayoutableParent_Eclvimga3QUObQbs5hU9Rt && (object)Taggable_PRmL9G17s6YO1BfRL0LEt1 == (object)this.Taggable_PRmL9G17s6YO1BfRL0LEt1 && (object)Hoverable_Tuv9EoRGi7ZNonbSom63q5 == (object)this.Hoverable_Tuv9EoRGi7ZNonbSom63q5 && (object)SequenceChanged_QUClL6AQRnMN0AWZKXShpK == (object)this.SequenceChanged_QUClL6AQRnMN0AWZKXShpK && (object)ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX == (object)this.ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX)
		        {
		            return this;
		        }
		        // Any difference yields a new instance that shares this object's context and
		        // identity but holds the new field values.
		        return new Layout_C(base.__GetContext__(), base.__GetIdentity__(), Context, Me, Element, Parent, Graph_Version, Node_Context, __pin_group_Input_UNqLVOv4RUCMscauICacON, __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1, __pin_group_Input_E2lZwWF09ovOn20gkAxYJG, Version_MAxEw0JIFaZOXJmtG0Q6Jh, __cache_JoMESPUjcppPtznubD2A3a, DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU, LayoutableParent_Eclvimga3QUObQbs5hU9Rt, Taggable_PRmL9G17s6YO1BfRL0LEt1, Hoverable_Tuv9EoRGi7ZNonbSom63q5, SequenceChanged_QUClL6AQRnMN0AWZKXShpK, ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX);
		    }
		    // In a mutable context, which both Create and CreateDefault request, the fields are
		    // overwritten in place and this instance is returned.
		    this.Context = Context;
		    this.Me = Me;
		    this.Element = Element;
		    this.Parent = Parent;
		    this.Graph_Version = Graph_Version;
		    this.Node_Context = Node_Context;
		    this.__pin_group_Input_UNqLVOv4RUCMscauICacON = __pin_group_Input_UNqLVOv4RUCMscauICacON;
		    this.__pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 = __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1;
		    this.__pin_group_Input_E2lZwWF09ovOn20gkAxYJG = __pin_group_Input_E2lZwWF09ovOn20gkAxYJG;
		    this.Version_MAxEw0JIFaZOXJmtG0Q6Jh = Version_MAxEw0JIFaZOXJmtG0Q6Jh;
		    this.__cache_JoMESPUjcppPtznubD2A3a = __cache_JoMESPUjcppPtznubD2A3a;
		    this.DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU;
		    this.LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent_Eclvimga3QUObQbs5hU9Rt;
		    this.Taggable_PRmL9G17s6YO1BfRL0LEt1 = Taggable_PRmL9G17s6YO1BfRL0LEt1;
		    this.Hoverable_Tuv9EoRGi7ZNonbSom63q5 = Hoverable_Tuv9EoRGi7ZNonbSom63q5;
		    this.SequenceChanged_QUClL6AQRnMN0AWZKXShpK = SequenceChanged_QUClL6AQRnMN0AWZKXShpK;
		    this.ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX;
		    return this;
		}
		
		/// <summary>
		/// Node Create
		/// </summary>
		[VL.Core.CompilerServices.CreateNew()]
		public static Layout_C Create(VL.Core.NodeContext Node_Context_In, IEnumerable<IComponent_I> Initial_Components_In)
		{
		    // Forces a mutable context, so later operations update this instance in place instead
		    // of copying it through __WITH__.
		    Node_Context_In = Node_Context_In.WithIsImmutable(false);
		    // Each created layout gets a fresh identity, so two layouts made from the same context
		    // remain distinct objects.
		    Layout_C result = new Layout_C(Node_Context_In, VL.Core.VLObject.NewIdentity());
		    return result.__Create__(Node_Context_In, Initial_Components_In);
		}
		
		/// <summary>
		/// Node Create
		/// </summary>
		public Layout_C __Create__(VL.Core.NodeContext Node_Context_In, IEnumerable<IComponent_I> Initial_Components_In)
		{
		    // Throws InsufficientExecutionStackException when the stack is close to exhausted,
		    // before any sub-component is built.
		    System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
		    // Every field first gets a type default, so none is left null if a later step throws;
		    // the real components replace these below.
		    Context = null;
		    Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Element = ""; //Instanzvariable wird mit Typdefault INITalisiert.
		    Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Graph_Version = Version_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Node_Context = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H(); //Instanzvariable wird mit Typdefault INITalisiert.
		    __pin_group_Input_UNqLVOv4RUCMscauICacON = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IComponent_I>();
		    __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<object>();
		    __pin_group_Input_E2lZwWF09ovOn20gkAxYJG = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IEnumerable<IComponent_I>>();
		    Version_MAxEw0JIFaZOXJmtG0Q6Jh = Version_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    __cache_JoMESPUjcppPtznubD2A3a = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<Spread<IElementum_I>>, ValueTuple<Spread<IElementum_I>>, Layout_C.__WITNESS__>();
		    DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = DefaultLayoutDrawer_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Taggable_PRmL9G17s6YO1BfRL0LEt1 = _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Hoverable_Tuv9EoRGi7ZNonbSom63q5 = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    SequenceChanged_QUClL6AQRnMN0AWZKXShpK = _VL_Collections_.Collections.SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<IElementum_I>.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		
		    // Reads the static slots set by the static constructor: name "Layout", hover off, tag
		    // "Layout" and a zero size.
		    string element0 = __slot_S5zSjrW2T1QNPY4PE4dNOR;
		    bool enableHover0 = __slot_VfLbHVadFDpQZD85HC96Xg;
		    string tag0 = __slot_CujUxhTCDD7PPP2vv7lLVO;
		    Vector2 size0 = __slot_HQvOpWR2GmcQI9es9DWGf6;
		    
		    // Stored before the sub-components are built, so GetNodeContext_ returns the mutable
		    // context made in Create.
		    Node_Context = Node_Context_In;
		    Vector2 position0 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
		    VL.Lib.Mathematics.RectangleAnchor anchor0 = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
		    Stride.Core.Mathematics.RectangleF bounds0;
		    // Joins the default position, the slot size and the default anchor into the rectangle
		    // the layout parent starts with.
		    VL.Lib.Mathematics.RectangleNodes.Join(ref position0, ref size0, anchor0, out bounds0);
		    // Each sub-component gets its own sub-context derived from Node_Context_In with a
		    // fixed id, so each one is addressed separately under this node.
		    _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C LayoutableParent0 = _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C.Create(Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "Ecfrzsjf9DRExIdk1nC4Hd", 198999u, typeof(Layout_C.__WITNESS__)), bounds0);
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent0;
		    IComponent_I layoutComponent = LayoutableParent0;
		
		    VL.Core.NodeContext styleableContext = Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "MSsxaJDA8iIQFtsgHTFVxz", 198929u, typeof(Layout_C.__WITNESS__));
		    ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> styleProperties = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>();
		    // The style component starts with an empty property dictionary and lives only in the
		    // component list; no field of this class holds it.
		    IComponent_I styleComponent = _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C.Create(styleableContext, styleProperties);
		
		    DefaultLayoutDrawer_C defaultLayoutDrawer0 = DefaultLayoutDrawer_C.Create(Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "LBmI6yGSnpuVCU92tPFIBN", 198950u, typeof(Layout_C.__WITNESS__)));
		    DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = defaultLayoutDrawer0;
		    IComponent_I drawerComponent = defaultLayoutDrawer0;
		
		    _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable0 = _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W.Create(Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "PRkZ5F92l3IJ3WdBZ9MWm6", 199128u, typeof(Layout_C.__WITNESS__)));
		    Taggable_PRmL9G17s6YO1BfRL0LEt1 = Taggable0;
		    // Builds a one-item tag spread, seeded with the previous pin-group spread and a count
		    // of one, then stores the committed result back in that pin group.
		    VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<object> tagBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<object>(__pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1, 1);
		    tagBuilder.Add(tag0);
		    Spread<object> tags0 = tagBuilder.Commit();
		    __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 = tags0;
		    // SetTags returns the updated taggable, which replaces the field; the component given
		    // to the manager comes from GetComponent on that updated value, not on Taggable0.
		    var taggable1 = Taggable0.SetTags(tags0);
		    Taggable_PRmL9G17s6YO1BfRL0LEt1 = taggable1;
		    IComponent_I tagComponent;
		    Taggable_PRmL9G17s6YO1BfRL0LEt1 = taggable1.GetComponent(out tagComponent);
		
		    _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable0 = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.Create(Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "Tuw6VtJDe9DBhhaSyt01l4", 199184u, typeof(Layout_C.__WITNESS__)));
		    Hoverable_Tuv9EoRGi7ZNonbSom63q5 = Hoverable0;
		    // The hover flag follows the static slot, which is false unless changed, so a created
		    // layout is not hoverable by default.
		    var hoverable1 = Hoverable0.SetIsHoverable(enableHover0);
		    Hoverable_Tuv9EoRGi7ZNonbSom63q5 = hoverable1;
		    IComponent_I hoverComponent = hoverable1;
		
		    // The five built-in components are added in a fixed order: layout, style, drawer, tag,
		    // hover; the builder is seeded with the previous pin-group spread and a count of five.
		    VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<IComponent_I> componentBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IComponent_I>(__pin_group_Input_UNqLVOv4RUCMscauICacON, 5);
		    componentBuilder.Add(layoutComponent);
		    componentBuilder.Add(styleComponent);
		    componentBuilder.Add(drawerComponent);
		    componentBuilder.Add(tagComponent);
		    componentBuilder.Add(hoverComponent);
		    Spread<IComponent_I> ownComponents = componentBuilder.Commit();
		    __pin_group_Input_UNqLVOv4RUCMscauICacON = ownComponents;
		    Spread<IComponent_I> ownComponentsList;
		    _VL_Collections_.Collections.Spread._Operations_.Cons<IComponent_I>(ownComponents, out ownComponentsList);
		    // Two lists are concatenated so the built-in components come before
		    // Initial_Components_In; with two initial components the manager sees the five
		    // built-ins first, then those two.
		    VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<IEnumerable<IComponent_I>> componentListsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IEnumerable<IComponent_I>>(__pin_group_Input_E2lZwWF09ovOn20gkAxYJG, 2);
		    componentListsBuilder.Add(ownComponentsList);
		    componentListsBuilder.Add(Initial_Components_In);
		    Spread<IEnumerable<IComponent_I>> componentLists = componentListsBuilder.Commit();
		    __pin_group_Input_E2lZwWF09ovOn20gkAxYJG = componentLists;
		    Spread<IComponent_I> allComponents;
		    _VL_Collections_.Collections.Spread._Operations_.Concat<IComponent_I>(componentLists, out allComponents);
		    // The manager is created with the full concatenated set; later component changes go
		    // through this manager rather than through the pin groups.
		    ElementumComponentsManager_C ElementumComponentsManager0 = ElementumComponentsManager_C.Create(Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "EaOOdpLbpjgFD8obu8vJuA", 199354u, typeof(Layout_C.__WITNESS__)), allComponents);
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager0;
		
		    VL.Core.NodeContext contextNodeContext = Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "JCkZ8IiezTlDTPd9HkBQhe", 198537u, typeof(Layout_C.__WITNESS__));
		    // The context gets a fresh default manager of its own, not one shared with other
		    // elements.
		    _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C manager0 = _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C.CreateDefault();
		    Context = Context_C.Create(contextNodeContext, manager0);
		    // Parent and Me share one default elementum until SetParent_ or SetMe_ replaces them.
		    IElementum_I defaultElementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
		    Parent = defaultElementum;
		    Me = defaultElementum;
		    Element = element0;
		    // One Version_C is stored in both version fields; that shared object ties SetInput's
		    // bump to the value GetGraphVersion_ reads.
		    Version_C Version0 = Version_C.Create(Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "MAsJa3TMCmPWFMtjK3G8Jk", 198508u, typeof(Layout_C.__WITNESS__)));
		    Version_MAxEw0JIFaZOXJmtG0Q6Jh = Version0;
		    Graph_Version = Version0;
		    SequenceChanged_QUClL6AQRnMN0AWZKXShpK = _VL_Collections_.Collections.SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<IElementum_I>.Create(Node_Context_In.CreateSubContext("J0oGGXfZl1QNA2Nk4WSDP5", "QUAzK9RYYsMK6IWZBBJupG", 199299u, typeof(Layout_C.__WITNESS__)));
		    return this;
		}
		
		#region Operation
		/// <summary>
		/// Reads only the cache; before any SetInput it yields the default output the cache region
		/// was created with.
		/// </summary>
		public Layout_C GetChildren_(out Spread<IElementum_I> Children_Out)
		{
		    var outputs = __cache_JoMESPUjcppPtznubD2A3a.Outputs;
		    var Children = outputs.Item1;
		    Children_Out = Children;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// The manager returns an updated instance along with the dictionary, and that instance
		/// replaces the field.
		/// </summary>
		public Layout_C GetComponents_(out ImmutableDictionary<string, IComponent_I> Components_Out)
		{
		    var manager = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX;
		    var updated = manager.GetComponents(out Components_Out);
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = updated;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// The graph version is the larger of this element's own version and the highest child
		/// graph version. Example: own 3 with children at 5 and 7 gives 7; own 9 with the same
		/// children gives 9.
		/// </summary>
		public Layout_C GetGraphVersion_(out long Graph_Version_Out)
		{
		    long ownVersion;
		    Version_MAxEw0JIFaZOXJmtG0Q6Jh = Version_MAxEw0JIFaZOXJmtG0Q6Jh.GetVersion(out ownVersion);
		    long childrenVersion;
		    // Each child is queried inside a using scope, so this node's context is current only
		    // while that child answers.
		    _VL_Collections_.Collections.Sequence._Operations_.Max_Selector<Spread<IElementum_I>, IElementum_I, long, Layout_C.__WITNESS__>(__cache_JoMESPUjcppPtznubD2A3a.Outputs.Item1, new Func<IElementum_I, long>((IElementum_I child) =>
		    			{
		    			    using (base.__GetContext__().MakeCurrent())
		    			    {
		    			        long childVersion;
		    			        child.GetGraphVersion(out childVersion);
		    			        return childVersion;
		    			    }
		    			}), out childrenVersion);
		    long maxVersion;
		    // The generic Max relies on the witness's strict greater-than for long; when both
		    // versions are equal either value is the result.
		    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<long, Layout_C.__WITNESS__>(ownVersion, childrenVersion, out maxVersion);
		    Graph_Version_Out = maxVersion;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// A plain store; neither the layout parent nor the manager is told about the new context.
		/// </summary>
		public Layout_C SetContext_(Context_C Context_In)
		{
		    var context1 = Context_In;
		    Context = context1;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C GetContext_(out Context_C Context_Out)
		{
		    var context0 = Context;
		    Context_Out = context0;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Stores Me, then forwards it to the components manager with the flag set to true; the
		/// manager's returned value replaces the field.
		/// </summary>
		public Layout_C SetMe_(IElementum_I Me_In)
		{
		    var me1 = Me_In;
		    Me = me1;
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX.SetMe(Me_In, true);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C GetMe_(out IElementum_I Me_Out)
		{
		    var me0 = Me;
		    Me_Out = me0;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Same maximum rule as GetGraphVersion_, but with component versions: this element's own
		/// comes from the manager and each child reports its own. Example: own 2 and children at 4
		/// and 1 gives 4.
		/// </summary>
		public Layout_C GetComponentsVersion_(out long Components_Version_Out)
		{
		    long ownVersion;
		    // The manager returns an updated instance alongside the version, and that instance
		    // replaces the field.
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX.GetComponentsVersion(out ownVersion);
		    long childrenVersion;
		    _VL_Collections_.Collections.Sequence._Operations_.Max_Selector<Spread<IElementum_I>, IElementum_I, long, Layout_C.__WITNESS__>(__cache_JoMESPUjcppPtznubD2A3a.Outputs.Item1, new Func<IElementum_I, long>((IElementum_I child) =>
		    			{
		    			    using (base.__GetContext__().MakeCurrent())
		    			    {
		    			        long childVersion;
		    			        child.GetComponentsVersion(out childVersion);
		    			        return childVersion;
		    			    }
		    			}), out childrenVersion);
		    long maxVersion;
		    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<long, Layout_C.__WITNESS__>(ownVersion, childrenVersion, out maxVersion);
		    Components_Version_Out = maxVersion;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C SetParent_(IElementum_I Parent_In)
		{
		    var parent1 = Parent_In;
		    Parent = parent1;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C GetParent_(out IElementum_I Parent_Out)
		{
		    var parent0 = Parent;
		    Parent_Out = parent0;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C GetElement_(out System.String Element_Out)
		{
		    var element0 = Element;
		    Element_Out = element0;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C SetElement_(System.String Element_In)
		{
		    var element1 = Element_In;
		    Element = element1;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Reads the layout version straight from the layout parent through its ILayoutComponent_I
		/// view; the layout parent field is not reassigned here.
		/// </summary>
		public Layout_C GetLayoutVersion(out long Layout_Version_Out)
		{
		    long layoutVersion;
		    ((_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I)LayoutableParent_Eclvimga3QUObQbs5hU9Rt).GetLayoutVersion(out layoutVersion);
		    Layout_Version_Out = layoutVersion;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C GetNodeContext_(out VL.Core.NodeContext Node_Context_Out)
		{
		    var node_Context0 = Node_Context;
		    Node_Context_Out = node_Context0;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Only the layout parent changes; Size_In carries a serialized default of 1, 1 for callers
		/// that leave it unset.
		/// </summary>
		public Layout_C SetPositionSize(Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Vector2 Size_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In)
		{
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent_Eclvimga3QUObQbs5hU9Rt.SetPositionSize(Position_In, Size_In, Anchor_In);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// The technique goes to the layout parent together with its editor, and to the drawer, so
		/// that layout and drawing use the same technique; both returned values replace their
		/// fields.
		/// </summary>
		public Layout_C SetLayoutTechnique(_VL_Elementa_Component_Layout_.Elementa.Component.Layout.ILayoutTechnique_I Layout_Technique_In, _VL_Elementa_Component_Layout_.Elementa.Component.Layout.ILayoutTechniqueEditor_I Layout_Technique_Editor_In)
		{
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent_Eclvimga3QUObQbs5hU9Rt.SetLayoutTechnique(Layout_Technique_In, Layout_Technique_Editor_In);
		    DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU.SetLayoutTechnique(Layout_Technique_In);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Padding goes only to the layout parent; the serialized default is 0.
		/// </summary>
		public Layout_C SetPadding([VL.Core.CompilerServices.SerializedDefaultValue("0", false)] Spread<System.Single> Padding_In)
		{
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent_Eclvimga3QUObQbs5hU9Rt.SetPadding(Padding_In);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Forwarded to the layout parent; the serialized default is true.
		/// </summary>
		public Layout_C SetConsiderChildrenLayoutVersion([VL.Core.CompilerServices.SerializedDefaultValue("True", false)] System.Boolean Consider_Children_Layout_Version_In)
		{
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent_Eclvimga3QUObQbs5hU9Rt.SetConsiderChildrenLayoutVersion(Consider_Children_Layout_Version_In);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Clipping is a drawing setting, so only the drawer receives it.
		/// </summary>
		public Layout_C SetClipElementaLayer(System.Boolean Clip_Elementa_Layer_In)
		{
		    DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU.SetClipElementaLayer(Clip_Elementa_Layer_In);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Helper flag, color and content-bounds flag all go to the drawer; the content-bounds flag
		/// has a serialized default of true.
		/// </summary>
		public Layout_C SetHelper(System.Boolean Enable_Helper_In, Stride.Core.Mathematics.Color4 Helper_Color_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] System.Boolean Enable_Content_Bounds_Helper_In)
		{
		    DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU.SetHelper(Enable_Helper_In, Helper_Color_In, Enable_Content_Bounds_Helper_In);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Main entry for children: it detects change, filters and caches the input, bumps the
		/// graph version on change, and then pushes the children to the layout parent and the
		/// manager.
		/// </summary>
		public Layout_C SetInput(Spread<IElementum_I> Input_In)
		{
		    // Captured before the cache work, so the bump below lands on the version object shared
		    // with the managed version field.
		    var version = Graph_Version;
		    bool changed;
		    // Compares the new input with the previous one; its second output is discarded.
		    SequenceChanged_QUClL6AQRnMN0AWZKXShpK = SequenceChanged_QUClL6AQRnMN0AWZKXShpK.Update<Spread<IElementum_I>>(Input_In, out changed, out _);
		    var cache = __cache_JoMESPUjcppPtznubD2A3a;
		    var inputs = ValueTuple.Create(Input_In);
		    var outputs = cache.Outputs;
		    // Recomputes when either the sequence detector or the cache reports a change;
		    // otherwise the outputs from the last recompute are kept.
		    if (changed || cache.InputsChanged(inputs))
		    {
		        // Reuses the cache's state object, or creates one on the first recompute.
		        object state = cache.State ?? new object();
		        Spread<IElementum_I> children0;
		        // Keeps only elements that are not the default elementum, in their input order: an
		        // input of [a, default, b] yields [a, b], and an all-default input yields no
		        // children.
		        _VL_Collections_.Collections.Spread._Operations_.Where<IElementum_I>(Input_In, new Func<IElementum_I, int, bool>((IElementum_I element, int index) =>
		        			{
		        			    using (base.__GetContext__().MakeCurrent())
		        			    {
		        			        bool isNotDefault;
		        			        _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(element, out isNotDefault, out _);
		        			        return isNotDefault;
		        			    }
		        			}), out children0);
		        // Bumped only on a recompute, so repeating the same input leaves the graph version
		        // unchanged.
		        version.IncVersion();
		        outputs = ValueTuple.Create(children0);
		        // Stores the new inputs and filtered outputs; the returned cache replaces the
		        // local and is written to the field below.
		        cache = cache.Update(inputs, base.__GetContext__().IsImmutable, false, state, outputs);
		    }
		    else
		    {
		        // Records the inputs while keeping the previous outputs.
		        cache.Update(inputs, base.__GetContext__().IsImmutable, false);
		    }
		    // Children are pushed to the layout parent and the manager on every call, whether or
		    // not they changed, and both returned values replace their fields.
		    var children = outputs.Item1;
		    __cache_JoMESPUjcppPtznubD2A3a = cache;
		    IEnumerable<IElementum_I> childrenEnumerable = children;
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = LayoutableParent_Eclvimga3QUObQbs5hU9Rt.SetChildren(childrenEnumerable);
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX.SetChildren(true, children);
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		/// <summary>
		/// Hands the caller-supplied components to the manager; its change flag is ignored and the
		/// returned manager replaces the field.
		/// </summary>
		public Layout_C SetExternalComponents(Spread<IComponent_I> Components_In)
		{
		    var manager = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX;
		    var updated = manager.SetExternalComponents(Components_In, out bool _);
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = updated;
		    return this;
		}
		
		#endregion Operation
		
		#region Operation
		public Layout_C GetComponentsManager_(out ElementumComponentsManager_C Components_Manager_Out)
		{
		    var components_Manager0 = ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX;
		    Components_Manager_Out = components_Manager0;
		    return this;
		}
		
		#endregion Operation
		
		/// <summary>
		/// Returns a default instance of Layout
		/// </summary>
		/// <returns>a default instance of Layout</returns>
		[VL.Core.CompilerServices.CreateDefault()]
		public static Layout_C CreateDefault()
		{
		    // Uses the current node context made mutable and a fresh identity, then fills
		    // placeholders; no sub-components are built.
		    var result = new Layout_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
		    return result.__CreateDefault__();
		}
		
		/// <summary>
		/// Node CreateDefault
		/// </summary>
		public Layout_C __CreateDefault__()
		{
		    // Placeholders only: no sub-contexts, no layout parent bounds and no built-in
		    // components in the manager, and Context stays null, so GetContext_ yields null.
		    Context = null;
		    Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Element = ""; //Instanzvariable wird mit Typdefault INITalisiert.
		    Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Graph_Version = Version_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Node_Context = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H(); //Instanzvariable wird mit Typdefault INITalisiert.
		    __pin_group_Input_UNqLVOv4RUCMscauICacON = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IComponent_I>();
		    __pin_group_Tag_PRmL9G17s6YO1BfRL0LEt1 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<object>();
		    __pin_group_Input_E2lZwWF09ovOn20gkAxYJG = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IEnumerable<IComponent_I>>();
		    Version_MAxEw0JIFaZOXJmtG0Q6Jh = Version_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    __cache_JoMESPUjcppPtznubD2A3a = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<Spread<IElementum_I>>, ValueTuple<Spread<IElementum_I>>, Layout_C.__WITNESS__>();
		    DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU = DefaultLayoutDrawer_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    LayoutableParent_Eclvimga3QUObQbs5hU9Rt = _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableParent_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Taggable_PRmL9G17s6YO1BfRL0LEt1 = _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    Hoverable_Tuv9EoRGi7ZNonbSom63q5 = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    SequenceChanged_QUClL6AQRnMN0AWZKXShpK = _VL_Collections_.Collections.SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<IElementum_I>.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX = ElementumComponentsManager_C.CreateDefault(); //Instanzvariable wird mit Typdefault INITalisiert.
		    return this;
		}
		
		#region dispose
		/// <summary>
		/// Makes this node's context current before running the public Dispose.
		/// </summary>
		void System.IDisposable.Dispose()
		{
		    base.__GetContext__().MakeCurrent();
		    Dispose();
		}
		public void Dispose()
		{
		    // Disposes the managed sub-objects through SafeDispose. Context, Me, Parent and
		    // Node_Context are not disposed here, and Graph_Version is covered only when it shares
		    // the managed version object.
		    VL.Core.CompilationHelper.SafeDispose(Version_MAxEw0JIFaZOXJmtG0Q6Jh);
		    VL.Core.CompilationHelper.SafeDispose(__cache_JoMESPUjcppPtznubD2A3a);
		    VL.Core.CompilationHelper.SafeDispose(DefaultLayoutDrawer_LBdE7nBFlcnNSZ92fPCJZU);
		    VL.Core.CompilationHelper.SafeDispose(LayoutableParent_Eclvimga3QUObQbs5hU9Rt);
		    VL.Core.CompilationHelper.SafeDispose(Taggable_PRmL9G17s6YO1BfRL0LEt1);
		    VL.Core.CompilationHelper.SafeDispose(Hoverable_Tuv9EoRGi7ZNonbSom63q5);
		    VL.Core.CompilationHelper.SafeDispose(SequenceChanged_QUClL6AQRnMN0AWZKXShpK);
		    VL.Core.CompilationHelper.SafeDispose(ElementumComponentsManager_EaUJofWdwalML4cwd4oDpX);
		}
		#endregion dispose
		
		#region StaticInitializers
		/// <summary>
		/// Static slots read by __Create__ for the initial name, tag, hover flag and size of every
		/// created layout.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 198646u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "S5zSjrW2T1QNPY4PE4dNOR")]
		public static string __slot_S5zSjrW2T1QNPY4PE4dNOR;
		[VL.Core.ElementAttribute(TracingId = 199167u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "CujUxhTCDD7PPP2vv7lLVO")]
		public static string __slot_CujUxhTCDD7PPP2vv7lLVO;
		[VL.Core.ElementAttribute(TracingId = 199222u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "VfLbHVadFDpQZD85HC96Xg")]
		public static bool __slot_VfLbHVadFDpQZD85HC96Xg;
		[VL.Core.ElementAttribute(TracingId = 199681u, DocumentId = "J0oGGXfZl1QNA2Nk4WSDP5", PersistentId = "HQvOpWR2GmcQI9es9DWGf6")]
		public static Vector2 __slot_HQvOpWR2GmcQI9es9DWGf6;
		/// <summary>
		/// Runs once per type, before __Create__ reads the slots.
		/// </summary>
		static Layout_C()
		{
		    __slot_S5zSjrW2T1QNPY4PE4dNOR = "Layout";
		    __slot_CujUxhTCDD7PPP2vv7lLVO = "Layout";
		    __slot_VfLbHVadFDpQZD85HC96Xg = false;
		    // Parses the text "0, 0" into a zero Vector2, which becomes the initial size passed
		    // into the bounds.
		    __slot_HQvOpWR2GmcQI9es9DWGf6 = VL.Core.CompilationHelper.DeserializeString<Vector2>("0, 0");
		}
		#endregion StaticInitializers
		
		#region Witness
		/// <summary>
		/// Supplies the adaptive implementations used by the generic operations of this class.
		/// </summary>
		private struct __WITNESS__:
			   _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<Spread<IElementum_I>>>,
			   _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Spread<IElementum_I>>,
			   _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<System.Int64>,
			   _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Int64>
		{
			/// <summary>
			/// Default output tuple for the cache region, wrapping a default spread of children.
			/// </summary>
			public void CreateDefault(out System.ValueTuple<Spread<IElementum_I>> Output_Out)
			{
			    var Output0 = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<Spread<IElementum_I>, __WITNESS__>();
			    Output_Out = Output0;
			}
			/// <summary>
			/// Default children spread, used where the cache or the generic operations need an
			/// initial value.
			/// </summary>
			public void CreateDefault(out Spread<IElementum_I> Output_Out)
			{
			    var Output_out_0 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IElementum_I>();
			    Output_Out = Output_out_0;
			}
			/// <summary>
			/// Strict greater-than for long, used by the Max operations in both version getters;
			/// equal inputs give false.
			/// </summary>
			public void OperatorGreater(long Input_In, long Input_2_In, out bool Result_Out)
			{
			    var Result0 = Input_In > Input_2_In;
			    Result_Out = Result0;
			}
			/// <summary>
			/// Default long, which is 0, used where the generic operations need a starting value.
			/// </summary>
			public void CreateDefault(out long Output_Out)
			{
			    _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<long>(out long Output_out_0);
			    Output_Out = Output_out_0;
			}
		}
		#endregion Witness
	}
	#endregion Element
	
}

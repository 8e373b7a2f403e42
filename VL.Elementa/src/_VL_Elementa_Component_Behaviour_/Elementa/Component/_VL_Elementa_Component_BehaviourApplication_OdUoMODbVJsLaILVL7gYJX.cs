/*
 * Defines two VL node classes in one namespace. The first holds no state, and all its methods
 * return the same instance. Behaviour_C is an Elementa component that keeps its current IState_I
 * inside a shared State_Reference and replaces it with states made by two factory delegates,
 * Idle_State_Create and Focused_State_Create. Create installs the delegates, a new reference
 * holding a default state, a default Elementum and Enable = true. SetElementum_ or Initialize then
 * writes the idle factory's state into the reference, and GoToFocus hands the focused factory to
 * GoToState. Update and ProcessNotification_ forward to the current state only while Enable is
 * true, and the explicit IComponent_I members make the node context current before delegating to
 * the underscore-suffixed methods.
 */
using System;

namespace _VL_Elementa_Component_Behaviour_.Elementa.Component
{
  /// <summary>
  /// Node class with no fields. Creation, update and the With path give back the receiving instance
  /// unchanged, so identity never changes after Create or CreateDefault.
  /// </summary>
  [Serializable]
  [VL.Core.ElementAttribute(TracingId=201391, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="OdUoMODbVJsLaILVL7gYJX")]
  public class VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX : VL.Core.VLObject, IDisposable { 
    /// <summary>
    /// Only hands the node context and identity to the VLObject base; there is nothing else to
    /// initialise.
    /// </summary>
    public VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX(VL.Core.NodeContext __context__,uint __identity__) : base(__context__,__identity__) {
 
    }
    /// <summary>
    /// The values dictionary is ignored because the class has no fields to copy or overwrite, so
    /// every With request resolves to this instance.
    /// </summary>
    protected sealed override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string,global::System.Object> values)
    {
      return __WITH__();
    }
    internal VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX __WITH__() {
      bool isImmutable0 = __GetContext__().IsImmutable;
      return this;
    }
  
    /// <summary>
    /// Pairs a fresh identity from VLObject.NewIdentity with the caller's context, then finishes
    /// through __Create__, which returns the same object.
    /// </summary>
    [VL.Core.CompilerServices.CreateNew()]
    public static VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX Create(VL.Core.NodeContext Node_Context) {
      VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX __result0__ = new VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context,VL.Core.VLObject.NewIdentity()); 
      return __result0__.__Create__(Node_Context);
    }
    public VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX __Create__(VL.Core.NodeContext Node_Context) {
      // Throws InsufficientExecutionStackException when too little stack remains, so deeply nested
      // node creation fails early instead of overflowing.
      global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
      return this;
    }
    public VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX Update() {
      return this;
    }
    /// <summary>
    /// Unlike Create, this takes VL.Core.NodeContext.Current rather than a caller-supplied context.
    /// </summary>
    [VL.Core.CompilerServices.CreateDefault()]
    public static VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault() {
      VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX __result0__ = new VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX(VL.Core.NodeContext.Current,VL.Core.VLObject.NewIdentity()); 
      return __result0__.__CreateDefault__();
    }
    public VL_Elementa_Component_BehaviourApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__() {
      return this;
    }
    /// <summary>
    /// Disposes unmanaged resources.
    /// </summary>
    public void Dispose() {
    }
    /// <summary>
    /// Makes this node's context current before running the public Dispose, whose body is empty.
    /// </summary>
    void global::System.IDisposable.Dispose()
    { 
      this.__GetContext__().MakeCurrent();
      this.Dispose();
    }
  }
}
namespace _VL_Elementa_Component_Behaviour_.Elementa.Component
{
  /// <summary>
  /// Component whose visible and interactive behaviour is whatever IState_I currently sits in
  /// State_Reference. The states are produced on demand by the two Func factories, each called with
  /// the reference and an Elementum.
  /// </summary>
  [Serializable]
  [VL.Core.ElementAttribute(TracingId=193341, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="T6bdTLpGOkcLzkVVIBItZT")]
  public class Behaviour_C : VL.Core.VLObject, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I, VL.Core.IVLObject,global::System.IDisposable { 
    /// <summary>
    /// Holds the result of the last IsIdle call: the current state as IIdleState_I, or null when
    /// the cast failed. __Create__ and __CreateDefault__ reset it to null, and the constructor and
    /// __WITH__ carry it over like any other field.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=193395, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="Q1Zk8Rt78zoMHlSVqijIdc")]
    public global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I __slot_Q1Zk8Rt78zoMHlSVqijIdc;

    /// <summary>
    /// Supplies a default IState_I through IState CreateDefault. It is used as the type argument
    /// for Reference_C.CreateDefault and for the delegate CreateDefault calls, and as the type
    /// passed when the sub-context for State_Reference is made.
    /// </summary>
    private struct __WITNESS__ : global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>
    {
      public void CreateDefault(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
      {
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I __result0__ = global::_VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
        Output_Out = __result0__; 
      }
    }
    /// <summary>
    /// Component name, set to "Behaviour" by the static constructor and returned by GetName_ and
    /// IComponent_I.GetName.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=193672, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="VxCcyIpOk2LQKawc6tylCt")]
    public static global::System.String __slot_VxCcyIpOk2LQKawc6tylCt;

    /// <summary>
    /// Set to "BehaviourComponentProcessor" by the static constructor and reported by
    /// GetRequiredProcessor_.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=193847, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="RYMuZj57Q7iMVVBcLXKAvw")]
    public static global::System.String __slot_RYMuZj57Q7iMVVBcLXKAvw;

    /// <summary>
    /// Set to true by the static constructor and reported as the Replace Internal flag by
    /// GetReplaceInternal_.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=193870, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="DL0uVEeCwczM8Zxo440Nyn")]
    public static global::System.Boolean __slot_DL0uVEeCwczM8Zxo440Nyn;

    /// <summary>
    /// Set to true by the static constructor and copied into Enable by __Create__.
    /// __CreateDefault__ does not read it, so instances from CreateDefault start with Enable false.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=193890, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="PvCs0ZVwbqAM9SeyDusc7s")]
    public static global::System.Boolean __slot_PvCs0ZVwbqAM9SeyDusc7s;

    /// <summary>
    /// Mutable cell holding the current state. Reads go through Data_ and writes through SetData.
    /// The same reference object is passed to both factories and to GoToState, so a swap made there
    /// is seen by Update, ProcessNotification_, GetLayer_ and IsIdle.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=194102, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="LrFLwz9MV7aLOwsGf3HfYA", Name="State Reference")]
    public global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;
    /// <summary>
    /// Gates only Update and ProcessNotification_. IsIdle, GetLayer_, GetCurrentState, GoToFocus,
    /// SetElementum_ and Initialize all act on the state whatever its value.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=193642, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="QMYPxbfEmCBMD6zidolhqK")]
    public global::System.Boolean Enable;
    /// <summary>
    /// The Elementum this component is attached to. It is passed to Idle_State_Create by
    /// SetElementum_ and Initialize, and GoToFocus reads its context to find the global state
    /// reference.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=193697, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="P6qZxwo6uyJMfbGq0Hn2Cl")]
    public global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
    /// <summary>
    /// Factory for the idle state, called with State_Reference and an Elementum. Its result is
    /// written into State_Reference by SetElementum_ and Initialize.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=194184, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="EZco9SVxJFjQHEcU2D2G0J", Name="Idle State Create")]
    public global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Idle_State_Create;
    /// <summary>
    /// Factory for the focused state. It is called only from the lambda GoToFocus passes to
    /// GoToState, and is exposed by GetFocusStateCreate.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=194321, DocumentId="F0hPmVCHlSOQDhubJ2Uilr", PersistentId="NnxRWt2VsKWM9HTQmui3YP", Name="Focused State Create")]
    public global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Focused_State_Create;
    /// <summary>
    /// Runs once per type before first use and fixes the four static slots that the getters and
    /// __Create__ read.
    /// </summary>
    static Behaviour_C() {
      __slot_VxCcyIpOk2LQKawc6tylCt = "Behaviour";
      __slot_RYMuZj57Q7iMVVBcLXKAvw = "BehaviourComponentProcessor";
      __slot_DL0uVEeCwczM8Zxo440Nyn = true;
      __slot_PvCs0ZVwbqAM9SeyDusc7s = true;
    }
    /// <summary>
    /// Stores every argument as given, with no checks. Each optional parameter defaults to null or
    /// false, so Create and CreateDefault construct an empty shell and fill it afterwards.
    /// </summary>
    public Behaviour_C(VL.Core.NodeContext __context__,uint __identity__,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I __slot_Q1Zk8Rt78zoMHlSVqijIdc = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I), global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default(global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>),global::System.Boolean Enable = default(global::System.Boolean),global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I),global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Idle_State_Create = default(global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>),global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Focused_State_Create = default(global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>)) : base(__context__,__identity__) {
      this.__slot_Q1Zk8Rt78zoMHlSVqijIdc = __slot_Q1Zk8Rt78zoMHlSVqijIdc;
      this.State_Reference = State_Reference;
      this.Enable = Enable;
      this.Elementum = Elementum;
      this.Idle_State_Create = Idle_State_Create;
      this.Focused_State_Create = Focused_State_Create;
    }
    /// <summary>
    /// For each field, GetValueOrExisting takes the entry named after that field from values when
    /// present and otherwise keeps the current field value. __WITH__ then decides whether to reuse,
    /// copy or mutate.
    /// </summary>
    protected sealed override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string,global::System.Object> values)
    {
      return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I>(values, "__slot_Q1Zk8Rt78zoMHlSVqijIdc", ref this.__slot_Q1Zk8Rt78zoMHlSVqijIdc), VL.Core.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "State_Reference", ref this.State_Reference), VL.Core.CompilationHelper.GetValueOrExisting<global::System.Boolean>(values, "Enable", ref this.Enable), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref this.Elementum), VL.Core.CompilationHelper.GetValueOrExisting<global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "Idle_State_Create", ref this.Idle_State_Create), VL.Core.CompilationHelper.GetValueOrExisting<global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "Focused_State_Create", ref this.Focused_State_Create));
    }
    /// <summary>
    /// Three outcomes depend on whether the node context is immutable. Immutable and unchanged
    /// returns this; immutable with any field changed returns a new instance; a mutable context
    /// overwrites the fields in place.
    /// </summary>
    internal Behaviour_C __WITH__(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I __slot_Q1Zk8Rt78zoMHlSVqijIdc, global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, global::System.Boolean Enable, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Idle_State_Create, global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Focused_State_Create) {
      bool isImmutable0 = __GetContext__().IsImmutable;
      // Reference fields are compared by identity, Enable by value, and the delegates with
      // delegate ==, which treats delegates with the same target and method list as equal.
      // Example: immutable context with only Enable flipped from true to false fails the test and
      // falls to the copy branch.
      if (isImmutable0 &&
        object.ReferenceEquals(__slot_Q1Zk8Rt78zoMHlSVqijIdc, this.__slot_Q1Zk8Rt78zoMHlSVqijIdc) &&
        object.ReferenceEquals(State_Reference, this.State_Reference) &&
        Enable == this.Enable &&
        object.ReferenceEquals(Elementum, this.Elementum) &&
        Idle_State_Create == this.Idle_State_Create &&
        Focused_State_Create == this.Focused_State_Create) {
        return this;
      }
      else if (isImmutable0) {
        // The copy keeps this object's context and identity, so it stands for the same node with
        // new field values.
        return  new Behaviour_C(__GetContext__(),__GetIdentity__(), __slot_Q1Zk8Rt78zoMHlSVqijIdc, State_Reference, Enable, Elementum, Idle_State_Create, Focused_State_Create);
      } 
      else {
        // Mutable branch, taken by objects from Create and CreateDefault because both switch the
        // context to mutable. The update is visible through every existing reference to this
        // instance.
        this.__slot_Q1Zk8Rt78zoMHlSVqijIdc = __slot_Q1Zk8Rt78zoMHlSVqijIdc;
        this.State_Reference = State_Reference;
        this.Enable = Enable;
        this.Elementum = Elementum;
        this.Idle_State_Create = Idle_State_Create;
        this.Focused_State_Create = Focused_State_Create;
        return this;
      } 
    }
  
    [VL.Core.CompilerServices.CreateNew()]
    public static global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Create(VL.Core.NodeContext Node_Context, global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Idle_State_Create_In, global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Focused_State_Create_In) {
      // Forces a mutable context, so later __WITH__ calls on this instance mutate it rather than
      // allocate copies.
      Node_Context = Node_Context.WithIsImmutable(false);
      // All optional fields start null or false; __Create__ assigns every one of them before
      // returning.
      global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C __result0__ = new global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C(Node_Context,VL.Core.VLObject.NewIdentity(), null, null, default(global::System.Boolean), null, null, null); 
      return __result0__.__Create__(Node_Context, Idle_State_Create_In, Focused_State_Create_In);
    }
    public Behaviour_C __Create__(VL.Core.NodeContext Node_Context, global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Idle_State_Create_In, global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Focused_State_Create_In) {
      // Fails early with InsufficientExecutionStackException if the stack is nearly exhausted.
      global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
      // These first assignments put placeholder defaults in every field. The block below then
      // replaces State_Reference, Elementum, both delegates and Enable, leaving only the slot
      // field's null in place.
      this.__slot_Q1Zk8Rt78zoMHlSVqijIdc = null;
      this.State_Reference = global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__WITNESS__>();
      this.Enable = default(global::System.Boolean);
      this.Elementum = global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
      this.Idle_State_Create = global::_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__WITNESS__>();
      this.Focused_State_Create = global::_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__WITNESS__>();
      /* Pin Value Initialization */{
        // This local shadows the field and takes the static true. It is written to the field only
        // at the end of the block.
        global::System.Boolean Enable = global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__slot_PvCs0ZVwbqAM9SeyDusc7s;
        {
          /* Pin _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.Idle State Create [193536] (IdleState Create (Advanced)|Behaviour Create (Advanced)). Function Pin. Node Creation */
          this.Idle_State_Create = Idle_State_Create_In;
          /* Pin _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.Focused State Create [193560] (FocusedState Create (Advanced)|Behaviour Create (Advanced)). Function Pin. Node Creation */
          this.Focused_State_Create = Focused_State_Create_In;
          // Sub-context under which the new State_Reference is created, built from the identifiers
          // given here and the __WITNESS__ type.
          VL.Core.NodeContext context0 = Node_Context.CreateSubContext("F0hPmVCHlSOQDhubJ2Uilr","S209xtv8x7fGRuHWarXKtF",194107, typeof(__WITNESS__)); 
          /* Type Assignment Expression. ST: _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I. MD: IState CreateDefault (Advanced). StateNode (Advanced) */
          global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I __node_InitValue_S210__193525__ = global::_VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault(); 
          /* Pin _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.State Reference [193473] (CreateState (Advanced)). CreateState node with default as Option Annotation */ 
          
          /* State Variable Assignment. ST: Reference_C<IState_I>. ST: Reference_C<IState_I>. */ 
          global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> __node_StateVariable_S210_193464__ = global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.Create(context0,__node_InitValue_S210__193525__);
          // The reference starts with the state from IState CreateDefault, not with a factory-made
          // state. Initialize or SetElementum_ must run before the idle factory's state is in
          // place.
          this.State_Reference = __node_StateVariable_S210_193464__;
          global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I vvalue30 = global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
          this.Elementum = vvalue30;
        // Assigned last, so Enable ends true for every instance built through Create.
        this.Enable = Enable;
        }
      
      return this;}
    }
    /// <summary>
    /// Reads Enable and State_Reference once. When enabled, it updates the current state only if
    /// that state implements IUpdateableState_I; any other state is skipped without error.
    /// </summary>
    public Behaviour_C Update() {
      bool Enable = this.Enable;
      global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = this.State_Reference;
      if (Enable) {
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I inputValue19;
        State_Reference.Data_(out inputValue19);
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I fallback = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I);
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I updateableState;
        bool isUpdateable;
        // On a failed cast, updateableState receives the fallback (default, so null) and
        // isUpdateable is false, which keeps Update from being called on it.
        _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I>((object)inputValue19, fallback, out updateableState, out isUpdateable);
        if (isUpdateable) {
          updateableState.Update();
        }
      }
      return this;
    }
    /// <summary>
    /// When Enable is false, Handled_Out is false and the state is never read. When enabled, the
    /// notification goes to the current state and its handled flag is returned; the Elementum
    /// output from the state is discarded.
    /// </summary>
    public Behaviour_C ProcessNotification_(global::VL.Lib.IO.Notifications.INotification Notification_In, out global::System.Boolean Handled_Out) {
      global::System.Boolean Enable = this.Enable;
      global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = this.State_Reference;
      global::System.Boolean result_S256 = default(global::System.Boolean);
      if (Enable) {
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I inputValue19;
        State_Reference.Data_(out inputValue19);
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_1;
        bool Output_2;
        inputValue19.ProcessNotification(Notification_In, out Output_1, out Output_2);
        result_S256 = Output_2;
      }
      else {
        result_S256 = false;
      }
      Handled_Out = result_S256;
      return this;
    }
    /// <summary>
    /// Not gated by Enable. Example: if the current state is a focused state that does not
    /// implement IIdleState_I, the cast fails, the slot field becomes null and Is_Idle_Out is
    /// false.
    /// </summary>
    public Behaviour_C IsIdle(out global::System.Boolean Is_Idle_Out) {
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I vvalue4;
      this.State_Reference.Data_(out vvalue4);
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I vvalue3 = null;
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I idleState;
      global::System.Boolean isIdle;
      _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I>((object)vvalue4, vvalue3, out idleState, out isIdle);
      // Overwrites the slot on every call, so it reflects only the state seen by the most recent
      // IsIdle.
      this.__slot_Q1Zk8Rt78zoMHlSVqijIdc = idleState;
      Is_Idle_Out = isIdle;
      return this;
    }
    /// <summary>
    /// Returns the static name, "Behaviour"; no instance state is involved.
    /// </summary>
    public Behaviour_C GetName_(out global::System.String Name_Out) {
      global::System.String _value = global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__slot_VxCcyIpOk2LQKawc6tylCt;
      Name_Out = _value;
      return this;
    }
    /// <summary>
    /// Attaching a new Elementum also resets the state. When the reference is reported assigned,
    /// the idle factory is called with the reference and the new Elementum, and its result replaces
    /// whatever state was current.
    /// </summary>
    public Behaviour_C SetElementum_(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In) {
      global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = this.State_Reference;
      global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Idle_State_Create = this.Idle_State_Create;
      // Stored before the check, so the new Elementum is kept even when State_Reference is
      // unassigned and no state is created.
      this.Elementum = Elementum_In;
      bool assigned = default(bool);
      bool unassigned = default(bool);
      VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(State_Reference, out assigned, out unassigned);
      if (assigned) {
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I vvalue29;
        // Uses the factory captured at the start of the method and the incoming Elementum_In,
        // which matches the value just stored.
        _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(Idle_State_Create,State_Reference,Elementum_In, out vvalue29);
        State_Reference.SetData(vvalue29);
      }
      return this;
    }
    /// <summary>
    /// Returns the field as stored. After Create this is the default Elementum until SetElementum_
    /// replaces it.
    /// </summary>
    public Behaviour_C GetElementum_(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out) {
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I vvalue21 = this.Elementum;
      Elementum_Out = vvalue21;
      return this;
    }
    /// <summary>
    /// The layer comes from whichever state is current, so it changes whenever State_Reference is
    /// swapped. This is not gated by Enable.
    /// </summary>
    public Behaviour_C GetLayer_(out global::VL.Skia.ILayer Layer_Out) {
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I vvalue24;
      this.State_Reference.Data_(out vvalue24);
      global::VL.Skia.ILayer vvalue23;
      vvalue24.GetLayer(out vvalue23);
      Layer_Out = vvalue23;
      return this;
    }
    /// <summary>
    /// Not gated by Enable. The focused factory is not called here directly: it is wrapped in a
    /// lambda and handed to GoToState together with this component's State_Reference, the flag true
    /// and the global state reference taken from the Elementum's context.
    /// </summary>
    public Behaviour_C GoToFocus() {
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I vvalue13 = this.Elementum;
      global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> __auto_3 = this.State_Reference;
      global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> __auto_2 = this.Focused_State_Create;
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C vvalue15;
      // GetContext returns an Elementum as well as the context. That returned value, not the field
      // read above, is captured by the lambda and passed to the focused factory.
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I vvalue16 = vvalue13.GetContext(out vvalue15);
      global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> globalState;
      vvalue15.GetGlobalState(out globalState);
      // The lambda runs only if GoToState calls it; Input_In_9 is whatever reference GoToState
      // supplies.
      global::_VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(true, __auto_3, new global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>((global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Input_In_9) =>
        {
          // Makes this component's node context current while the factory runs; the subscription
          // is disposed when the factory returns.
          using (VL.Core.NodeContext.CurrentSubscription __node_currentContextSubscription_S29__158879__ = this.__GetContext__().MakeCurrent())
          {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I inputValue12;
            _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(__auto_2,Input_In_9,vvalue16, out inputValue12);
            return inputValue12;
          }}), globalState);
      return this;
    }
    /// <summary>
    /// Returns the state object in State_Reference with no cast or Enable check; it may still be
    /// the IState CreateDefault value if no idle state was written.
    /// </summary>
    public Behaviour_C GetCurrentState(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I State_Out) {
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I vvalue7;
      this.State_Reference.Data_(out vvalue7);
      State_Out = vvalue7;
      return this;
    }
    /// <summary>
    /// Returns the static "BehaviourComponentProcessor" string.
    /// </summary>
    public Behaviour_C GetRequiredProcessor_(out global::System.String Required_Processor_Out) {
      global::System.String _value = global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__slot_RYMuZj57Q7iMVVBcLXKAvw;
      Required_Processor_Out = _value;
      return this;
    }
    /// <summary>
    /// Returns the static true value as the Replace Internal flag.
    /// </summary>
    public Behaviour_C GetReplaceInternal_(out global::System.Boolean Replace_Internal_Out) {
      global::System.Boolean _value = global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__slot_DL0uVEeCwczM8Zxo440Nyn;
      Replace_Internal_Out = _value;
      return this;
    }
    /// <summary>
    /// Returns the focused factory as stored, so callers can build focused states with the same
    /// function GoToFocus uses.
    /// </summary>
    public Behaviour_C GetFocusStateCreate(out global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Focused_State_Create_Out) {
      global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> vvalue2 = this.Focused_State_Create;
      Focused_State_Create_Out = vvalue2;
      return this;
    }
 
    /// <summary>
    /// Only sets the field. The serialized default "True" makes the input default to enabled, and
    /// the change takes effect on the next Update or ProcessNotification_.
    /// </summary>
    public Behaviour_C EnableInteraction(
      [global::VL.Core.CompilerServices.SerializedDefaultValue("True")]
      global::System.Boolean Enable_In) {
      this.Enable = Enable_In;
      return this;
    }
    /// <summary>
    /// Reports the field directly: true after Create, false after CreateDefault until
    /// EnableInteraction sets it.
    /// </summary>
    public Behaviour_C GetEnabled(out global::System.Boolean Enable_Out) {
      bool vvalue27 = this.Enable;
      Enable_Out = vvalue27;
      return this;
    }
    /// <summary>
    /// Calls the idle factory with the current State_Reference and Elementum and writes its result
    /// into the reference, replacing the state created during __Create__.
    /// </summary>
    public Behaviour_C Initialize() {
      global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> assignment13_2_temporaryReference = this.State_Reference;
      global::System.Func<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> StateProvider28 = this.Idle_State_Create;
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I OwnerValue29 = this.Elementum;
      bool assigned30 = default(bool);
      bool unassigned31 = default(bool);
      VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(assignment13_2_temporaryReference, out assigned30, out unassigned31);
      global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I assignment13_2_2_state;
      _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(StateProvider28,assignment13_2_temporaryReference,OwnerValue29,out assignment13_2_2_state);
      assignment13_2_temporaryReference.SetData(assignment13_2_2_state);
      
      return this;
    }
    /// <summary>
    /// Builds from the current context switched to mutable, then fills fields through
    /// __CreateDefault__. This path does not take factory arguments.
    /// </summary>
    [VL.Core.CompilerServices.CreateDefault()]
    public static global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C CreateDefault() {
      global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C __result0__ = new global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C(VL.Core.NodeContext.Current.WithIsImmutable(false),VL.Core.VLObject.NewIdentity(), null, null, default(global::System.Boolean), null, null, null); 
      return __result0__.__CreateDefault__();
    }
    /// <summary>
    /// Unlike __Create__, every field gets only its placeholder default: State_Reference comes from
    /// Reference_C.CreateDefault, Enable stays false and both factories come from the delegate
    /// CreateDefault.
    /// </summary>
    public Behaviour_C __CreateDefault__() {
      this.__slot_Q1Zk8Rt78zoMHlSVqijIdc = null;
      this.State_Reference = global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__WITNESS__>();
      this.Enable = default(global::System.Boolean);
      this.Elementum = global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
      this.Idle_State_Create = global::_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__WITNESS__>();
      this.Focused_State_Create = global::_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>/* State_Reference */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I/* Elementum */,global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, global::_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.__WITNESS__>();
      return this;
    }
    /// <summary>
    /// Disposes unmanaged resources.
    /// </summary>
    public void Dispose() {
    }
    /// <summary>
    /// Each explicit IComponent_I member makes this node's context current and then delegates to
    /// the matching underscore-suffixed method, returning this instance typed as IComponent_I.
    /// </summary>
    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out global::System.String Name_Out)
    {
      this.__GetContext__().MakeCurrent();
      return this.GetName_(out Name_Out);
    }
    
    /// <summary>
    /// Going through the interface runs the same reset as SetElementum_, so the state is replaced
    /// by the idle factory's result.
    /// </summary>
    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
    {
      this.__GetContext__().MakeCurrent();
      return this.SetElementum_(Elementum_In);
    }
    
    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
    {
      this.__GetContext__().MakeCurrent();
      return this.GetElementum_(out Elementum_Out);
    }
    
    /// <summary>
    /// Same Enable gate as ProcessNotification_: a disabled component always reports false.
    /// </summary>
    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(global::VL.Lib.IO.Notifications.INotification Notification_In, out global::System.Boolean Handled_Out)
    {
      this.__GetContext__().MakeCurrent();
      return this.ProcessNotification_(Notification_In, out Handled_Out);
    }
    
    /// <summary>
    /// Delegates to GetLayer_, so the layer comes from the current state.
    /// </summary>
    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out global::VL.Skia.ILayer Layer_Out)
    {
      this.__GetContext__().MakeCurrent();
      return this.GetLayer_(out Layer_Out);
    }
    
    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out global::System.Boolean Replace_Internal_Out)
    {
      this.__GetContext__().MakeCurrent();
      return this.GetReplaceInternal_(out Replace_Internal_Out);
    }
    
    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out global::System.String Required_Processor_Out)
    {
      this.__GetContext__().MakeCurrent();
      return this.GetRequiredProcessor_(out Required_Processor_Out);
    }
    
    /// <summary>
    /// Makes the node context current before the public Dispose, whose body is empty.
    /// </summary>
    void global::System.IDisposable.Dispose()
    { 
      this.__GetContext__().MakeCurrent();
      this.Dispose();
    }
  }
}

/*
 * Holds one value of type T as a UI component, together with a default value, a Subject<T> that
 * broadcasts changes, and a reference to an elementum. Callers reach it through the typed and
 * object-typed value-property interfaces and the component interface. Each explicit interface
 * member first makes this node's context current and then delegates to an abstract member. The
 * private Impl<TWitness> subclass implements those members and stores all the state. Create builds
 * the subject and the ForEach used for the object-typed observable, while CreateDefault leaves
 * both null; in both cases TWitness supplies the starting Value and Default, and Dispose releases
 * the ForEach.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using VL.Core;
using VL.Core.CompilerServices;
using ObjectAdvancedOperations = _CoreLibBasics_.Primitive.Object.Advanced._Operations_;
using String = System.String;
using Boolean = System.Boolean;
using UInt32 = System.UInt32;
#pragma warning restore
namespace _VL_Elementa_Component_Common_.Elementa.Component.Advanced {
    /// <summary>
    /// Every public entry point is an explicit interface implementation wrapping an abstract
    /// member, and the abstract members return the instance so calls can be chained. Both factories
    /// construct the private Impl&lt;TWitness&gt; below.
    /// </summary>
    [Serializable]
    [Element(TracingId = 221225u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "ImTeMUF4j0SLgMU2BHiXj1")]
    public abstract class DatatypeValue_C<T> : VLObject, IValuePropertyT_I<T>, IValueProperty_I, IVLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, IDisposable
	{
		/// <summary>
		/// Called by Create on a freshly constructed Impl. It resets every field, allocates the
		/// subject and the ForEach in sub-contexts of Node_Context, and fills Value and Default
		/// through the witness.
		/// </summary>
		public abstract DatatypeValue_C<T> __Create__<TWitness>(NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>;
		/// <summary>
		/// When Push_To_Observable_In is true, subscribers of the typed subject receive Value_In.
		/// When it is false, only the stored field changes.
		/// </summary>
		public abstract DatatypeValue_C<T> SetValueT_(T Value_In, [SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In);
		public abstract DatatypeValue_C<T> GetValueT_(out T Value_Out);
		public abstract DatatypeValue_C<T> GetValueTObservable_(out Subject<T> Value_Observable_Out);
		public abstract DatatypeValue_C<T> PushCurrentValue();
		public abstract DatatypeValue_C<T> GetMax();
		public abstract DatatypeValue_C<T> GetMin();
		public abstract DatatypeValue_C<T> GetDefaultT_(out T Default_Out);
		public abstract DatatypeValue_C<T> SetValueTtoDefault_([SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In);
		public abstract DatatypeValue_C<T> GetValue_(out Object Value_Out);
		public abstract DatatypeValue_C<T> GetDefault_(out Object Default_Out);
		public abstract DatatypeValue_C<T> GetValueObservable_(out Subject<Object> Value_Observable_Out);
		/// <summary>
		/// Object-typed counterpart of SetValueT_: Value_In is cast to T before it is stored and
		/// pushed.
		/// </summary>
		public abstract DatatypeValue_C<T> SetValue_(Object Value_In, [SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In);
		public abstract DatatypeValue_C<T> GetName_(out string Name_Out);
		public abstract DatatypeValue_C<T> SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In);
		public abstract DatatypeValue_C<T> GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out);
		public abstract DatatypeValue_C<T> GetReplaceInternal_(out Boolean Replace_Internal_Out);
		public abstract DatatypeValue_C<T> SetDefault(T Default_In);
		/// <summary>
		/// Variant used by CreateDefault: it sets Value and Default through the witness but creates
		/// neither the subject nor the ForEach.
		/// </summary>
		public abstract DatatypeValue_C<T> __CreateDefault__<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>;
		public abstract void Dispose();

		public DatatypeValue_C(NodeContext context, UInt32 identity)
			: base(context, identity)
		{
		}

		/// <summary>
		/// The context is made mutable before construction, so __WITH__ on this instance overwrites
		/// fields in place rather than returning copies. The constructor receives only defaults;
		/// __Create__ then initialises every field.
		/// </summary>
		[CreateNew]
		public static DatatypeValue_C<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			Node_Context = Node_Context.WithIsImmutable(false);
			return new DatatypeValue_C<T>.Impl<TWitness>(Node_Context, VLObject.NewIdentity(), default(T), null, default(T), null, null).__Create__<TWitness>(Node_Context);
		}

		[CreateDefault]
		public static DatatypeValue_C<T> CreateDefault<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			// Takes NodeContext.Current rather than a passed context and also clears immutability.
			// The resulting instance has a null Value_Observable and a null ForEach.
			return new DatatypeValue_C<T>.Impl<TWitness>(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), default(T), null, default(T), null, null).__CreateDefault__<TWitness>();
		}

		/// <summary>
		/// This wrapper pattern repeats for every interface member below: MakeCurrent on this
		/// node's context runs before delegation, so the abstract implementation executes under the
		/// component's own context.
		/// </summary>
		IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValueT(out T Value_Out)
		{
			__GetContext__().MakeCurrent();
			return GetValueT_(out Value_Out);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.SetValueT(T Value_In, [SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In)
		{
			__GetContext__().MakeCurrent();
			return SetValueT_(Value_In, Push_To_Observable_In);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValueTObservable(out Subject<T> Value_Observable_Out)
		{
			__GetContext__().MakeCurrent();
			return GetValueTObservable_(out Value_Observable_Out);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.GetDefaultT(out T Default_Out)
		{
			__GetContext__().MakeCurrent();
			return GetDefaultT_(out Default_Out);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.SetValueTtoDefault(Boolean Push_To_Observable_In)
		{
			__GetContext__().MakeCurrent();
			return SetValueTtoDefault_(Push_To_Observable_In);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValue_(out Object Value_Out)
		{
			__GetContext__().MakeCurrent();
			return GetValue_(out Value_Out);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.SetValue_(Object Value_In, [SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In)
		{
			__GetContext__().MakeCurrent();
			return SetValue_(Value_In, Push_To_Observable_In);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValueObservable_(out Subject<Object> Value_Observable_Out)
		{
			__GetContext__().MakeCurrent();
			return GetValueObservable_(out Value_Observable_Out);
		}

		IValuePropertyT_I<T> IValuePropertyT_I<T>.GetDefault_(out Object Default_Out)
		{
			__GetContext__().MakeCurrent();
			return GetDefault_(out Default_Out);
		}

		IValueProperty_I IValueProperty_I.GetValue(out Object Value_Out)
		{
			__GetContext__().MakeCurrent();
			return GetValue_(out Value_Out);
		}

		IValueProperty_I IValueProperty_I.SetValue(Object Value_In, [SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In)
		{
			__GetContext__().MakeCurrent();
			return SetValue_(Value_In, Push_To_Observable_In);
		}

		IValueProperty_I IValueProperty_I.GetValueObservable(out Subject<Object> Value_Observable_Out)
		{
			__GetContext__().MakeCurrent();
			return GetValueObservable_(out Value_Observable_Out);
		}

		IValueProperty_I IValueProperty_I.GetDefault(out Object Default_Out)
		{
			__GetContext__().MakeCurrent();
			return GetDefault_(out Default_Out);
		}

		_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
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
		/// The component handles no notifications. It reports Handled_Out as false so the
		/// notification stays available to others, and returns itself unchanged.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out Boolean Handled_Out)
		{
			__GetContext__().MakeCurrent();
			Handled_Out = false;
			return this;
		}

		/// <summary>
		/// The component has no visual of its own. Every call returns a newly default-created Skia
		/// layer.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out VL.Skia.ILayer Layer_Out)
		{
			__GetContext__().MakeCurrent();
			Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
			return this;
		}

		_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out Boolean Replace_Internal_Out)
		{
			__GetContext__().MakeCurrent();
			return GetReplaceInternal_(out Replace_Internal_Out);
		}

		_VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
		{
			__GetContext__().MakeCurrent();
			// A constant empty string is returned regardless of state.
			Required_Processor_Out = "";
			return this;
		}

		/// <summary>
		/// Routes IDisposable through the abstract Dispose, which in Impl releases the ForEach.
		/// </summary>
		void IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}

		#region NodeFactory
		/// <summary>
		/// TWitness is a struct whose CreateDefault produces a T. It seeds Value and Default at
		/// creation and supplies the fallback when SetValue_ casts an Object to T.
		/// </summary>
		[Serializable]
		[PrivateImpl]
		private sealed class Impl<TWitness> : DatatypeValue_C<T> where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			#region PublicSlots
			/// <summary>
			/// Static, so it is shared by every instance of the same closed Impl type. GetName_
			/// returns it.
			/// </summary>
			[Element(TracingId = 222364u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "SpYliv8XZ0dLCyaxF3GlVd")]
			public static string __slot_Name = "IValueProperty";
			#endregion PublicSlots
			#region PrivateSlots
			/// <summary>
			/// Static and read only by GetReplaceInternal_.
			/// </summary>
			[Element(TracingId = 222411u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "J96UY4BJpL5OMppnSPn3HW")]
			public static bool __slot_Replace_Internal = true;
			#endregion PrivateSlots
			#region Fields
			/// <summary>
			/// The current value. SetValueT_, SetValueTtoDefault_, SetValue_ and __WITH__ write it.
			/// </summary>
			[Element(TracingId = 221248u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "TvRIjpeV8nMPZunqOkeBh0")]
			public T Value;
			/// <summary>
			/// Created in __Create__ and null after __CreateDefault__. PushCurrentValue, the
			/// setters and GetValueObservable_ all use this same subject.
			/// </summary>
			[Element(TracingId = 221463u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "OqcSGZVAOSHLeIb04LfHOv", Name = "Value Observable")]
			public Subject<T> Value_Observable;
			/// <summary>
			/// Target of SetValueTtoDefault_. Changing it through SetDefault does not touch Value.
			/// </summary>
			[Element(TracingId = 221595u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "Vfl6r7xyxTCP9LVLY96ZHU")]
			public T Default;
			[Element(TracingId = 222387u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "SccvNwoFCZhN8RWCx7ENIR")]
			public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
			/// <summary>
			/// Holds the reactive state that turns the typed subject into an object-typed stream.
			/// Each GetValueObservable_ call replaces it with the instance returned by Update_H,
			/// and Dispose releases it.
			/// </summary>
			[Element(TracingId = 222010u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "LQgaxGBpwVwNZZgptJUcbT", IsManaged = true, IsAutoGenerated = true)]
			public VL.Lib.Reactive.ForEach<Object, T, Object> ForEach_LQgaxGBpwVwNZZgptJUcbT;
			#endregion Fields
			#region Constructor
			/// <summary>
			/// The optional parameters let both factories construct with empty fields and then
			/// initialise through __Create__ or __CreateDefault__.
			/// </summary>
			public Impl(NodeContext __context__, UInt32 __identity__, T Value = default(T), Subject<T> Value_Observable = null, T Default = default(T), _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = null, VL.Lib.Reactive.ForEach<Object, T, Object> ForEach_LQgaxGBpwVwNZZgptJUcbT = null)
                : base(__context__, __identity__)
            {
                this.Value = Value;
                this.Value_Observable = Value_Observable;
                this.Default = Default;
                this.Elementum = Elementum;
                this.ForEach_LQgaxGBpwVwNZZgptJUcbT = ForEach_LQgaxGBpwVwNZZgptJUcbT;
            }
			#endregion Constructor
			#region NodeDescriptor
			/// <summary>
			/// Reads each field by name from the dictionary through
			/// CompilationHelper.GetValueOrExisting, passing the current field by ref. The five
			/// results go to __WITH__ in the same order the fields are declared.
			/// </summary>
			protected sealed override IVLObject __With__(IReadOnlyDictionary<String, Object> values)
            {
            	return __WITH__(CompilationHelper.GetValueOrExisting<T>(values, "Value", ref Value), CompilationHelper.GetValueOrExisting<Subject<T>>(values, "Value_Observable", ref Value_Observable), CompilationHelper.GetValueOrExisting<T>(values, "Default", ref Default), CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum), CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<Object, T, Object>>(values, "ForEach_LQgaxGBpwVwNZZgptJUcbT", ref ForEach_LQgaxGBpwVwNZZgptJUcbT));
            }
            /// <summary>
            /// With an immutable context, T fields are compared with
            /// EqualityComparer&lt;T&gt;.Default and the others by reference. If nothing differs it
            /// returns this; otherwise it returns a new Impl with the same identity. Example: Value
            /// 1 becomes 2, so a new instance holds 2 and this one keeps 1. With a mutable context,
            /// the default for both factories, the fields are overwritten and this is returned.
            /// </summary>
            internal DatatypeValue_C<T>.Impl<TWitness> __WITH__(T Value, Subject<T> Value_Observable, T Default, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, VL.Lib.Reactive.ForEach<Object, T, Object> ForEach_LQgaxGBpwVwNZZgptJUcbT)
            {
                var _context = __GetContext__();
                if (_context.IsImmutable) {
                     if (
                           (EqualityComparer<T>.Default.Equals(Value, this.Value))
                           && ((Object)(Value_Observable) == (Object)(this.Value_Observable))
                           && (EqualityComparer<T>.Default.Equals(Default, this.Default))
                           && ((Object)(Elementum) == (Object)(this.Elementum))
                           && ((Object)(ForEach_LQgaxGBpwVwNZZgptJUcbT) == (Object)(this.ForEach_LQgaxGBpwVwNZZgptJUcbT))
                     )
                     {
                         return this;
                     }
                     else
                     {
                         return new DatatypeValue_C<T>.Impl<TWitness>(_context, __GetIdentity__(), Value, Value_Observable, Default, Elementum, ForEach_LQgaxGBpwVwNZZgptJUcbT);
                     }

                }
                this.Value = Value;
                this.Value_Observable = Value_Observable;
                this.Default = Default;
                this.Elementum = Elementum;
                this.ForEach_LQgaxGBpwVwNZZgptJUcbT = ForEach_LQgaxGBpwVwNZZgptJUcbT;
                return this;
            }
			#endregion NodeDescriptor
            #region PublicNodeMembers
            public override DatatypeValue_C<T> __Create__<T0>(NodeContext Node_Context)
            {
                // Throws InsufficientExecutionStackException if the stack is nearly exhausted,
                // which guards against deep recursive construction.
                System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                // T0 carries the same struct constraint as TWitness, so default(T0) is a usable
                // witness value whose CreateDefault supplies T.
                var cast_T = default(T0);
                Value = default(T);
                Value_Observable = default(Subject<T>);
                Default = default(T);
                // The elementum is set to a default instance rather than left null.
                Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                ForEach_LQgaxGBpwVwNZZgptJUcbT = default(VL.Lib.Reactive.ForEach<Object, T, Object>);
                // The subject and the ForEach each get their own sub-context derived from
                // Node_Context, typed by T0.
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.Create<T>(Node_Context.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "B6TSdktDYgURyUqKk8jLlf", 221313u, typeof(T0)), out Subject<T> NewValue_Observable_out);
                Value_Observable = NewValue_Observable_out;
                _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<Object, T, Object>(Node_Context.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "LQgaxGBpwVwNZZgptJUcbT", 222010u, typeof(T0)), out VL.Lib.Reactive.ForEach<Object, T, Object> NewForEach_LQgaxGBpwVwNZZgptJUcbT_out);
                ForEach_LQgaxGBpwVwNZZgptJUcbT = NewForEach_LQgaxGBpwVwNZZgptJUcbT_out;
                // Value and Default are filled by two separate CreateDefault calls. This happens
                // after the subject exists, and nothing is pushed during creation.
                cast_T.CreateDefault(out T __default_converted_Value_out);
                Value = __default_converted_Value_out;
                cast_T.CreateDefault(out T __default_converted_Default_out);
                Default = __default_converted_Default_out;
                return this;
            }
            /// <summary>
            /// The push happens before Value is assigned. The out value of OnNext is discarded, and
            /// Value_Observable itself is never reassigned here.
            /// </summary>
            public override DatatypeValue_C<T> SetValueT_(T Value_In, [SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In)
            {
                {
                   var observable = Value_Observable;
                   var Value_Observable_51_out = observable;
                   if (Push_To_Observable_In){
                      _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<T>(observable, Value_In, out Value_Observable_51_out);
                   }
                   Value = Value_In;
                }
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetValueT_(out T Value_Out)
            {
                {
                    // Returns the stored value without pushing anything to the subject.
                    Value_Out = Value;
                }
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetValueTObservable_(out Subject<T> Value_Observable_Out)
            {
                {
                    Value_Observable_Out = Value_Observable;
                }
                {
                    return this;
                }
            }
            /// <summary>
            /// Re-sends the unchanged Value on the subject regardless of any flag. This lets late
            /// subscribers or other parts be brought up to date without a setter call. The returned
            /// subject is discarded.
            /// </summary>
            public override DatatypeValue_C<T> PushCurrentValue()
            {
                var __state_Value_void_Observable = default(Subject<T>);
                __state_Value_void_Observable = Value_Observable;
                var __state_Value_void = default(T);
                __state_Value_void = Value;
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<T>(__state_Value_void_Observable, __state_Value_void, out Subject<T> __result_Value_void_Observable);
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetMax()
            {
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetMin()
            {
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetDefaultT_(out T Default_Out)
            {
                {
                    Default_Out = Default;
                }
                {
                    return this;
                }
            }
            /// <summary>
            /// Works like SetValueT_ with Default as the input. Example: Default 0, Value 5 and
            /// push true first send 0 to subscribers, then set Value to 0. With push false, Value
            /// becomes 0 silently.
            /// </summary>
            public override DatatypeValue_C<T> SetValueTtoDefault_([SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In)
            {
                {
                   var observable = Value_Observable;
                   var defaultValue = Default;
                   var Value_Observable_130_out = observable;
                   if (Push_To_Observable_In){
                      _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<T>(observable, defaultValue, out Value_Observable_130_out);
                   }
                   Value = defaultValue;
                }
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetValue_(out Object Value_Out)
            {
                // The Object default created here serves as the fallback argument for the
                // T-to-Object cast.
                var cast_T = ObjectAdvancedOperations.CreateDefault();
                var __state_Value_136 = default(T);
                __state_Value_136 = Value;
                var __result_Value_136 = default(Object);
                var __castSuccess_Value_136 = default(Boolean);
                // The cast result becomes Value_Out; the success flag is not consulted.
                ObjectAdvancedOperations.CastAs_Generic<T, Object>(__state_Value_136, cast_T, out __result_Value_136, out __castSuccess_Value_136);
                {
                    Value_Out = __result_Value_136;
                }
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetDefault_(out Object Default_Out)
            {
                // Same conversion as GetValue_, applied to Default instead of Value.
                var cast_T = ObjectAdvancedOperations.CreateDefault();
                var __state_Default_139 = default(T);
                __state_Default_139 = Default;
                var __result_Default_139 = default(Object);
                var __castSuccess_Default_139 = default(Boolean);
                ObjectAdvancedOperations.CastAs_Generic<T, Object>(__state_Default_139, cast_T, out __result_Default_139, out __castSuccess_Default_139);
                {
                    Default_Out = __result_Default_139;
                }
                {
                    return this;
                }
            }
            /// <summary>
            /// Feeds the typed subject into the stored ForEach through Update_H with reset false.
            /// It passes a state factory that creates a plain Object, and a per-item function that
            /// casts each T to Object and returns the state unchanged alongside it. The returned
            /// ForEach is stored so the next call updates the same one.
            /// </summary>
            public override DatatypeValue_C<T> GetValueObservable_(out Subject<Object> Value_Observable_Out)
            {
                IObservable<T> observable = Value_Observable;
                var reset = false;
                _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<Object, T, Object>(ForEach_LQgaxGBpwVwNZZgptJUcbT, observable, reset, new Func<Object>(() => {
                    // Each lambda makes the context current inside a using block, so the handle
                    // returned by MakeCurrent is disposed when the lambda returns.
                    using (__GetContext__().MakeCurrent()) {
                        return new Object();
                    }
                }), new Func<Object, T, Tuple<Object, Object>>((Object lambdaState, T input) => {
                    using (__GetContext__().MakeCurrent()) {
                        var inputFallback = ObjectAdvancedOperations.CreateDefault();
                        var inputResult = default(Object);
                        var inputCastSuccess = default(Boolean);
                        ObjectAdvancedOperations.CastAs_Generic<T, Object>(input, inputFallback, out inputResult, out inputCastSuccess);
                        return Tuple.Create<Object, Object>(lambdaState, inputResult);
                    }
                }), out VL.Lib.Reactive.ForEach<Object, T, Object> newForEach_out, out IObservable<Object> output_out);
                ForEach_LQgaxGBpwVwNZZgptJUcbT = newForEach_out;
                var cast_T = default(Subject<Object>);
                var __state_Output = default(Object);
                __state_Output = output_out;
                var __result_Output = default(Subject<Object>);
                var __castSuccess_Output = default(Boolean);
                // The IObservable<Object> output is cast to Subject<Object>, with
                // default(Subject<Object>), which is null, as the fallback value.
                ObjectAdvancedOperations.CastAs<Subject<Object>>(__state_Output, cast_T, out __result_Output, out __castSuccess_Output);
                {
                    Value_Observable_Out = __result_Output;
                }
                {
                    return this;
                }
            }
            /// <summary>
            /// Unlike SetValueT_, this method assigns Value before pushing. The pushed item is the
            /// converted T, not the raw Value_In.
            /// </summary>
            public override DatatypeValue_C<T> SetValue_(Object Value_In, [SerializedDefaultValue("True", false)] Boolean Push_To_Observable_In)
            {
                var cast_T = default(TWitness);
                var __state_Value_In_292 = default(Object);
                __state_Value_In_292 = Value_In;
                var computed_T = default(T);
                // The witness's default T is produced here and passed as the fallback of the
                // Object-to-T cast.
                cast_T.CreateDefault(out computed_T);
                var __result_Value_In_292 = default(T);
                var __castSuccess_Value_In_292 = default(Boolean);
                ObjectAdvancedOperations.CastAs_Generic<Object, T>(__state_Value_In_292, computed_T, out __result_Value_In_292, out __castSuccess_Value_In_292);
                {
                    Value = __result_Value_In_292;
                }
                {
                   var observable = Value_Observable;
                   var Value_Observable_293_out = observable;
                   if (Push_To_Observable_In){
                      _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<T>(observable, __result_Value_In_292, out Value_Observable_293_out);
                   }
                }
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetName_(out string Name_Out)
            {
                {
                    // Returns the shared static slot, the same for all instances of this closed
                    // type.
                    Name_Out = DatatypeValue_C<T>.Impl<TWitness>.__slot_Name;
                }
                {
                    return this;
                }
            }
            /// <summary>
            /// Replaces the elementum reference without notifying subscribers of the subject.
            /// </summary>
            public override DatatypeValue_C<T> SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
            {
                {
                    Elementum = Elementum_In;
                }
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
            {
                {
                    Elementum_Out = Elementum;
                }
                {
                    return this;
                }
            }
            public override DatatypeValue_C<T> GetReplaceInternal_(out Boolean Replace_Internal_Out)
            {
                {
                    // Returns the static slot, which is initialised to true.
                    Replace_Internal_Out = DatatypeValue_C<T>.Impl<TWitness>.__slot_Replace_Internal;
                }
                {
                    return this;
                }
            }
            /// <summary>
            /// Only Default changes. Value keeps its content until SetValueTtoDefault_ is called.
            /// </summary>
            public override DatatypeValue_C<T> SetDefault(T Default_In)
            {
                {
                    Default = Default_In;
                }
                {
                    return this;
                }
            }
            /// <summary>
            /// Mirrors __Create__ but skips the stack check and the subject and ForEach creation,
            /// so both of those fields stay null. Value and Default still come from the T0 witness.
            /// </summary>
            public override DatatypeValue_C<T> __CreateDefault__<T0>()
            {
                var cast_T = default(T0);
                Value = default(T);
                Value_Observable = default(Subject<T>);
                Default = default(T);
                Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                ForEach_LQgaxGBpwVwNZZgptJUcbT = default(VL.Lib.Reactive.ForEach<Object, T, Object>);
                cast_T.CreateDefault(out T __default_converted_Value_out);
                Value = __default_converted_Value_out;
                cast_T.CreateDefault(out T __default_converted_Default_out);
                Default = __default_converted_Default_out;
                return this;
            }
            public override void Dispose()
            {
                {
                    // Releases the ForEach through CompilationHelper.SafeDispose. The field may be
                    // null after __CreateDefault__.
                    CompilationHelper.SafeDispose(ForEach_LQgaxGBpwVwNZZgptJUcbT);
                }
            }
            #endregion PublicNodeMembers
        }
		#endregion NodeFactory
	}
}

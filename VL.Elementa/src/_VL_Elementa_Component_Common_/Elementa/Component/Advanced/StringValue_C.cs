/*
 * Implements a reactive value property component: it stores a value of type T and a default for
 * it, and can push new values into a Subject<T>. Callers obtain instances from the static Create
 * or CreateDefault factories. Each factory builds an Impl<TWitness> on a mutable node context and
 * then runs the matching initialiser. Each explicit interface member makes the node context
 * current and then forwards to an abstract method, so typed and object-typed access reach the same
 * Value, Default and subject fields. The object-typed observable is made by projecting the typed
 * subject through a ForEach node that the instance keeps between calls.
 */
using System;
using System.Reactive.Subjects;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Reactive;
using VL.Skia;
using VL.Lib.IO.Notifications;

namespace _VL_Elementa_Component_Common_.Elementa.Component.Advanced
{
    
    /// <summary>
    /// Impl, the implementation shown here, returns the same instance from every operation and
    /// delivers results through out parameters, so calls can be chained. TWitness supplies the
    /// default value of T through IAdaptiveCreateDefault&lt;T&gt;.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 217353u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "QojZI3Am3hAO0mhQCRup4L")]
    public abstract class StringValue_C<T> : VL.Core.VLObject,IValuePropertyT_I<T>,IValueProperty_I,VL.Core.IVLObject,_VL_Elementa_Core_.Elementa.Component.IComponent_I,IDisposable
    {
        /// <summary>
        /// Create runs this initialiser right after construction, and it is the only path that
        /// builds the subject and the ForEach node that the observable members rely on.
        /// </summary>
        public abstract StringValue_C<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct ,IAdaptiveCreateDefault<T>
        ;
        
        /// <summary>
        /// When Push_To_Observable_In is true, the value is also sent to the subject; when it is
        /// false, the value is only stored.
        /// </summary>
        public abstract StringValue_C<T> SetValueT_(T Value_In, [SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In);
        
        public abstract StringValue_C<T> GetValueT_(out T Value_Out);
        
        /// <summary>
        /// Hands out the stored Subject&lt;T&gt; itself, so its subscribers receive later pushes
        /// from the setters and from PushCurrentValue.
        /// </summary>
        public abstract StringValue_C<T> GetValueTObservable_(out Subject<T> Value_Observable_Out);
        
        public abstract StringValue_C<T> PushCurrentValue();
        
        public abstract StringValue_C<T> GetAttributes();
        
        public abstract StringValue_C<T> GetDefaultT_(out T Default_Out);
        
        public abstract StringValue_C<T> SetValueToDefault([SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In);
        
        /// <summary>
        /// Gives an object-typed view of Value for callers that do not know T.
        /// </summary>
        public abstract StringValue_C<T> GetValue_(out object Value_Out);
        
        public abstract StringValue_C<T> GetDefault_(out object Default_Out);
        
        public abstract StringValue_C<T> GetValueObservable_(out Subject<object> Value_Observable_Out);
        
        /// <summary>
        /// Object-typed setter: the input is cast to T, and a witness-made default is used when the
        /// cast does not succeed.
        /// </summary>
        public abstract StringValue_C<T> SetValue_(object Value_In, [SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In);
        
        public abstract StringValue_C<T> GetName_(out string Name_Out);
        
        public abstract StringValue_C<T> SetElementum_(IElementum_I Elementum_In);
        
        public abstract StringValue_C<T> GetElementum_(out IElementum_I Elementum_Out);
        
        /// <summary>
        /// Reports a flag that Impl reads from a static slot instead of from instance state.
        /// </summary>
        public abstract StringValue_C<T> GetReplaceInternal_(out bool Replace_Internal_Out);
        
        public abstract StringValue_C<T> SetDefault(T Default_In);
        
        /// <summary>
        /// Initialiser for the CreateDefault path; unlike __Create__, it leaves the subject and
        /// ForEach unset.
        /// </summary>
        public abstract StringValue_C<T> __CreateDefault__<TWitness>() where TWitness : struct ,IAdaptiveCreateDefault<T>;
        
        public abstract void Dispose();
        
        /// <summary>
        /// Only passes context and identity to VLObject; the fields are set by Impl's constructor
        /// and then by the initialiser.
        /// </summary>
        public StringValue_C(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static StringValue_C<T> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct ,IAdaptiveCreateDefault<T>
        {
            // Making the context mutable causes __WITH__ to update this instance in place instead
            // of returning copies.
            Node_Context = Node_Context.WithIsImmutable(false);
            // The constructor arguments are placeholders only, because __Create__ overwrites every
            // field immediately afterwards.
            return new StringValue_C<T>.Impl<TWitness>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T), default(Subject<T>), default(T), default(IElementum_I), default(ForEach<object, T, object>)).__Create__<TWitness>(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static StringValue_C<T> CreateDefault<TWitness>() where TWitness : struct ,IAdaptiveCreateDefault<T>
        {
            // Takes the ambient NodeContext.Current instead of a passed context and runs
            // __CreateDefault__, so Value_Observable, a class type, stays null on this path.
            return new StringValue_C<T>.Impl<TWitness>(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), default(T), default(Subject<T>), default(T), default(IElementum_I), default(ForEach<object, T, object>)).__CreateDefault__<TWitness>();
        }
        
        /// <summary>
        /// Each explicit interface member below first makes this object's node context current, so
        /// the forwarded call runs under this node's context.
        /// </summary>
        IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValueT(out T Value_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetValueT_(out Value_Out);
        }
        
        IValuePropertyT_I<T> IValuePropertyT_I<T>.SetValueT(T Value_In, [SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetValueT_(Value_In, Push_To_Observable_In);
        }
        
        IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValueTObservable(out Subject<T> Value_Observable_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetValueTObservable_(out Value_Observable_Out);
        }
        
        IValuePropertyT_I<T> IValuePropertyT_I<T>.GetDefaultT(out T Default_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetDefaultT_(out Default_Out);
        }
        
        /// <summary>
        /// SetValueTtoDefault maps onto SetValueToDefault; the two names differ, but the behaviour
        /// is the same.
        /// </summary>
        IValuePropertyT_I<T> IValuePropertyT_I<T>.SetValueTtoDefault(bool Push_To_Observable_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetValueToDefault(Push_To_Observable_In);
        }

        /// <summary>
        /// IValuePropertyT_I&lt;T&gt; repeats the object-typed members of IValueProperty_I, and
        /// both sets forward to the same implementations.
        /// </summary>
        IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValue_(out object Value_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetValue_(out Value_Out);
        }
        
        IValuePropertyT_I<T> IValuePropertyT_I<T>.SetValue_(object Value_In, [SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetValue_(Value_In, Push_To_Observable_In);
        }
        
        IValuePropertyT_I<T> IValuePropertyT_I<T>.GetValueObservable_(out Subject<object> Value_Observable_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetValueObservable_(out Value_Observable_Out);
        }
        
        IValuePropertyT_I<T> IValuePropertyT_I<T>.GetDefault_(out object Default_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetDefault_(out Default_Out);
        }
        
        /// <summary>
        /// The IValueProperty_I members return the narrower interface type but reach the same
        /// object-typed methods as the block above.
        /// </summary>
        IValueProperty_I IValueProperty_I.GetValue(out object Value_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetValue_(out Value_Out);
        }
        
        IValueProperty_I IValueProperty_I.SetValue(object Value_In, [SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetValue_(Value_In, Push_To_Observable_In);
        }
        
        IValueProperty_I IValueProperty_I.GetValueObservable(out Subject<object> Value_Observable_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetValueObservable_(out Value_Observable_Out);
        }
        
        IValueProperty_I IValueProperty_I.GetDefault(out object Default_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetDefault_(out Default_Out);
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetName_(out Name_Out);
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(IElementum_I Elementum_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetElementum_(Elementum_In);
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out IElementum_I Elementum_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetElementum_(out Elementum_Out);
        }
        
        /// <summary>
        /// Notifications are never consumed: nothing is read from Notification_In, and Handled_Out
        /// is always false.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Builds a new default layer on every call instead of returning one kept in a field.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I  _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetReplaceInternal_(out Replace_Internal_Out);
        }
        
        /// <summary>
        /// Every instance reports an empty string as its required processor.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            this.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }
        
        /// <summary>
        /// Routes IDisposable through the abstract Dispose, after making the context current.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        /// <summary>
        /// Holds the actual state. TWitness is fixed per closed type, which lets SetValue_ produce
        /// a fallback T without receiving one as a parameter.
        /// </summary>
        [Serializable]
        [PrivateImplAttribute()]
        private sealed class Impl<TWitness> : StringValue_C<T> where TWitness : struct ,IAdaptiveCreateDefault<T>
        {
            /// <summary>
            /// Static, so one value is shared by every instance of the same closed Impl type.
            /// GetName_ reads it on each call, so assigning it changes the name that all such
            /// instances report.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 218596u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "B1LLSUvnjnULW9GlCnVLOC")]
            public static string __slot_B1LLSUvnjnULW9GlCnVLOC = "IValueProperty";
            
            /// <summary>
            /// Shared in the same way as the name slot; GetReplaceInternal_ returns it, so it is
            /// true unless something reassigns it.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 218657u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "PKGSVHSp7EqNtmpJRotpA7")]
            public static bool __slot_PKGSVHSp7EqNtmpJRotpA7 = true;
            
            /// <summary>
            /// Current value. SetValueT_, SetValue_ and SetValueToDefault write it, and the getters
            /// and PushCurrentValue read it.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 217376u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "LSSgB9kodyQQdPZUuyt4Rs")]
            public T Value;
            
            /// <summary>
            /// Typed stream that the setters push into. Only __Create__ creates it, so it remains
            /// null for instances made through CreateDefault.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 217574u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "P2NsPimcz3oLLHLkHlNvgx", Name = "Value Observable")]
            public Subject<T> Value_Observable;
            
            /// <summary>
            /// Target of SetValueToDefault. It changes only through SetDefault or the initialisers.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 217684u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "F2kSYjDmInPMrqrX0dM60G")]
            public T Default;
            
            /// <summary>
            /// Set to a default elementum by both initialisers and replaced through SetElementum_.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 218621u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "H1LcxKYQJlrPA78ri2UW05")]
            public IElementum_I Elementum;
            
            /// <summary>
            /// ForEach node state that GetValueObservable_ updates and stores back on every call;
            /// Dispose releases it.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 218059u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "EWFsfQ02rAEEchoOKuGtty", IsManaged = true, IsAutoGenerated = true)]
            public ForEach<object, T, object> ForEach_EWFsfH52yLRPtvbZUwQowc;
            
            public Impl(VL.Core.NodeContext __context__, uint __identity__, T Value = default(T), Subject<T> Value_Observable = default(Subject<T>), T Default = default(T), IElementum_I Elementum = default(IElementum_I), ForEach<object, T, object> ForEach_EWFsfH52yLRPtvbZUwQowc = default(ForEach<object, T, object>)) : 
                    base(__context__, __identity__)
            {
                this.Value = Value;
                this.Value_Observable = Value_Observable;
                this.Default = Default;
                this.Elementum = Elementum;
                this.ForEach_EWFsfH52yLRPtvbZUwQowc = ForEach_EWFsfH52yLRPtvbZUwQowc;
            }
            
            /// <summary>
            /// Rebuilds the instance from a name-to-value map: each key missing from values keeps
            /// the current field, and __WITH__ then decides between copying and updating in place.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref this.Value), VL.Core.CompilationHelper.GetValueOrExisting<Subject<T>>(values, "Value_Observable", ref this.Value_Observable), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Default", ref this.Default), VL.Core.CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Elementum", ref this.Elementum), VL.Core.CompilationHelper.GetValueOrExisting<ForEach<object, T, object>>(values, "ForEach_EWFsfQ02rAEEchoOKuGtty", ref this.ForEach_EWFsfH52yLRPtvbZUwQowc));
            }
            
            internal Impl<TWitness> __WITH__(T Value, Subject<T> Value_Observable, T Default, IElementum_I Elementum, ForEach<object, T, object> ForEach_EWFsfH52yLRPtvbZUwQowc)
            {
                // The immutable branch never mutates this instance; instances from Create and
                // CreateDefault take the mutable branch below.
                if (this.__GetContext__().IsImmutable)
                {
                    // If every field matches, the same instance is returned. T fields are compared
                    // with EqualityComparer<T>.Default and the other fields with ==.
                    if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value) && Value_Observable == this.Value_Observable && System.Collections.Generic.EqualityComparer<T>.Default.Equals(Default, this.Default) && Elementum == this.Elementum && ForEach_EWFsfH52yLRPtvbZUwQowc == this.ForEach_EWFsfH52yLRPtvbZUwQowc)
                    {
                        return this;
                    }
                    // Any difference produces a new Impl that keeps this context and identity,
                    // leaving the current instance unchanged.
                    return new Impl<TWitness>(this.__GetContext__(), this.__GetIdentity__(), Value, Value_Observable, Default, Elementum, ForEach_EWFsfH52yLRPtvbZUwQowc);
                }
                // Mutable context: all five fields are overwritten in place, and this instance is
                // returned.
                this.Value = Value;
                this.Value_Observable = Value_Observable;
                this.Default = Default;
                this.Elementum = Elementum;
                this.ForEach_EWFsfH52yLRPtvbZUwQowc = ForEach_EWFsfH52yLRPtvbZUwQowc;
                return this;
            }
            
            public override StringValue_C<T> __Create__<T0>(VL.Core.NodeContext Node_Context)
            {
                // Throws InsufficientExecutionStackException when too little stack is left, rather
                // than overflowing during deeply nested creation.
                System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                T0 TWitness0 = default(T0);
                // All fields are reset first, so calling the initialiser again does not keep
                // earlier state.
                this.Value = default(T);
                this.Value_Observable = default(Subject<T>);
                this.Default = default(T);
                this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                this.ForEach_EWFsfH52yLRPtvbZUwQowc = default(ForEach<object, T, object>);
                // The subject and the ForEach node each get a sub-context keyed by their own ids,
                // with the witness type attached.
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.Create(Node_Context.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "FJWwiWAEVNJJyr1Fpk0cYY", 217445u, typeof(T0)), out this.Value_Observable);
                _VL_Reactive_.Reactive.ForEach._Operations_.Create_H(Node_Context.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "EWFsfQ02rAEEchoOKuGtty", 218059u, typeof(T0)), out this.ForEach_EWFsfH52yLRPtvbZUwQowc);
                // Value and Default each come from a separate CreateDefault call on the witness,
                // made after the subject and ForEach exist.
                TWitness0.CreateDefault(out this.Value);
                TWitness0.CreateDefault(out this.Default);

                return this;
            }
            
            public override StringValue_C<T> SetValueT_(T Value_In, [SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In)
            {
                Subject<T> pushed;
                // The push happens before the field is written. If subscribers run synchronously,
                // one that reads the value during the push still sees the previous value.
                if (Push_To_Observable_In)
                {
                    _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext(this.Value_Observable, Value_In, out pushed);
                }
                this.Value = Value_In;
                return this;
            }
            
            public override StringValue_C<T> GetValueT_(out T Value_Out)
            {
                T Value = this.Value;
                Value_Out = Value;
                return this;
            }
            
            public override StringValue_C<T> GetValueTObservable_(out Subject<T> Value_Observable_Out)
            {
                Subject<T> Value_Observable = this.Value_Observable;
                Value_Observable_Out = Value_Observable;
                return this;
            }
            
            /// <summary>
            /// Re-sends the stored value without changing it, for example so that new subscribers
            /// can receive the current state.
            /// </summary>
            public override StringValue_C<T> PushCurrentValue()
            {
                Subject<T> Value_Observable = this.Value_Observable;
                T Value = this.Value;
                Subject<T> pushed;
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext(Value_Observable, Value, out pushed);

                return this;
            }
            
            /// <summary>
            /// Does nothing beyond returning this instance.
            /// </summary>
            public override StringValue_C<T> GetAttributes()
            {
                return this;
            }
            
            public override StringValue_C<T> GetDefaultT_(out T Default_Out)
            {
                T Default = this.Default;
                Default_Out = Default;
                return this;
            }
            
            /// <summary>
            /// Pushes Default when requested and then copies it into Value. For a reference-type T,
            /// Value and Default then refer to the same object.
            /// </summary>
            public override StringValue_C<T> SetValueToDefault([SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In)
            {
                Subject<T> Value_Observable = this.Value_Observable;
                T Default = this.Default;
                Subject<T> pushed;
                if (Push_To_Observable_In)
                {
                    _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext(Value_Observable, Default, out pushed);
                }
                this.Value = Default;
                return this;
            }
            
            public override StringValue_C<T> GetValue_(out object Value_Out)
            {
                T Value = this.Value;
                // A default object serves as the cast fallback when Value is boxed to object; the
                // success flag is not passed on.
                object CreateDefault_0 = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
                object internalOutputvalue_out;
                bool internalon_successvalue_out;
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs_Generic(Value, CreateDefault_0, out internalOutputvalue_out, out internalon_successvalue_out);
                Value_Out = internalOutputvalue_out;
                return this;
            }
            
            public override StringValue_C<T> GetDefault_(out object Default_Out)
            {
                // Same boxing as GetValue_, applied to Default.
                T Default = this.Default;
                object CreateDefault_0 = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
                object internalOutputvalue_out;
                bool internalon_successvalue_out;
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs_Generic(Default, CreateDefault_0, out internalOutputvalue_out, out internalon_successvalue_out);
                Default_Out = internalOutputvalue_out;
                return this;
            }
            
            public override StringValue_C<T> GetValueObservable_(out Subject<object> Value_Observable_Out)
            {
                // Each call feeds the current subject into the ForEach again and stores the
                // updated node, so the projection follows whatever Value_Observable holds when the
                // call is made.
                System.IObservable<T> source = this.Value_Observable;
                // With selectMany false, each input item yields one output item.
                bool selectMany = false;
                VL.Lib.Reactive.ForEach<object, T, object> internalupdated_foreachvalue_out;
                System.IObservable<object> internalobservablevalue_out;
                _VL_Reactive_.Reactive.ForEach._Operations_.Update_H(this.ForEach_EWFsfH52yLRPtvbZUwQowc, source, selectMany, () => 
                {
                    // The state factory creates a plain new object, which is returned unchanged
                    // next to each item.
                    using (this.__GetContext__().MakeCurrent())
                    {
                        return new object();
                    }
                }, (state_6, Input_1_In_7) => 
                {
                    // Per-item projection: each T is cast to object, with a default object as the
                    // fallback.
                    using (this.__GetContext__().MakeCurrent())
                    {
                        object itemDefault = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
                        object itemOutput;
                        bool itemSuccess;
                        _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs_Generic(Input_1_In_7, itemDefault, out itemOutput, out itemSuccess);
                        return Tuple.Create(state_6, itemOutput);
                    }
                }, out internalupdated_foreachvalue_out, out internalobservablevalue_out);
                // The updated node is written back, so the next call and Dispose act on the latest
                // ForEach state.
                this.ForEach_EWFsfH52yLRPtvbZUwQowc = internalupdated_foreachvalue_out;
                Subject<object> CreateDefault_0 = null;
                Subject<object> internalOutputvalue_out;
                bool internalon_successvalue_out;
                // The projected stream is cast to Subject<object> with null passed as the
                // fallback. If the stream from ForEach is not a Subject<object>, a new subject
                // subscribed to that stream is returned instead.
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<Subject<object>>(internalobservablevalue_out, CreateDefault_0, out internalOutputvalue_out, out internalon_successvalue_out);
                // A null stream skips this block, so the output is the null fallback.
                if (!internalon_successvalue_out && internalobservablevalue_out != null)
                {
                    internalOutputvalue_out = new Subject<object>();
                    internalobservablevalue_out.Subscribe(internalOutputvalue_out);
                }
                Value_Observable_Out = internalOutputvalue_out;
                return this;
            }
            
            public override StringValue_C<T> SetValue_(object Value_In, [SerializedDefaultValueAttribute("True", false)] bool Push_To_Observable_In)
            {
                // The witness is a default-constructed struct, used here only to produce a
                // fallback T.
                TWitness TWitness0 = default(TWitness);
                Subject<T> Value_Observable = this.Value_Observable;
                T CreateDefault_0;
                // This fallback is what Value becomes when Value_In is not a T. For example, with
                // T = string and an int as input, Value becomes the witness default.
                TWitness0.CreateDefault(out CreateDefault_0);
                T internalOutputvalue_out;
                bool internalon_successvalue_out;
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs_Generic(Value_In, CreateDefault_0, out internalOutputvalue_out, out internalon_successvalue_out);
                // Unlike SetValueT_, the field is written before the push, and the value pushed is
                // the cast result rather than Value_In.
                this.Value = internalOutputvalue_out;
                Subject<T> outputpushed_valueout = Value_Observable;
                if (Push_To_Observable_In)
                {
                    _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext(Value_Observable, internalOutputvalue_out, out outputpushed_valueout);
                }
                return this;
            }
            
            public override StringValue_C<T> GetName_(out string Name_Out)
            {
                // Returns the shared static name slot rather than per-instance state.
                string __slot_B1LLSUvnjnULW9GlCnVLOC = Impl<TWitness>.__slot_B1LLSUvnjnULW9GlCnVLOC;
                Name_Out = __slot_B1LLSUvnjnULW9GlCnVLOC;
                return this;
            }
            
            public override StringValue_C<T> SetElementum_(IElementum_I Elementum_In)
            {
                this.Elementum = Elementum_In;
                return this;
            }
            
            public override StringValue_C<T> GetElementum_(out IElementum_I Elementum_Out)
            {
                IElementum_I Elementum = this.Elementum;
                Elementum_Out = Elementum;
                return this;
            }
            
            /// <summary>
            /// Returns the shared static flag slot; its value does not depend on the instance.
            /// </summary>
            public override StringValue_C<T> GetReplaceInternal_(out bool Replace_Internal_Out)
            {
                bool __slot_PKGSVHSp7EqNtmpJRotpA7 = Impl<TWitness>.__slot_PKGSVHSp7EqNtmpJRotpA7;
                Replace_Internal_Out = __slot_PKGSVHSp7EqNtmpJRotpA7;
                return this;
            }
            
            /// <summary>
            /// Changes only Default; Value stays as it is until SetValueToDefault copies the new
            /// default into it.
            /// </summary>
            public override StringValue_C<T> SetDefault(T Default_In)
            {
                this.Default = Default_In;
                return this;
            }
            
            public override StringValue_C<T> __CreateDefault__<T0>()
            {
                // Performs the same reset as __Create__, but without the stack check and without
                // creating the subject or ForEach; only Value and Default receive witness
                // defaults.
                T0 TWitness0 = default(T0);
                this.Value = default(T);
                this.Value_Observable = default(Subject<T>);
                this.Default = default(T);
                this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                this.ForEach_EWFsfH52yLRPtvbZUwQowc = default(ForEach<object, T, object>);
                T CreateDefault_0;
                TWitness0.CreateDefault(out CreateDefault_0);
                this.Value = CreateDefault_0;
                T CreateDefault_1;
                TWitness0.CreateDefault(out CreateDefault_1);
                this.Default = CreateDefault_1;
                return this;
            }
            
            public override void Dispose()
            {
                // Releases the ForEach node through SafeDispose; the subject and the elementum are
                // not touched here.
                VL.Core.CompilationHelper.SafeDispose(this.ForEach_EWFsfH52yLRPtvbZUwQowc);
            }
        }
    }
}

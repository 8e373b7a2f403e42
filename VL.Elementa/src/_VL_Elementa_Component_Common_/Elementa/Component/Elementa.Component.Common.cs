/*
 * Defines two components that implement IComponent_I, one holding a string-keyed attribute
 * dictionary and one an immutable tag set, plus a wrapper that owns one attribute component. Each
 * of these components also holds an Elementum reference. Their setters store the new value and
 * return the same instance, so calls can be chained. Their Create and CreateDefault methods force
 * the NodeContext to mutable, so __WITH__ on those instances assigns fields in place. Each
 * explicit interface method makes the instance's context current before it answers.
 * Taggable_Spectral_C.SetTags rebuilds its set only when a cache manager, kept in a field between
 * calls, reports changed input.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VL.Lib.Primitive.CacheRegion;
using VL.Skia;

namespace _VL_Elementa_Component_Common_.Elementa.Component
{
    /// <summary>
    /// Component that keeps arbitrary values under string keys. Its name and replace-internal flag
    /// are static, so every instance reports the same values.
    /// </summary>
    [Serializable]
    [Element(TracingId = 194488u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "JnWPZsKbTYgOT35dcV8IYJ")]
    public class Attributable_Spectral_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Set to "Attributable" by the static constructor and read by GetName_. Assigning it
        /// changes the name reported by every instance.
        /// </summary>
        [Element(TracingId = 194504u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "UUhWRaEPDzeQOjafdUlvQI")]
        public static string NameSlot;

        /// <summary>
        /// Set to false by the static constructor and returned by GetReplaceInternal_.
        /// </summary>
        [Element(TracingId = 194703u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "StSLuKBDMzJOcIR1e0DSLq")]
        public static bool ReplaceInternalSlot;

        /// <summary>
        /// Null after plain construction until __Create__, __CreateDefault__ or SetAttributes
        /// assigns it. It must be non-null before SetAttribute or TryGetAttribute run, because both
        /// call into it.
        /// </summary>
        [Element(TracingId = 194542u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "NNnXnMokfCpO7KxMI0oijJ")]
        public ImmutableDictionary<string, object> Attributes;

        [Element(TracingId = 194676u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "OrENBvuJkJXL1aPa4yGwzA")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Stores both arguments exactly as given. Omitted ones stay null, and no defaults are
        /// filled in here.
        /// </summary>
        public Attributable_Spectral_C(NodeContext __context__, uint __identity__, ImmutableDictionary<string, object> Attributes = null, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = null)
            : base(__context__, __identity__)
        {
            this.Attributes = Attributes;
            this.Elementum = Elementum;
        }

        /// <summary>
        /// Looks up each field by name in values, passing the current field by ref as the fallback,
        /// then hands both results to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<ImmutableDictionary<string, object>>(values, "Attributes", ref Attributes),
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum));
        }

        /// <summary>
        /// The result depends on the context. If the context is immutable and both arguments are
        /// the same references as the current fields, it returns this. If the context is immutable
        /// and either differs, it returns a new instance with the same context and identity. In a
        /// mutable context it overwrites the fields and returns this.
        /// </summary>
        internal Attributable_Spectral_C __WITH__(ImmutableDictionary<string, object> Attributes, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum)
        {
            if (__GetContext__().IsImmutable)
            {
                // Reference comparison only, so an equal but distinct dictionary still produces a
                // new instance.
                if ((object)Attributes == (object)this.Attributes && (object)Elementum == (object)this.Elementum)
                {
                    return this;
                }
                return new Attributable_Spectral_C(__GetContext__(), __GetIdentity__(), Attributes, Elementum);
            }
            this.Attributes = Attributes;
            this.Elementum = Elementum;
            return this;
        }

        [CreateNew]
        public static Attributable_Spectral_C Create(NodeContext Node_Context)
        {
            // Forcing the context to mutable means later __WITH__ calls on this instance take the
            // in-place branch and never copy it.
            Node_Context = Node_Context.WithIsImmutable(false);
            Attributable_Spectral_C instance = new Attributable_Spectral_C(Node_Context, VLObject.NewIdentity(), null, null);
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Fills both fields with empty defaults. EnsureSufficientExecutionStack throws
        /// InsufficientExecutionStackException when the stack is nearly exhausted, which stops
        /// runaway nested creation.
        /// </summary>
        public Attributable_Spectral_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Attributes = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, object>();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            return this;
        }

        /// <summary>
        /// Returns the static NameSlot, not any per-instance value.
        /// </summary>
        public Attributable_Spectral_C GetName_(out string Name_Out)
        {
            string name = NameSlot;
            Name_Out = name;
            return this;
        }

        /// <summary>
        /// ImmutableDictionary.SetItem returns a new dictionary, which is stored back into
        /// Attributes. An existing key is overwritten: {"a":1} with ("a",2) becomes {"a":2}. A
        /// missing key is added. A null key throws ArgumentNullException.
        /// </summary>
        public Attributable_Spectral_C SetAttribute(string Key_In, object Value_In)
        {
            ImmutableDictionary<string, object> attributes = Attributes.SetItem(Key_In, Value_In);
            Attributes = attributes;
            return this;
        }

        /// <summary>
        /// Hands out the current dictionary reference. Because it is immutable, later SetAttribute
        /// calls replace the field but leave the caller's copy unchanged.
        /// </summary>
        public Attributable_Spectral_C GetAttributes(out ImmutableDictionary<string, object> Attributes_Out)
        {
            ImmutableDictionary<string, object> attributes = Attributes;
            Attributes_Out = attributes;
            return this;
        }

        /// <summary>
        /// Stores the argument without checks, so null is accepted.
        /// </summary>
        public Attributable_Spectral_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            Elementum = Elementum_In;
            return this;
        }

        public Attributable_Spectral_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum = Elementum;
            Elementum_Out = elementum;
            return this;
        }

        /// <summary>
        /// Always reports an empty required-processor string.
        /// </summary>
        public Attributable_Spectral_C GetRequiredProcessor_(out string Required_Processor_Out)
        {
            Required_Processor_Out = "";
            return this;
        }

        public Attributable_Spectral_C GetReplaceInternal_(out bool Replace_Internal_Out)
        {
            bool replaceInternal = ReplaceInternalSlot;
            Replace_Internal_Out = replaceInternal;
            return this;
        }

        /// <summary>
        /// On a missing key, Result_Out is false and Value_Out gets the default, null. The method
        /// returns this either way.
        /// </summary>
        public Attributable_Spectral_C TryGetAttribute(string Key_In, out bool Result_Out, out object Value_Out)
        {
            bool found;
            object value;
            found = Attributes.TryGetValue(Key_In, out value);
            Result_Out = found;
            Value_Out = value;
            return this;
        }

        /// <summary>
        /// Replaces the whole dictionary in one step. The argument is stored as given, including
        /// null.
        /// </summary>
        public Attributable_Spectral_C SetAttributes(ImmutableDictionary<string, object> Attributes_In)
        {
            Attributes = Attributes_In;
            return this;
        }

        [CreateDefault]
        public static Attributable_Spectral_C CreateDefault()
        {
            // Uses the ambient NodeContext.Current, made mutable, because no context is passed in.
            Attributable_Spectral_C instance = new Attributable_Spectral_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), null, null);
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Assigns the same defaults as __Create__ but skips the stack check.
        /// </summary>
        public Attributable_Spectral_C __CreateDefault__()
        {
            Attributes = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, object>();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            return this;
        }

        /// <summary>
        /// Releases nothing; no field here is disposed.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Making the stored context current first means code run during the call sees this
        /// instance's context rather than the caller's.
        /// </summary>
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
        /// Never handles a notification: Handled_Out is false and the instance is returned
        /// unchanged.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }

        /// <summary>
        /// Creates a fresh default layer on every call. Nothing is stored or reused.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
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

        /// <summary>
        /// Explicit IDisposable route: makes the context current, then runs the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Runs once per type before first use and sets the shared slots read by GetName_ and
        /// GetReplaceInternal_.
        /// </summary>
        static Attributable_Spectral_C()
        {
            NameSlot = "Attributable";
            ReplaceInternalSlot = false;
        }
    }

    [Serializable]
    [Element(TracingId = 195292u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "DKOMBoZe1TBLy0ABNuCO0g")]
    public partial class Attributable_DKOMBoZe1TBLy0ABNuCO0g : VLObject, IDisposable
    {
        /// <summary>
        /// Empty private struct passed by type to CreateSubContext to identify the child's
        /// sub-context.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// The owned attribute component. It is built by __Create__ or __CreateDefault__, replaced
        /// through __WITH__, and disposed by Dispose.
        /// </summary>
        [Element(TracingId = 195303u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "ND4DqDjsLg9KfadWRg2oo5", IsManaged = true, IsAutoGenerated = true)]
        public Attributable_Spectral_C Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2;

        /// <summary>
        /// Stores the child as given; null when omitted.
        /// </summary>
        public Attributable_DKOMBoZe1TBLy0ABNuCO0g(NodeContext __context__, uint __identity__, Attributable_Spectral_C Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2 = null)
            : base(__context__, __identity__)
        {
            this.Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2 = Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Attributable_Spectral_C>(values, "Attributable__Spectral__ND4DqDjsLg9KfadWRg2oo5", ref Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2));
        }

        /// <summary>
        /// Same rule as the child's __WITH__. In an immutable context a different child reference
        /// yields a new wrapper with the same context and identity; otherwise the field is set in
        /// place.
        /// </summary>
        internal Attributable_DKOMBoZe1TBLy0ABNuCO0g __WITH__(Attributable_Spectral_C Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2 == (object)this.Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2)
                {
                    return this;
                }
                return new Attributable_DKOMBoZe1TBLy0ABNuCO0g(__GetContext__(), __GetIdentity__(), Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2);
            }
            this.Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2 = Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2;
            return this;
        }

        [CreateNew]
        public static Attributable_DKOMBoZe1TBLy0ABNuCO0g Create(NodeContext Node_Context)
        {
            // Unlike the child's Create, the context is used as given, so the wrapper may be
            // immutable while its child is mutable.
            Attributable_DKOMBoZe1TBLy0ABNuCO0g instance = new Attributable_DKOMBoZe1TBLy0ABNuCO0g(Node_Context, VLObject.NewIdentity(), null);
            return instance.__Create__(Node_Context);
        }

        public Attributable_DKOMBoZe1TBLy0ABNuCO0g __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The child gets its own sub-context derived from Node_Context, and its Create makes
            // that sub-context mutable.
            Attributable_Spectral_C widget = Attributable_Spectral_C.Create(Node_Context.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "ND4DqDjsLg9KfadWRg2oo5", 195303u, typeof(Attributable_DKOMBoZe1TBLy0ABNuCO0g.__WITNESS__)));
            // In an immutable context the field is still null here, so __WITH__ returns a new
            // wrapper. Callers must keep the returned instance rather than this one.
            return __WITH__(widget);
        }

        public Attributable_DKOMBoZe1TBLy0ABNuCO0g SetAttributes(ImmutableDictionary<string, object> Attributes_In)
        {
            // The child is mutable, so SetAttributes returns the same child reference. __WITH__
            // then sees no change and returns this, even in an immutable context.
            Attributable_Spectral_C widget = Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2.SetAttributes(Attributes_In);
            return __WITH__(widget);
        }

        /// <summary>
        /// Exposes the owned child itself, so calls on it affect this wrapper's state.
        /// </summary>
        public Attributable_DKOMBoZe1TBLy0ABNuCO0g GetWidget(out Attributable_Spectral_C Output_Out)
        {
            Attributable_Spectral_C widget = Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2;
            Output_Out = widget;
            return this;
        }

        [CreateDefault]
        public static Attributable_DKOMBoZe1TBLy0ABNuCO0g CreateDefault()
        {
            // Takes NodeContext.Current unchanged, while the child's CreateDefault makes its own
            // context mutable.
            Attributable_DKOMBoZe1TBLy0ABNuCO0g instance = new Attributable_DKOMBoZe1TBLy0ABNuCO0g(NodeContext.Current, VLObject.NewIdentity(), null);
            return instance.__CreateDefault__();
        }

        public Attributable_DKOMBoZe1TBLy0ABNuCO0g __CreateDefault__()
        {
            return __WITH__(Attributable_Spectral_C.CreateDefault());
        }

        /// <summary>
        /// Passes the child to CompilationHelper.SafeDispose. The child's own Dispose releases
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose((object)Attributable__Spectral__ND6UnYhmLa0MppqNCc8ct2);
        }

        /// <summary>
        /// Makes this wrapper's context current before the public Dispose runs.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }

    /// <summary>
    /// Component that keeps an unordered set of tags. Its name and replace-internal flag are
    /// static, shared by all instances.
    /// </summary>
    [Serializable]
    [Element(TracingId = 200914u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "PAuOLt0X3TuMpxDLwiM88E")]
    public class Taggable_Spectral_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Set to "Taggable" by the static constructor.
        /// </summary>
        [Element(TracingId = 200970u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "PytB48FhwNdOtfenvpLG7i")]
        public static string NameSlot;

        /// <summary>
        /// Set to false by the static constructor.
        /// </summary>
        [Element(TracingId = 201271u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "NTCwK6NtQu3PJxBQm59eca")]
        public static bool ReplaceInternalSlot;

        /// <summary>
        /// Null after plain construction until a create method or a setter assigns it. AddTag
        /// dereferences it.
        /// </summary>
        [Element(TracingId = 200931u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "D2HEDkZGMi1QdjMiIHuMkY")]
        public ImmutableHashSet<object> Tags;

        [Element(TracingId = 200995u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "AJyiP2yzi2pMlwhVmEjciY")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Cache manager for SetTags. It holds the last input spread and the set built from it, so
        /// an unchanged spread skips the rebuild.
        /// </summary>
        [Element(TracingId = 201038u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "Ie2eC2N2rbsP0jlAoi7UYj", IsManaged = true, IsAutoGenerated = true)]
        public Manager<ValueTuple<Spread<object>>, ValueTuple<ImmutableHashSet<object>>> __cache_Ie2eC2N2rbsP0jlAoi7UYj;

        /// <summary>
        /// Stores all three arguments as given; omitted ones stay null.
        /// </summary>
        public Taggable_Spectral_C(NodeContext __context__, uint __identity__, ImmutableHashSet<object> Tags = null, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = null, Manager<ValueTuple<Spread<object>>, ValueTuple<ImmutableHashSet<object>>> __cache_Ie2eC2N2rbsP0jlAoi7UYj = null)
            : base(__context__, __identity__)
        {
            this.Tags = Tags;
            this.Elementum = Elementum;
            this.__cache_Ie2eC2N2rbsP0jlAoi7UYj = __cache_Ie2eC2N2rbsP0jlAoi7UYj;
        }

        /// <summary>
        /// Looks up each of the three fields by name in values, with the current field as the ref
        /// fallback, and passes all three to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<ImmutableHashSet<object>>(values, "Tags", ref Tags),
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum),
                CompilationHelper.GetValueOrExisting<Manager<ValueTuple<Spread<object>>, ValueTuple<ImmutableHashSet<object>>>>(values, "__cache_Ie2eC2N2rbsP0jlAoi7UYj", ref __cache_Ie2eC2N2rbsP0jlAoi7UYj));
        }

        /// <summary>
        /// Returns this only when all three references match in an immutable context. Any
        /// difference there creates a new instance, while a mutable context is updated in place.
        /// </summary>
        internal Taggable_Spectral_C __WITH__(ImmutableHashSet<object> Tags, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, Manager<ValueTuple<Spread<object>>, ValueTuple<ImmutableHashSet<object>>> __cache_Ie2eC2N2rbsP0jlAoi7UYj)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)Tags == (object)this.Tags && (object)Elementum == (object)this.Elementum && (object)__cache_Ie2eC2N2rbsP0jlAoi7UYj == (object)this.__cache_Ie2eC2N2rbsP0jlAoi7UYj)
                {
                    return this;
                }
                return new Taggable_Spectral_C(__GetContext__(), __GetIdentity__(), Tags, Elementum, __cache_Ie2eC2N2rbsP0jlAoi7UYj);
            }
            this.Tags = Tags;
            this.Elementum = Elementum;
            this.__cache_Ie2eC2N2rbsP0jlAoi7UYj = __cache_Ie2eC2N2rbsP0jlAoi7UYj;
            return this;
        }

        [CreateNew]
        public static Taggable_Spectral_C Create(NodeContext Node_Context)
        {
            // Making the context mutable here means setters and __WITH__ modify this instance
            // rather than copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            Taggable_Spectral_C instance = new Taggable_Spectral_C(Node_Context, VLObject.NewIdentity(), null, null, null);
            return instance.__Create__(Node_Context);
        }

        public Taggable_Spectral_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Tags = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<object>();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            // The __WITNESS__ type argument lets the cache produce a default output, an empty set
            // in a one-item tuple, before any input arrives.
            __cache_Ie2eC2N2rbsP0jlAoi7UYj = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<Spread<object>>, ValueTuple<ImmutableHashSet<object>>, Taggable_Spectral_C.__WITNESS__>();
            // Elementum receives a second fresh default, replacing the one assigned just above.
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Elementum = elementum;
            return this;
        }

        public Taggable_Spectral_C GetTags(out ImmutableHashSet<object> Tags_Out)
        {
            ImmutableHashSet<object> tags = Tags;
            Tags_Out = tags;
            return this;
        }

        /// <summary>
        /// Gives the same set as GetTags.
        /// </summary>
        public Taggable_Spectral_C Split(out ImmutableHashSet<object> Tags_Out)
        {
            ImmutableHashSet<object> tags = Tags;
            Tags_Out = tags;
            return this;
        }

        public Taggable_Spectral_C GetName_(out string Name_Out)
        {
            string name = NameSlot;
            Name_Out = name;
            return this;
        }

        public Taggable_Spectral_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            Elementum = Elementum_In;
            return this;
        }

        public Taggable_Spectral_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum = Elementum;
            Elementum_Out = elementum;
            return this;
        }

        public Taggable_Spectral_C AddTag(object Tag_In)
        {
            // ImmutableHashSet.Add returns a new set that is stored back. Adding a tag that is
            // already present leaves the contents unchanged, so {a} plus a is still {a}.
            ImmutableHashSet<object> tags = Tags.Add(Tag_In);
            Tags = tags;
            return this;
        }

        public Taggable_Spectral_C GetReplaceInternal_(out bool Replace_Internal_Out)
        {
            bool replaceInternal = ReplaceInternalSlot;
            Replace_Internal_Out = replaceInternal;
            return this;
        }

        /// <summary>
        /// Converts a spread into the tag set and replaces Tags with it. The conversion runs only
        /// when the cache reports the input changed; otherwise the set cached from the previous
        /// build is reused. For example, a first call with [a, b, a] produces {a, b}, and a later
        /// call with input the cache considers unchanged returns that same set without reading the
        /// spread.
        /// </summary>
        public Taggable_Spectral_C SetTags(Spread<object> Tags_In)
        {
            Manager<ValueTuple<Spread<object>>, ValueTuple<ImmutableHashSet<object>>> cache = __cache_Ie2eC2N2rbsP0jlAoi7UYj;
            ValueTuple<Spread<object>> inputs = ValueTuple.Create<Spread<object>>(Tags_In);
            // Starts from the cached outputs, so the unchanged branch needs no rebuild to produce
            // a result.
            ValueTuple<ImmutableHashSet<object>> outputs = cache.Outputs;
            if (cache.InputsChanged(inputs))
            {
                object state = cache.State;
                // The first build finds no cached state, so a fresh object is passed to Update.
                if (state == null)
                {
                    state = new object();
                }
                ImmutableHashSet<object> tags;
                // Duplicates in the spread collapse into one set entry, and the spread's order is
                // not kept.
                _VL_Collections_.Collections.HashSet._Operations_.FromSequence<object>((IEnumerable<object>)Tags_In, out tags);
                outputs = ValueTuple.Create<ImmutableHashSet<object>>(tags);
                // Records the new inputs, state and outputs, and keeps the manager Update returns.
                cache = cache.Update(inputs, __GetContext__().IsImmutable, false, state, outputs);
            }
            else
            {
                cache.Update(inputs, __GetContext__().IsImmutable, false);
            }
            ImmutableHashSet<object> result = outputs.Item1;
            // Storing the manager back lets the next call compare against the inputs recorded
            // here.
            __cache_Ie2eC2N2rbsP0jlAoi7UYj = cache;
            Tags = result;
            return this;
        }

        [CreateDefault]
        public static Taggable_Spectral_C CreateDefault()
        {
            Taggable_Spectral_C instance = new Taggable_Spectral_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), null, null, null);
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Sets the same three defaults as __Create__, assigning Elementum once and skipping the
        /// stack check.
        /// </summary>
        public Taggable_Spectral_C __CreateDefault__()
        {
            Tags = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<object>();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            __cache_Ie2eC2N2rbsP0jlAoi7UYj = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<Spread<object>>, ValueTuple<ImmutableHashSet<object>>, Taggable_Spectral_C.__WITNESS__>();
            return this;
        }

        /// <summary>
        /// Only the cache manager is passed to SafeDispose. Tags and Elementum are left alone.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose((object)__cache_Ie2eC2N2rbsP0jlAoi7UYj);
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

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }

        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            __GetContext__().MakeCurrent();
            return GetReplaceInternal_(out Replace_Internal_Out);
        }

        /// <summary>
        /// Unlike the attribute component, this answers with an empty string directly instead of
        /// going through a helper method.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            __GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Runs once per type before first use and sets the shared slots.
        /// </summary>
        static Taggable_Spectral_C()
        {
            NameSlot = "Taggable";
            ReplaceInternalSlot = false;
        }

        /// <summary>
        /// Supplies default values through the two IAdaptiveCreateDefault interfaces. The cache
        /// manager and ValueTuple construction are parameterised with this struct, so both get an
        /// empty set when no output exists yet.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<ImmutableHashSet<object>>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ImmutableHashSet<object>>
        {
            /// <summary>
            /// Builds the one-item tuple by calling back into this struct for the item, which
            /// yields a tuple holding an empty set.
            /// </summary>
            public void CreateDefault(out ValueTuple<ImmutableHashSet<object>> Output_Out)
            {
                ValueTuple<ImmutableHashSet<object>> output = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<ImmutableHashSet<object>, Taggable_Spectral_C.__WITNESS__>();
                Output_Out = output;
            }

            /// <summary>
            /// An empty hash set of objects, the same default Tags receives.
            /// </summary>
            public void CreateDefault(out ImmutableHashSet<object> Output_Out)
            {
                ImmutableHashSet<object> output = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<object>();
                Output_Out = output;
            }
        }
    }
}

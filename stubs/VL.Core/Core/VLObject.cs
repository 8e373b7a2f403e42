// Stand-in for VL.Core's IVLObject, VLObject and PatchedObject: the base of every generated class. An object carries
// the node context it was created in and an identity that its immutable copies keep; With copies or updates it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace VL.Core
{
    public interface IVLObject
    {
        NodeContext Context { get; }

        AppHost AppHost { get; }

        uint Identity { get; }

        /// <summary>
        /// The object with the named values changed: a copy in an immutable context, this object otherwise.
        /// </summary>
        IVLObject With(IReadOnlyDictionary<string, object> values);

        /// <summary>
        /// The value of the named property (field), or null where there is none.
        /// </summary>
        object ReadProperty(string key);
    }

    [Serializable]
    public abstract class VLObject : IVLObject
    {
        static int lastIdentity;

        [NonSerialized]
        readonly NodeContext context;
        readonly uint identity;

        protected VLObject(NodeContext context, uint identity)
        {
            this.context = context ?? NodeContext.Current;
            this.identity = identity;
        }

        protected VLObject(NodeContext context) : this(context, NewIdentity())
        {
        }

        protected VLObject() : this(NodeContext.Current, NewIdentity())
        {
        }

        protected VLObject(VLObject other) : this(other.context, other.identity)
        {
        }

        /// <summary>
        /// A process-wide unique identity for a new object.
        /// </summary>
        public static uint NewIdentity() => unchecked((uint)Interlocked.Increment(ref lastIdentity));

        public static uint NewIdentity(string documentId, string persistentId, uint tracingId) => NewIdentity();

        public NodeContext __GetContext__() => context ?? NodeContext.Current;

        public uint __GetIdentity__() => identity;

        public AppHost __GetAppHost__() => __GetContext__().AppHost ?? AppHost.CurrentOrGlobal ?? FallbackHost.Instance;

        public ServiceRegistry __GetServiceRegistry__() => __GetContext__().AppHost?.Services ?? ServiceRegistry.CurrentOrGlobal;

        /// <summary>
        /// The context the object was created in, as the generated classes read it.
        /// </summary>
        protected NodeContext Context => __GetContext__();

        NodeContext IVLObject.Context => __GetContext__();

        AppHost IVLObject.AppHost => __GetAppHost__();

        uint IVLObject.Identity => identity;

        IVLObject IVLObject.With(IReadOnlyDictionary<string, object> values) => __With__(values);

        object IVLObject.ReadProperty(string key) => __ReadProperty__(key);

        /// <summary>
        /// The shared part of a generated __With__: with no values to set there is nothing to copy, and the instance
        /// itself is the result.
        /// </summary>
        protected bool __WithShared__(IReadOnlyDictionary<string, object> values, out IVLObject instance)
        {
            var unchanged = values == null || values.Count == 0;
            instance = unchanged ? this : null;
            return unchanged;
        }

        /// <summary>
        /// Sets the named fields: on a copy with the same identity in an immutable context, on this object otherwise.
        /// Generated classes override it with their own __WITH__.
        /// </summary>
        protected virtual IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            if (values == null || values.Count == 0)
                return this;
            var target = __GetContext__().IsImmutable ? (VLObject)MemberwiseClone() : this;
            foreach (var pair in values)
            {
                var field = GetType().GetField(pair.Key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null && !field.IsInitOnly)
                    field.SetValue(target, pair.Value);
            }
            return target;
        }

        /// <summary>
        /// Reads the public field or property of that name.
        /// </summary>
        protected virtual object __ReadProperty__(string key)
        {
            var type = GetType();
            var field = type.GetField(key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field != null)
                return field.GetValue(this);
            var property = type.GetProperty(key, BindingFlags.Instance | BindingFlags.Public);
            if (property != null && property.GetIndexParameters().Length == 0)
                return property.GetValue(this);
            return null;
        }

        /// <summary>
        /// The host for objects made outside any app host (the global one once a host exists).
        /// </summary>
        static class FallbackHost
        {
            public static readonly AppHost Instance = new AppHost();
        }
    }

    /// <summary>
    /// Base of the classes written as patches with their own copy constructor.
    /// </summary>
    [Serializable]
    public abstract class PatchedObject : VLObject
    {
        protected PatchedObject()
        {
        }

        protected PatchedObject(NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected PatchedObject(PatchedObject other) : base(other)
        {
        }

    }

    [Serializable]
    public abstract class PatchedObject<TSelf> : PatchedObject
        where TSelf : PatchedObject<TSelf>
    {
        protected PatchedObject()
        {
        }

        protected PatchedObject(NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected PatchedObject(TSelf other) : base(other)
        {
        }

        protected PatchedObject(PatchedObject other) : base(other)
        {
        }
    }
}

// Stand-in for smaller VL.Core names: EventBridge (events as observables, handed on to System.Reactive), property
// information read through reflection (IVLPropertyInfo), RegistryEntry, TimerMode, and the
// interfaces IResourceHost and VL.Core.Import.IReference, which the code names only in aliases.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reflection;

namespace VL.Core
{
    public static class EventBridge
    {
        /// <summary>
        /// The named event of the target as an observable of its sender and arguments.
        /// </summary>
        public static IObservable<EventPattern<TEventArgs>> FromEventPattern<TEventArgs>(object target, string eventName)
            => Observable.FromEventPattern<TEventArgs>(target, eventName);
    }

    /// <summary>
    /// A property (field) of a patched type.
    /// </summary>
    public interface IVLPropertyInfo
    {
        string OriginalName { get; }

        string NameForTextualCode { get; }

        Type Type { get; }

        object GetValue(IVLObject instance);

        IEnumerable<T> GetAttributes<T>() where T : Attribute;
    }

    /// <summary>
    /// Property information of a field or property, read through reflection; the original name is the one its
    /// ElementAttribute gives, else the member's.
    /// </summary>
    public sealed class VLPropertyInfo : IVLPropertyInfo
    {
        readonly MemberInfo member;

        public VLPropertyInfo(MemberInfo member)
        {
            this.member = member ?? throw new ArgumentNullException(nameof(member));
        }

        public static IEnumerable<IVLPropertyInfo> GetProperties(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Instance).Cast<MemberInfo>()
                .Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
                .Select(m => new VLPropertyInfo(m));
        }

        public string OriginalName => member.GetCustomAttribute<ElementAttribute>()?.Name ?? member.Name;

        public string NameForTextualCode => member.Name;

        public Type Type => member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;

        public object GetValue(IVLObject instance)
            => member is FieldInfo f ? f.GetValue(instance) : ((PropertyInfo)member).GetValue(instance);

        public IEnumerable<T> GetAttributes<T>() where T : Attribute => member.GetCustomAttributes<T>(true);

        public override string ToString() => OriginalName;
    }

    /// <summary>
    /// A service of a registry: its type and the instance.
    /// </summary>
    public readonly struct RegistryEntry : IEquatable<RegistryEntry>
    {
        public RegistryEntry(Type serviceType, object service)
        {
            ServiceType = serviceType;
            Service = service;
        }

        public Type ServiceType { get; }
        public object Service { get; }

        public bool Equals(RegistryEntry other) => ServiceType == other.ServiceType && Equals(Service, other.Service);
        public override bool Equals(object obj) => obj is RegistryEntry other && Equals(other);
        public override int GetHashCode() => (ServiceType?.GetHashCode() ?? 0) ^ (Service?.GetHashCode() ?? 0);
    }

    public enum TimerMode
    {
        OneShot,
        Periodic,
    }

    /// <summary>
    /// Something that owns resources handed out to nodes.
    /// </summary>
    public interface IResourceHost
    {
    }
}

namespace VL.Core.Import
{
    /// <summary>
    /// A value that refers to another one.
    /// </summary>
    public interface IReference
    {
    }
}

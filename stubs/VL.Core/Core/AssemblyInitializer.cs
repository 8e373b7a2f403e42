// Stand-in for VL.Core's IVLFactory and VL.Core.CompilerServices' AssemblyInitializer: each library's initializer
// registers its services (after those of the libraries it uses) into the one factory of the application, once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace VL.Core
{
    public interface IVLFactory
    {
        /// <summary>
        /// The services registered for the whole application (not per node).
        /// </summary>
        ServiceRegistry OnlyStaticServices { get; }

        /// <summary>
        /// Registers a service instance for the application.
        /// </summary>
        void RegisterService<T>(T service);

        /// <summary>
        /// Records the folder that a library (by name) resolves its files from.
        /// </summary>
        void RegisterPath(string path, string libraryName);

        IReadOnlyDictionary<string, string> Paths { get; }

        /// <summary>
        /// Whether an initializer has run on this factory; marks it as run.
        /// </summary>
        bool TryMarkInitialized(Type initializerType);

        /// <summary>
        /// Registers how to create the node of that name and category.
        /// </summary>
        void RegisterNode(string name, string category, Func<NodeContext, IVLNode> create);

        /// <summary>
        /// Creates the node of that name and category; null where none is registered.
        /// </summary>
        IVLNode CreateNode(NodeContext context, string name, string category);
    }

    public sealed class VLFactory : IVLFactory
    {
        readonly HashSet<Type> initialized = new HashSet<Type>();
        readonly Dictionary<string, string> paths = new Dictionary<string, string>();
        readonly Dictionary<string, Func<NodeContext, IVLNode>> nodes = new Dictionary<string, Func<NodeContext, IVLNode>>();

        public ServiceRegistry OnlyStaticServices { get; } = new ServiceRegistry();

        public IReadOnlyDictionary<string, string> Paths => paths;

        public void RegisterService<T>(T service) => OnlyStaticServices.RegisterService(service);

        public void RegisterPath(string path, string libraryName)
        {
            lock (paths)
                paths[libraryName ?? ""] = path ?? "";
        }

        public void RegisterNode(string name, string category, Func<NodeContext, IVLNode> create)
        {
            lock (nodes)
                nodes[category + "." + name] = create;
        }

        public IVLNode CreateNode(NodeContext context, string name, string category)
        {
            Func<NodeContext, IVLNode> create;
            lock (nodes)
                nodes.TryGetValue(category + "." + name, out create);
            return create?.Invoke(context);
        }

        public bool TryMarkInitialized(Type initializerType)
        {
            lock (initialized)
                return initialized.Add(initializerType);
        }
    }
}

namespace VL.Core.CompilerServices
{
    public abstract class AssemblyInitializer
    {
        /// <summary>
        /// Runs RegisterServices on the factory, once per factory.
        /// </summary>
        public void Init(IVLFactory factory)
        {
            if (factory == null)
                throw new ArgumentNullException(nameof(factory));
            if (factory.TryMarkInitialized(GetType()))
                RegisterServices(factory);
        }

        protected abstract void RegisterServices(IVLFactory factory);

        /// <summary>
        /// The initializer an assembly declares (its Default instance), or null where it declares none.
        /// </summary>
        public static AssemblyInitializer FindIn(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            var type = types.FirstOrDefault(t => !t.IsAbstract && typeof(AssemblyInitializer).IsAssignableFrom(t)
                && t.GetConstructor(Type.EmptyTypes) != null);
            if (type == null)
                return null;
            var defaultProperty = type.GetProperty("Default", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            return (defaultProperty?.GetValue(null) as AssemblyInitializer) ?? (AssemblyInitializer)Activator.CreateInstance(type);
        }
    }

    public abstract class AssemblyInitializer<TSelf> : AssemblyInitializer
        where TSelf : AssemblyInitializer<TSelf>, new()
    {
        public static TSelf Default { get; } = new TSelf();
    }

    public static class AssemblyInitializerExtensions
    {
        public static void Init(this AssemblyInitializer initializer, IVLFactory factory) => initializer.Init(factory);
    }
}

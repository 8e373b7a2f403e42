// Stand-in for VL.Core's AppHost and ServiceRegistry: the running application's host (its factory, services and root
// node context) and the per-thread notion of which host and which service registry are current.
using System;
using System.Collections.Generic;

namespace VL.Core
{
    public class AppHost : IDisposable
    {
        [ThreadStatic]
        static AppHost current;

        static AppHost global;

        public AppHost(IVLFactory factory = null)
        {
            Factory = factory ?? new VLFactory();
            Services = new ServiceRegistry();
            Services.RegisterService<AppHost>(this);
            Services.RegisterService<IVLFactory>(Factory);
            RootContext = NodeContext.Create(this);
            if (global == null)
                global = this;
        }

        /// <summary>
        /// The host made current on this thread, or null.
        /// </summary>
        public static AppHost Current => current;

        /// <summary>
        /// The first host created in this process.
        /// </summary>
        public static AppHost Global => global;

        public static AppHost CurrentOrGlobal => current ?? global;

        public IVLFactory Factory { get; }

        public ServiceRegistry Services { get; }

        public NodeContext RootContext { get; }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Whether the program runs as an exported application (not inside the development environment).
        /// </summary>
        public virtual bool IsExported => true;

        public Frame MakeCurrent() => new Frame(this, Services.MakeCurrent());

        /// <summary>
        /// Makes this host current if no host is current on this thread.
        /// </summary>
        public Frame MakeCurrentIfNone()
        {
            if (current != null)
                return default;
            return MakeCurrent();
        }

        public virtual void Dispose()
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            if (global == this)
                global = null;
            Services.Dispose();
        }

        /// <summary>
        /// The time span in which a host is current; disposing it restores the previous host.
        /// </summary>
        public struct Frame : IDisposable
        {
            readonly AppHost previous;
            readonly bool active;
            ServiceRegistry.CurrentSubscription services;

            internal Frame(AppHost host, ServiceRegistry.CurrentSubscription services)
            {
                previous = current;
                current = host;
                active = true;
                this.services = services;
            }

            public void Dispose()
            {
                if (!active)
                    return;
                services.Dispose();
                current = previous;
            }
        }
    }

    /// <summary>
    /// Services by type; the one made current on this thread, else the global one, answers lookups.
    /// </summary>
    public sealed class ServiceRegistry : IDisposable
    {
        [ThreadStatic]
        static ServiceRegistry current;

        static readonly ServiceRegistry global = new ServiceRegistry();

        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static ServiceRegistry Current => current;

        public static ServiceRegistry Global => global;

        public static ServiceRegistry CurrentOrGlobal => current ?? global;

        public void RegisterService<T>(T service)
        {
            lock (services)
                services[typeof(T)] = service;
        }

        public object GetService(Type serviceType)
        {
            lock (services)
            {
                if (services.TryGetValue(serviceType, out var service))
                    return service;
            }
            return this != global ? global.GetService(serviceType) : null;
        }

        public T GetService<T>() where T : class => GetService(typeof(T)) as T;

        public CurrentSubscription MakeCurrent() => new CurrentSubscription(this);

        public CurrentSubscription MakeCurrentIfNone()
        {
            if (current != null)
                return default;
            return MakeCurrent();
        }

        public void Dispose()
        {
            List<object> owned;
            lock (services)
            {
                owned = new List<object>(services.Values);
                services.Clear();
            }
            foreach (var s in owned)
                if (s is IDisposable d && !(s is AppHost) && !(s is ServiceRegistry))
                    CompilationHelper.SafeDispose(d);
        }

        public struct CurrentSubscription : IDisposable
        {
            readonly ServiceRegistry previous;
            readonly bool active;

            internal CurrentSubscription(ServiceRegistry registry)
            {
                previous = current;
                current = registry;
                active = true;
            }

            public void Dispose()
            {
                if (active)
                    current = previous;
            }
        }
    }
}

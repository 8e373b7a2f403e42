// Stand-in for VL.Lib.Basics.Resources: resource providers and handles (IResourceProvider, IResourceHandle, ResourceProvider, Using, Producing ...).
using System;
using System.Collections.Generic;
using System.Threading;
using VL.Core;

namespace VL.Lib.Basics.Resources
{
    /// <summary>Access to one resource; disposing the handle releases it.</summary>
    public interface IResourceHandle<out T> : IDisposable
    {
        T Resource { get; }
    }

    /// <summary>Hands out resources: every handle is one use, to be disposed when the use ends.</summary>
    public interface IResourceProvider<out T>
    {
        IResourceHandle<T> GetHandle();
    }

    /// <summary>A provider whose one shared resource is held while it is connected.</summary>
    public interface IConnectableResourceProvider<out T> : IResourceProvider<T>
    {
        /// <summary>Keeps the shared resource alive until the returned object is disposed.</summary>
        IDisposable Connect();
    }

    /// <summary>A resource a node produces and hands on.</summary>
    public class Producing<T>
    {
        public T Resource { get; set; }
    }

    /// <summary>A resource a node uses (and does not own).</summary>
    public class Using<T>
    {
        public T Resource { get; set; }
    }

    /// <summary>Takes a new resource from a provider on each call and releases the one taken before.</summary>
    public class GetLatestResourceForTemporaryUse<T> : IDisposable
    {
        private IResourceHandle<T> handle;

        public T GetNewResource(IResourceProvider<T> provider)
        {
            var next = provider.GetHandle();
            var previous = Interlocked.Exchange(ref handle, next);
            previous?.Dispose();
            return next.Resource;
        }

        public void Dispose()
        {
            Interlocked.Exchange(ref handle, null)?.Dispose();
        }
    }

    /// <summary>A handle made of a resource and what to do when it is released (done once).</summary>
    internal sealed class ResourceHandle<T> : IResourceHandle<T>
    {
        private Action release;

        public ResourceHandle(T resource, Action release)
        {
            Resource = resource;
            this.release = release;
        }

        public T Resource { get; }

        public void Dispose()
        {
            Interlocked.Exchange(ref release, null)?.Invoke();
        }
    }

    internal sealed class ResourceProvider<T> : IResourceProvider<T>
    {
        private readonly Func<IResourceHandle<T>> getHandle;

        public ResourceProvider(Func<IResourceHandle<T>> getHandle)
        {
            this.getHandle = getHandle;
        }

        public IResourceHandle<T> GetHandle() => getHandle();
    }

    /// <summary>
    /// One resource shared by several handles. It is taken from the source provider with the first handle; after the last
    /// handle is released it is disposed after a delay (or when a trigger fires), unless a new handle comes first.
    /// </summary>
    internal sealed class SharedResource<T>
    {
        private readonly object gate = new object();
        private readonly IResourceProvider<T> source;
        private readonly Func<Action, IDisposable> scheduleDisposal;
        private readonly Action onDisposed;
        private IResourceHandle<T> sourceHandle;
        private int users;
        private int generation;
        private IDisposable pendingDisposal;

        public SharedResource(IResourceProvider<T> source, Func<Action, IDisposable> scheduleDisposal, Action onDisposed = null)
        {
            this.source = source;
            this.scheduleDisposal = scheduleDisposal;
            this.onDisposed = onDisposed;
        }

        public IResourceHandle<T> GetHandle()
        {
            lock (gate)
            {
                pendingDisposal?.Dispose();
                pendingDisposal = null;
                if (sourceHandle == null)
                    sourceHandle = source.GetHandle();
                users++;
                return new ResourceHandle<T>(sourceHandle.Resource, Release);
            }
        }

        private void Release()
        {
            int expected;
            lock (gate)
            {
                if (--users > 0)
                    return;
                expected = ++generation;
            }
            // Scheduled outside the lock: a disposal without delay runs right here.
            var pending = scheduleDisposal(() => DisposeIfUnused(expected));
            lock (gate)
            {
                if (generation == expected && users == 0)
                {
                    pendingDisposal = pending;
                    return;
                }
            }
            pending?.Dispose();
        }

        private void DisposeIfUnused(int expected)
        {
            IResourceHandle<T> handle;
            lock (gate)
            {
                if (users > 0 || generation != expected || sourceHandle == null)
                    return;
                handle = sourceHandle;
                sourceHandle = null;
            }
            handle.Dispose();
            onDisposed?.Invoke();
        }
    }

    /// <summary>
    /// Resources given to one user at a time and kept for the next (after a reset). With <paramref name="maxCount"/> 1 a
    /// second user waits until the first releases; otherwise a new resource is made when none is free. Unused resources
    /// are disposed after a delay (or when a trigger fires).
    /// </summary>
    internal sealed class ResourcePool<T>
    {
        private readonly object gate = new object();
        private readonly IResourceProvider<T> source;
        private readonly Func<Action, IDisposable> scheduleDisposal;
        private readonly Action<T> reset;
        private readonly int maxCount;
        private readonly Stack<IResourceHandle<T>> free = new Stack<IResourceHandle<T>>();
        private int count;
        private int generation;
        private IDisposable pendingDisposal;

        public ResourcePool(IResourceProvider<T> source, Func<Action, IDisposable> scheduleDisposal, Action<T> reset, int maxCount)
        {
            this.source = source;
            this.scheduleDisposal = scheduleDisposal;
            this.reset = reset;
            this.maxCount = maxCount;
        }

        public IResourceHandle<T> GetHandle()
        {
            IResourceHandle<T> handle;
            lock (gate)
            {
                pendingDisposal?.Dispose();
                pendingDisposal = null;
                while (free.Count == 0 && count >= maxCount)
                    Monitor.Wait(gate);
                if (free.Count > 0)
                    handle = free.Pop();
                else
                {
                    handle = null;
                    count++;
                }
            }
            if (handle == null)
            {
                try
                {
                    handle = source.GetHandle();
                }
                catch
                {
                    lock (gate)
                    {
                        count--;
                        Monitor.PulseAll(gate);
                    }
                    throw;
                }
            }
            var taken = handle;
            return new ResourceHandle<T>(taken.Resource, () => Return(taken));
        }

        private void Return(IResourceHandle<T> handle)
        {
            reset?.Invoke(handle.Resource);
            int expected;
            lock (gate)
            {
                free.Push(handle);
                Monitor.PulseAll(gate);
                if (free.Count != count)
                    return;
                expected = ++generation;
            }
            // Scheduled outside the lock: a disposal without delay runs right here.
            var pending = scheduleDisposal(() => DisposeIfUnused(expected));
            lock (gate)
            {
                if (generation == expected && free.Count == count)
                {
                    pendingDisposal = pending;
                    return;
                }
            }
            pending?.Dispose();
        }

        private void DisposeIfUnused(int expected)
        {
            List<IResourceHandle<T>> unused;
            lock (gate)
            {
                if (generation != expected || free.Count != count)
                    return;
                unused = new List<IResourceHandle<T>>(free);
                free.Clear();
                count = 0;
            }
            foreach (var handle in unused)
                handle.Dispose();
        }
    }

    /// <summary>Builds, combines and shares resource providers.</summary>
    public static class ResourceProvider
    {
        private static readonly Dictionary<(object Scope, object Key, Type Type), object> pools = new Dictionary<(object, object, Type), object>();

        /// <summary>A provider that makes a new resource for every handle and disposes it when the handle is released.</summary>
        public static IResourceProvider<T> New<T>(Func<T> factory)
        {
            return New(factory, null);
        }

        /// <summary>Like <see cref="New{T}(Func{T})"/>; <paramref name="beforeDispose"/> gets the resource before it is disposed.</summary>
        public static IResourceProvider<T> New<T>(Func<T> factory, Action<T> beforeDispose)
        {
            return new ResourceProvider<T>(() =>
            {
                var resource = factory();
                return new ResourceHandle<T>(resource, () =>
                {
                    beforeDispose?.Invoke(resource);
                    (resource as IDisposable)?.Dispose();
                });
            });
        }

        /// <summary>A provider that hands out the given value and never disposes it.</summary>
        public static IResourceProvider<T> Return<T>(T item)
        {
            return new ResourceProvider<T>(() => new ResourceHandle<T>(item, null));
        }

        /// <summary>The provider of a default value.</summary>
        public static class Default<T>
        {
            public static IResourceProvider<T> GetInstance(T defaultValue) => Return(defaultValue);
        }

        /// <summary>Per resource of <paramref name="input"/>, the resource of the provider that <paramref name="selector"/> picks.</summary>
        public static IResourceProvider<T2> Bind<T, T2>(IResourceProvider<T> input, Func<T, IResourceProvider<T2>> selector)
        {
            return new ResourceProvider<T2>(() =>
            {
                var outer = input.GetHandle();
                IResourceHandle<T2> inner;
                try
                {
                    inner = selector(outer.Resource).GetHandle();
                }
                catch
                {
                    outer.Dispose();
                    throw;
                }
                return new ResourceHandle<T2>(inner.Resource, () =>
                {
                    inner.Dispose();
                    outer.Dispose();
                });
            });
        }

        /// <summary>A view of the resources of <paramref name="input"/>: the selected value lives as long as the handle and is not disposed.</summary>
        public static IResourceProvider<T2> Bind<T, T2>(IResourceProvider<T> input, Func<T, T2> selector)
        {
            return Combine(new[] { Box(input) }, r => selector((T)r[0]), false);
        }

        public static IResourceProvider<T4> Bind<T, T2, T3, T4>(IResourceProvider<T> input, IResourceProvider<T2> second, IResourceProvider<T3> third, Func<T, T2, T3, T4> selector)
        {
            return Combine(new[] { Box(input), Box(second), Box(third) }, r => selector((T)r[0], (T2)r[1], (T3)r[2]), false);
        }

        public static IResourceProvider<T3> Bind<T, T2, T3>(IResourceProvider<T> input, IResourceProvider<T2> second, Func<T, T2, T3> selector)
        {
            return Combine(new[] { Box(input), Box(second) }, r => selector((T)r[0], (T2)r[1]), false);
        }

        public static IResourceProvider<T5> Bind<T, T2, T3, T4, T5>(IResourceProvider<T> input, IResourceProvider<T2> second, IResourceProvider<T3> third, IResourceProvider<T4> fourth, Func<T, T2, T3, T4, T5> selector)
        {
            return Combine(new[] { Box(input), Box(second), Box(third), Box(fourth) }, r => selector((T)r[0], (T2)r[1], (T3)r[2], (T4)r[3]), false);
        }

        /// <summary>A new resource made from each resource of <paramref name="input"/>; it is disposed with the handle.</summary>
        public static IResourceProvider<T2> BindNew<T, T2>(IResourceProvider<T> input, Func<T, T2> selector)
        {
            return Combine(new[] { Box(input) }, r => selector((T)r[0]), true);
        }

        public static IResourceProvider<T3> BindNew<T, T2, T3>(IResourceProvider<T> input, IResourceProvider<T2> second, Func<T, T2, T3> selector)
        {
            return Combine(new[] { Box(input), Box(second) }, r => selector((T)r[0], (T2)r[1]), true);
        }

        public static IResourceProvider<T4> BindNew<T, T2, T3, T4>(IResourceProvider<T> input, IResourceProvider<T2> second, IResourceProvider<T3> third, Func<T, T2, T3, T4> selector)
        {
            return Combine(new[] { Box(input), Box(second), Box(third) }, r => selector((T)r[0], (T2)r[1], (T3)r[2]), true);
        }

        public static IResourceProvider<T5> BindNew<T, T2, T3, T4, T5>(IResourceProvider<T> input, IResourceProvider<T2> second, IResourceProvider<T3> third, IResourceProvider<T4> fourth, Func<T, T2, T3, T4, T5> selector)
        {
            return Combine(new[] { Box(input), Box(second), Box(third), Box(fourth) }, r => selector((T)r[0], (T2)r[1], (T3)r[2], (T4)r[3]), true);
        }

        /// <summary>Runs <paramref name="action"/> on every resource handed out.</summary>
        public static IResourceProvider<T> Do<T>(IResourceProvider<T> input, Action<T> action)
        {
            return new ResourceProvider<T>(() =>
            {
                var handle = input.GetHandle();
                try
                {
                    action(handle.Resource);
                }
                catch
                {
                    handle.Dispose();
                    throw;
                }
                return handle;
            });
        }

        /// <summary>Takes one resource and releases it right away.</summary>
        public static void Using<T>(IResourceProvider<T> provider)
        {
            provider.GetHandle().Dispose();
        }

        /// <summary>Takes one resource, runs <paramref name="action"/> on it, releases it; returns the provider.</summary>
        public static IResourceProvider<T> Using<T>(IResourceProvider<T> provider, Action<T> action)
        {
            using (var handle = provider.GetHandle())
                action(handle.Resource);
            return provider;
        }

        /// <summary>Takes one resource, computes a value from it, releases it.</summary>
        public static T Using<T2, T>(IResourceProvider<T2> provider, Func<T2, T> extractor)
        {
            using (var handle = provider.GetHandle())
                return extractor(handle.Resource);
        }

        /// <summary>Takes one resource and lets <paramref name="action"/> work on it through a provider that hands out only that resource.</summary>
        public static IResourceProvider<T> SynchronouslyWorkOnSingleResource<T>(IResourceProvider<T> input, Action<IResourceProvider<T>> action)
        {
            using (var handle = input.GetHandle())
                action(Return(handle.Resource));
            return input;
        }

        /// <summary>One resource shared by all handles at the same time; disposed <paramref name="delayDisposalInMilliseconds"/> after the last is released.</summary>
        public static IResourceProvider<T> ShareInParallel<T>(IResourceProvider<T> input, int delayDisposalInMilliseconds = 0)
        {
            var shared = new SharedResource<T>(input, AfterDelay(delayDisposalInMilliseconds));
            return new ResourceProvider<T>(shared.GetHandle);
        }

        /// <summary>One resource shared by all handles at the same time; disposed when <paramref name="disposalTrigger"/> fires after the last is released.</summary>
        public static IResourceProvider<T> ShareInParallel<T, T2>(IResourceProvider<T> input, IObservable<T2> disposalTrigger)
        {
            var shared = new SharedResource<T>(input, OnTrigger(disposalTrigger));
            return new ResourceProvider<T>(shared.GetHandle);
        }

        /// <summary>One resource, given to one user at a time: a second user waits for the first.</summary>
        public static IResourceProvider<T> ShareSerially<T>(IResourceProvider<T> input)
        {
            return ShareSerially(input, 0, null);
        }

        public static IResourceProvider<T> ShareSerially<T>(IResourceProvider<T> input, int delayDisposalInMilliseconds, Action<T> resetResource)
        {
            var pool = new ResourcePool<T>(input, AfterDelay(delayDisposalInMilliseconds), resetResource, 1);
            return new ResourceProvider<T>(pool.GetHandle);
        }

        public static IResourceProvider<T> ShareSerially<T, T2>(IResourceProvider<T> input, IObservable<T2> disposalTrigger, Action<T> resetResource)
        {
            var pool = new ResourcePool<T>(input, OnTrigger(disposalTrigger), resetResource, 1);
            return new ResourceProvider<T>(pool.GetHandle);
        }

        /// <summary>A pool of resources: released ones are reset and given to the next user; new ones are made when none is free.</summary>
        public static IResourceProvider<T> SharePooled<T>(IResourceProvider<T> input, int delayDisposalInMilliseconds, Action<T> resetResource)
        {
            var pool = new ResourcePool<T>(input, AfterDelay(delayDisposalInMilliseconds), resetResource, int.MaxValue);
            return new ResourceProvider<T>(pool.GetHandle);
        }

        public static IResourceProvider<T> SharePooled<T, T2>(IResourceProvider<T> input, IObservable<T2> disposalTrigger, Action<T> resetResource)
        {
            var pool = new ResourcePool<T>(input, OnTrigger(disposalTrigger), resetResource, int.MaxValue);
            return new ResourceProvider<T>(pool.GetHandle);
        }

        /// <summary>A connectable provider sharing one resource; <paramref name="onResource"/> gets each new shared resource.</summary>
        public static IConnectableResourceProvider<T> Publish<T>(IResourceProvider<T> input, Action<T> onResource)
        {
            return new ConnectableProvider<T>(onResource != null ? Do(input, onResource) : input);
        }

        /// <summary>One resource per key in the whole process, shared by all its users; disposed the given delay after the last releases it.</summary>
        public static IResourceProvider<T2> NewPooledSystemWide<T, T2>(T key, Func<T, T2> factory, int delayDisposalInMilliseconds = 0)
        {
            return Pooled<T2>(null, key, () => New(() => factory(key)), delayDisposalInMilliseconds);
        }

        public static IResourceProvider<T2> NewPooledSystemWide<T, T2>(T key, Func<T, IResourceProvider<T2>> factory, int delayDisposalInMilliseconds = 0)
        {
            return Pooled<T2>(null, key, () => factory(key), delayDisposalInMilliseconds);
        }

        /// <summary>One resource per app (the app host of <paramref name="context"/>), shared by all its users.</summary>
        public static IResourceProvider<T> NewPooledPerApp<T>(NodeContext context, Func<T> factory, int delayDisposalInMilliseconds = 0)
        {
            return Pooled<T>(AppOf(context), null, () => New(factory), delayDisposalInMilliseconds);
        }

        public static IResourceProvider<T> NewPooledPerApp<T>(NodeContext context, Func<IResourceProvider<T>> factory, int delayDisposalInMilliseconds = 0)
        {
            return Pooled<T>(AppOf(context), null, factory, delayDisposalInMilliseconds);
        }

        /// <summary>One resource per app and key, shared by all its users.</summary>
        public static IResourceProvider<T2> NewPooledPerApp<T, T2>(NodeContext context, T key, Func<T, T2> factory, int delayDisposalInMilliseconds = 0)
        {
            return Pooled<T2>(AppOf(context), key, () => New(() => factory(key)), delayDisposalInMilliseconds);
        }

        public static IResourceProvider<T2> NewPooledPerApp<T, T2>(NodeContext context, T key, Func<T, IResourceProvider<T2>> factory, int delayDisposalInMilliseconds = 0)
        {
            return Pooled<T2>(AppOf(context), key, () => factory(key), delayDisposalInMilliseconds);
        }

        private static object AppOf(NodeContext context) => (object)context?.AppHost ?? typeof(ResourceProvider);

        // The pool entry of scope, key and resource type: a resource shared in parallel, created on first use and removed
        // from the pool once disposed.
        private static IResourceProvider<T> Pooled<T>(object scope, object key, Func<IResourceProvider<T>> source, int delayDisposalInMilliseconds)
        {
            var poolKey = (scope, key, typeof(T));
            return new ResourceProvider<T>(() =>
            {
                SharedResource<T> shared;
                lock (pools)
                {
                    if (pools.TryGetValue(poolKey, out var entry))
                        shared = (SharedResource<T>)entry;
                    else
                    {
                        SharedResource<T> created = null;
                        created = new SharedResource<T>(new ResourceProvider<T>(() => source().GetHandle()), AfterDelay(delayDisposalInMilliseconds), () =>
                        {
                            lock (pools)
                            {
                                if (pools.TryGetValue(poolKey, out var current) && current == created)
                                    pools.Remove(poolKey);
                            }
                        });
                        shared = created;
                        pools.Add(poolKey, shared);
                    }
                }
                return shared.GetHandle();
            });
        }

        private static IResourceProvider<object> Box<T>(IResourceProvider<T> provider)
        {
            return new ResourceProvider<object>(() =>
            {
                var handle = provider.GetHandle();
                return new ResourceHandle<object>(handle.Resource, handle.Dispose);
            });
        }

        // Takes one handle of each provider and selects a value from their resources; the handles are released (and,
        // when owned, the value disposed first) with the combined handle.
        private static IResourceProvider<TResult> Combine<TResult>(IResourceProvider<object>[] inputs, Func<object[], TResult> selector, bool ownsResult)
        {
            return new ResourceProvider<TResult>(() =>
            {
                var handles = new List<IResourceHandle<object>>(inputs.Length);
                void ReleaseAll()
                {
                    for (int i = handles.Count - 1; i >= 0; i--)
                        handles[i].Dispose();
                }
                TResult result;
                try
                {
                    foreach (var input in inputs)
                        handles.Add(input.GetHandle());
                    var resources = new object[handles.Count];
                    for (int i = 0; i < resources.Length; i++)
                        resources[i] = handles[i].Resource;
                    result = selector(resources);
                }
                catch
                {
                    ReleaseAll();
                    throw;
                }
                return new ResourceHandle<TResult>(result, () =>
                {
                    if (ownsResult)
                        (result as IDisposable)?.Dispose();
                    ReleaseAll();
                });
            });
        }

        private static Func<Action, IDisposable> AfterDelay(int milliseconds)
        {
            return dispose =>
            {
                if (milliseconds <= 0)
                {
                    dispose();
                    return null;
                }
                return new Timer(_ => dispose(), null, milliseconds, Timeout.Infinite);
            };
        }

        private static Func<Action, IDisposable> OnTrigger<T2>(IObservable<T2> trigger)
        {
            return dispose =>
            {
                var subscription = new SingleAssignment();
                subscription.Set(trigger.Subscribe(new TriggerObserver<T2>(() =>
                {
                    subscription.Dispose();
                    dispose();
                })));
                return subscription;
            };
        }

        private sealed class TriggerObserver<T2> : IObserver<T2>
        {
            private readonly Action onNext;

            public TriggerObserver(Action onNext)
            {
                this.onNext = onNext;
            }

            public void OnNext(T2 value) => onNext();

            public void OnError(Exception error) => onNext();

            public void OnCompleted() => onNext();
        }

        private sealed class SingleAssignment : IDisposable
        {
            private IDisposable inner;
            private bool disposed;

            public void Set(IDisposable value)
            {
                lock (this)
                {
                    if (!disposed)
                    {
                        inner = value;
                        return;
                    }
                }
                value?.Dispose();
            }

            public void Dispose()
            {
                IDisposable toDispose;
                lock (this)
                {
                    disposed = true;
                    toDispose = inner;
                    inner = null;
                }
                toDispose?.Dispose();
            }
        }

        private sealed class ConnectableProvider<T> : IConnectableResourceProvider<T>
        {
            private readonly SharedResource<T> shared;

            public ConnectableProvider(IResourceProvider<T> input)
            {
                shared = new SharedResource<T>(input, AfterDelay(0));
            }

            public IResourceHandle<T> GetHandle() => shared.GetHandle();

            public IDisposable Connect() => shared.GetHandle();
        }
    }
}

// Stands in for VL.Lib.Experimental of the VL core library: single instances, static holders, channels and the process graph test nodes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using VL.Core;

namespace VL.Lib.Experimental
{
    /// <summary>What becomes of a single instance when the application stops.</summary>
    public enum SingleInstanceBehaviorOnStop
    {
        /// <summary>The instance is disposed and forgotten.</summary>
        Dispose,
        /// <summary>The instance is forgotten without being disposed.</summary>
        Remove,
        /// <summary>The instance stays.</summary>
        Keep
    }

    /// <summary>One shared instance of T, made by the first producer asked for it.</summary>
    public static class SingleInstanceHelper<T> where T : class
    {
        private static readonly object gate = new object();
        private static T instance;
        private static SingleInstanceBehaviorOnStop onStop;
        private static bool hooked;

        public static T SingleInstance(bool forceNewInstance, Func<T> producer, SingleInstanceBehaviorOnStop behaviorOnStop)
        {
            lock (gate)
            {
                if (forceNewInstance && instance != null)
                {
                    (instance as IDisposable)?.Dispose();
                    instance = null;
                }
                if (instance == null)
                {
                    instance = producer();
                    onStop = behaviorOnStop;
                    if (!hooked)
                    {
                        hooked = true;
                        AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
                    }
                }
                return instance;
            }
        }

        private static void Stop()
        {
            lock (gate)
            {
                if (onStop == SingleInstanceBehaviorOnStop.Keep)
                    return;
                if (onStop == SingleInstanceBehaviorOnStop.Dispose)
                    (instance as IDisposable)?.Dispose();
                instance = null;
            }
        }
    }

    /// <summary>A value held once per type, for static classes.</summary>
    public static class StaticClasses<T>
    {
        public static T Singleton;
    }

    /// <summary>A value held once per type, for patches.</summary>
    public static class StaticPatches<T>
    {
        public static T Singleton;
    }

    /// <summary>A value held once per type, for any type.</summary>
    public static class StaticAnyType<T>
    {
        public static T Singleton;
    }

    /// <summary>
    /// Sends a value on a channel: while it is the newest sender on its channel (Active), Receive on that channel
    /// gets its value. Disposing it gives the channel back to the sender before it.
    /// </summary>
    public sealed class Sender<TChannel, T> : IDisposable
    {
        private static readonly Dictionary<TChannel, List<Sender<TChannel, T>>> channels = new Dictionary<TChannel, List<Sender<TChannel, T>>>();

        public Sender(NodeContext nodeContext, TChannel channel, T initialValue)
        {
            Channel = channel;
            Value = initialValue;
            lock (channels)
            {
                if (!channels.TryGetValue(channel, out var senders))
                    channels[channel] = senders = new List<Sender<TChannel, T>>();
                senders.Add(this);
            }
        }

        public TChannel Channel { get; }

        public T Value { get; set; }

        public bool Active
        {
            get
            {
                lock (channels)
                    return channels.TryGetValue(Channel, out var senders) && senders.Count > 0 && senders[senders.Count - 1] == this;
            }
        }

        public void Dispose()
        {
            lock (channels)
            {
                if (channels.TryGetValue(Channel, out var senders) && senders.Remove(this) && senders.Count == 0)
                    channels.Remove(Channel);
            }
        }

        /// <summary>The value of the active sender on the channel; without one the default, and a warning when asked.</summary>
        public static void Receive(NodeContext nodeContext, TChannel channel, out T value, out bool success, bool warn)
        {
            lock (channels)
            {
                if (channels.TryGetValue(channel, out var senders) && senders.Count > 0)
                {
                    value = senders[senders.Count - 1].Value;
                    success = true;
                    return;
                }
            }
            value = default;
            success = false;
            if (warn)
                Trace.TraceWarning($"Nothing is sent on channel {channel}.");
        }
    }
}

namespace VL.Lib.Experimental.ProcessGraph
{
    /// <summary>A value flowing between process graph nodes.</summary>
    public class ASource
    {
    }

    /// <summary>A process graph node that hands its two inputs on.</summary>
    public class MyNode1
    {
        public void Update(ASource input, ASource input2, out ASource output, out ASource output2)
        {
            output = input;
            output2 = input2;
        }
    }
}

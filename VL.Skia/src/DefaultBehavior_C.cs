/*
 * Serves as a behavior that handles nothing: Notify returns false for every notification. Create
 * and CreateDefault both build it in a mutable context.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// The behavior used where none is connected: it handles no notification (as DefaultRendering_C
    /// draws nothing).
    /// </summary>
    [Serializable]
    public sealed class DefaultBehavior_C : PatchedObject, IBehavior, IDisposable
    {
        public DefaultBehavior_C() { }
        public DefaultBehavior_C(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static DefaultBehavior_C Create(NodeContext Node_Context) => new DefaultBehavior_C(Node_Context.WithIsImmutable(false), NewIdentity());

        [CreateDefault]
        public static DefaultBehavior_C CreateDefault() => new DefaultBehavior_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// Returning false reports the notification as not handled.
        /// </summary>
        public bool Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }
    }
}

/*
 * Wraps one Skia layer behind an on/off switch for input notifications. Create and CreateDefault
 * build an instance under a mutable copy of the node context and then set Layer to a default layer
 * and Enabled to false. Update overwrites both fields on each call. Skia reaches the object
 * through the explicit IBehavior.Notify, which makes this object's context current and routes
 * through Notify_. __With__ makes changed copies when the context is immutable and edits the
 * instance in place otherwise.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using SkiaSharp;

using VL.Core;
using VL.Core.CompilerServices;

using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Layer.Advanced;

using VL.Skia;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

using VL.Lib.IO.Notifications;

using _VL_Collections_.Collections.Spread;
using _VL_Collections_.Collections.Dictionary;

namespace _VL_Elementa_Core_.Elementa.Overlay.OverlayManager.Advanced
{
/// <summary>
/// Behaviour that passes input notifications to a layer while Enabled and reports them as
/// handled then, so they are blocked from what lies behind.
/// </summary>
[System.Serializable]
[VL.Core.ElementAttribute(TracingId = 243911, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "N7LKJGn2gfLMu0hBwD2UR3")]
    public class BlockNotification_C : VL.Core.VLObject, VL.Skia.IBehavior, System.IDisposable
    {
        /* <summary>Layer to Notification Block</summary> */
        [VL.Core.ElementAttribute(TracingId = 243929, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "JigJZC1qldzOx8EgyLbazF")]
        public VL.Skia.ILayer Layer;
    
        /* <summary>Enable Blocking</summary> */
        [VL.Core.ElementAttribute(TracingId = 243993, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "NMootAOo2reLy0iEVwtQ5c")]
        public bool Enabled;

        /// <summary>
        /// Stores the arguments as given. Layer defaults to null here, and only the Create and
        /// CreateDefault paths replace it with a default layer.
        /// </summary>
        public BlockNotification_C(VL.Core.NodeContext __context__, uint __identity__, VL.Skia.ILayer Layer = default(VL.Skia.ILayer), bool Enabled = false ) : base(__context__, __identity__)
        {
            this.Layer = Layer ;
            this.Enabled = Enabled ;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field takes the value passed under its name when one is present and otherwise
            // keeps the current one.
            var Layer_In_Value = VL.Core.CompilationHelper.GetValueOrExisting<VL.Skia.ILayer>(values, nameof(Layer), ref this.Layer);
            var Enabled_In_Value = VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Enabled), ref this.Enabled);

            var clone = __WITH__(Layer_In_Value, Enabled_In_Value);
            return clone;
        }

        internal BlockNotification_C __WITH__(VL.Skia.ILayer Layer, bool Enabled)
        {
            var clone = this;
            {
                var isImmutable = clone.__GetContext__().IsImmutable;
                // With an immutable context and unchanged values, the same instance is returned,
                // so an unchanged update allocates nothing.
                if (isImmutable && Layer == this.Layer && Enabled == this.Enabled) return this;
                
                if (isImmutable)
                {
                    // An immutable context gets a new object with the same context and identity,
                    // leaving this one untouched. A mutable context is edited in place below.
                    clone = new BlockNotification_C(clone.__GetContext__(), clone.__GetIdentity__(), Layer,Enabled);
                    return clone;
                }
                else
                {
                    clone.Layer = Layer;
                    clone.Enabled = Enabled;
                    
                }
            }
            return clone;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static BlockNotification_C Create(VL.Core.NodeContext Node_Context  )
        {
            // Copying context - making context mutable for the duration of the constructor.
            Node_Context = Node_Context.WithIsImmutable(false);
    
            // Constructs with placeholder defaults, and __Create__ then sets the starting values.
            var __result__ = new BlockNotification_C(Node_Context, VL.Core.VLObject.NewIdentity(), default(VL.Skia.ILayer), default(bool));
            return __result__.__Create__(Node_Context);
        }

        /* <summary>Constructor</summary> */
        public BlockNotification_C __Create__(VL.Core.NodeContext Node_Context  )
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during construction.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Starts with a default layer and blocking off, so nothing reaches the layer until
            // Enabled is set.
            Layer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            Enabled = false;
    
            return this;
        }

        /// <summary>
        /// Both fields are replaced on every call with no check for change.
        /// </summary>
        public BlockNotification_C Update(VL.Skia.ILayer Layer_In, bool Enabled_In  )
        {
            Layer = Layer_In;
            Enabled = Enabled_In;
    
            return this;
        }
        /* <summary>Processes incoming Notification.</summary> */
        public BlockNotification_C Notify_(
        /* <summary>Notification</summary> */
        VL.Lib.IO.Notifications.INotification Notification_In,
        /* <summary>Caller</summary> */
        VL.Skia.CallerInfo Caller_In,
        /* <summary>Result</summary> */
        out bool Result_Out)
        {
            // Both fields are read once up front. With blocking off, the layer receives nothing
            // and Result is false.
            var notify__ = Enabled;
            var layerWithCallback__ = Layer;
    
            if(notify__)
            {
    
                layerWithCallback__.Notify(Notification_In,Caller_In);
            }
    
            // True while blocking is enabled, so callers stop handling the notification.
            Result_Out = notify__;

            return this;
    
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static BlockNotification_C CreateDefault()
        {
            // Saving current context - making context mutable for the duration of the constructor.
            var __currentContext__ = VL.Core.NodeContext.Current.WithIsImmutable(false);
    
            // Works the same as Create, but uses whatever NodeContext.Current is at the time of
            // the call.
            var __result__ = new BlockNotification_C(__currentContext__, VL.Core.VLObject.NewIdentity(), default(VL.Skia.ILayer), default(bool));
            return __result__.__CreateDefault__();
        }

        public BlockNotification_C __CreateDefault__()
        {
            Layer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            Enabled = false;
    
            return this;
        }
        public void Dispose()
        {
        }
        bool VL.Skia.IBehavior.Notify(VL.Lib.IO.Notifications.INotification notification, VL.Skia.CallerInfo caller)
        {
            var tmp__ = this;
            // Makes this object's context current before running Notify_, so the code inside runs
            // under the node context the object was created with.
            tmp__.__GetContext__().MakeCurrent();
            
            bool output__1; tmp__.Notify_(notification,caller,out output__1);
            return output__1;
        }
        void System.IDisposable.Dispose()
        {
            // Makes the context current before calling the public Dispose, which holds no cleanup.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

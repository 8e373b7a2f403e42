/*
 * Holds five drag flags (DragLeft, DragRight, DragTop, DragBottom, DragAll) as a record-like VL
 * object for an interactive 2D float range. Every update goes through __WITH__, which behaves in
 * one of two ways depending on the node context. In an immutable context it returns new instances
 * and leaves the original untouched. In a mutable context it overwrites the fields in place. Join
 * and __With__ write through it, and Split reads the flags back out. Create and CreateDefault both
 * build instances with immutable contexts and all flags false, and CreateDefault caches one shared
 * instance.
 */
using System;
using VL.Core;

namespace _VL_Elementa_Widget_Range2DFloat_.Elementa.Widget
{
    [Serializable]
    [Element(TracingId = 300338u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "FeO5W9YKhdpM1bRytHgWUC")]
    public class InteractionState_R : VLObject, IDisposable
    {
        [Element(TracingId = 300364u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "FCExGyRlCfPNGTvJb6XHn4")]
        public bool DragLeft;
        
        [Element(TracingId = 300351u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "IbG10e3QFjDPNV562IFHXf")]
        public bool DragRight;
        
        [Element(TracingId = 300376u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "G7LLBHb5n5UPZxhLpewSPj")]
        public bool DragTop;
        
        [Element(TracingId = 300385u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "R6Nyp1EPqqOMPYkUjmpp32")]
        public bool DragBottom;
        
        [Element(TracingId = 300489u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "BJHBeczWNptMp3gF6aBoZY")]
        public bool DragAll;
        
        public InteractionState_R(NodeContext __context__, uint __identity__, bool DragLeft = false, bool DragRight = false, bool DragTop = false, bool DragBottom = false, bool DragAll = false) : base(__context__, __identity__)
        {
            this.DragLeft = DragLeft;
            this.DragRight = DragRight;
            this.DragTop = DragTop;
            this.DragBottom = DragBottom;
            this.DragAll = DragAll;
        }
        
        /// <summary>
        /// Looks up each flag in values under its field name, passing the current field by ref so a
        /// missing key can fall back to the existing value. All five results are then applied
        /// together through __WITH__.
        /// </summary>
        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string,object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<bool>(values, "DragLeft", ref DragLeft), CompilationHelper.GetValueOrExisting<bool>(values, "DragRight", ref DragRight), CompilationHelper.GetValueOrExisting<bool>(values, "DragTop", ref DragTop), CompilationHelper.GetValueOrExisting<bool>(values, "DragBottom", ref DragBottom), CompilationHelper.GetValueOrExisting<bool>(values, "DragAll", ref DragAll));
        }
        
        internal InteractionState_R __WITH__(bool DragLeft, bool DragRight, bool DragTop, bool DragBottom, bool DragAll)
        {
            // Immutable path: if all five inputs match the fields, the same reference comes back,
            // so callers can treat reference equality as "nothing changed". Otherwise a new
            // instance is built that keeps this context and identity. Mutable path: the fields are
            // overwritten and this is returned, so every holder of the reference sees the new
            // flags.
            if (this.__GetContext__().IsImmutable)
            {
                if (DragLeft == this.DragLeft && DragRight == this.DragRight && DragTop == this.DragTop && DragBottom == this.DragBottom && DragAll == this.DragAll)
                {
                    return this;
                }
                else
                {
                    return new InteractionState_R(this.__GetContext__(), this.__GetIdentity__(), DragLeft, DragRight, DragTop, DragBottom, DragAll);
                }
            }
            else
            {
                this.DragLeft = DragLeft;
                this.DragRight = DragRight;
                this.DragTop = DragTop;
                this.DragBottom = DragBottom;
                this.DragAll = DragAll;
                return this;
            }
        }
        
        /// <summary>
        /// Whether the result is a new object or this depends on the context. For example,
        /// Join(false, false, false, false, false) on a freshly created instance returns that same
        /// instance.
        /// </summary>
        public InteractionState_R Join(bool DragLeft_In, bool DragRight_In, bool DragTop_In, bool DragBottom_In, bool DragAll_In)
        {
            return __WITH__(DragLeft_In, DragRight_In, DragTop_In, DragBottom_In, DragAll_In);
        }
        
        /// <summary>
        /// Copies each field into its out parameter and returns this unchanged, so the flags can be
        /// read without breaking a node chain.
        /// </summary>
        public InteractionState_R Split(out bool DragLeft_Out, out bool DragRight_Out, out bool DragTop_Out, out bool DragBottom_Out, out bool DragAll_Out)
        {
            bool @__unnamed_1__;
            @__unnamed_1__ = DragLeft;
            bool @__unnamed_2__;
            @__unnamed_2__ = DragRight;
            bool @__unnamed_3__;
            @__unnamed_3__ = DragTop;
            bool @__unnamed_4__;
            @__unnamed_4__ = DragBottom;
            bool @__unnamed_5__;
            @__unnamed_5__ = DragAll;
            DragLeft_Out = @__unnamed_1__;
            DragRight_Out = @__unnamed_2__;
            DragTop_Out = @__unnamed_3__;
            DragBottom_Out = @__unnamed_4__;
            DragAll_Out = @__unnamed_5__;
            return this;
        }
        
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static InteractionState_R Create(NodeContext Node_Context)
        {
            // Forcing immutability here means later Join or __WITH__ calls on the result produce
            // new instances instead of mutating this one.
            Node_Context = Node_Context.WithIsImmutable(true);
            var __instance__ = new InteractionState_R(Node_Context, NewIdentity(), DragLeft: false, DragRight: false, DragTop: false, DragBottom: false, DragAll: false);
            return __instance__.__Create__(Node_Context);
        }
        
        public InteractionState_R __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // rather than overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The constructor already set every flag to false, so in this immutable context the
            // equality check in __WITH__ returns the same instance.
            return __WITH__(false, false, false, false, false);
        }
        /// <summary>
        /// Cache of the default instance, filled by the first CreateDefault call.
        /// </summary>
        private static InteractionState_R __DEFAULT__;
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static InteractionState_R CreateDefault()
        {
            InteractionState_R __COMPUTE__()
            {
                var __instance__ = new InteractionState_R(VL.Core.NodeContext.Current.WithIsImmutable(true), NewIdentity(), DragLeft: false, DragRight: false, DragTop: false, DragBottom: false, DragAll: false);
                return __instance__.__CreateDefault__();
            }
            
            // The first call captures NodeContext.Current at that moment, and every later call
            // returns that same object whatever the current context is by then.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public InteractionState_R __CreateDefault__()
        {
            return __WITH__(false, false, false, false, false);
        }
        
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Makes this object's own context current before running the public Dispose, which has an
        /// empty body.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

}

/*
 * Wraps a TreeNodeParentManager around one node so that a single set-parent action handles both
 * linking and unlinking. The manager's attach and detach callbacks are adapted so that each calls
 * that action with the node first. Create builds the instance with a fresh identity and __Create__
 * fills it in. Later calls read the manager's warning subject or dispose it. Under an immutable
 * context, swapping the manager gives a copy with the same identity instead of changing this
 * instance.
 */
using System;
using System.Reactive.Subjects;
using VL.Core;
using VL.Lib.Collections.TreePatching;

namespace _VL_Collections_.Collections.Trees.Patching.Advanced
{
    /// <summary>
    /// A parent manager for a node that one action links to its parent: the action gets the node and its new parent
    /// when the node is attached, and the node and the default when it is detached. Disposing the node disposes the
    /// manager, which detaches the node.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "NOf9dxEyKDUPe0guw7xDWw")]
    public class TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw<T, T2> : VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// Set by __Create__. It stays null for an instance built by the constructor alone, so
        /// ToggleWarning guards against null.
        /// </summary>
        public TreeNodeParentManager<T2, T> Manager;

        public TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw(NodeContext __context__, uint __identity__, TreeNodeParentManager<T2, T> Manager = null) : base(__context__, __identity__)
        {
            this.Manager = Manager;
        }

        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<TreeNodeParentManager<T2, T>>(values, "Manager", ref Manager));
        }

        internal TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw<T, T2> __WITH__(TreeNodeParentManager<T2, T> Manager)
        {
            if (__GetContext__().IsImmutable)
            {
                // Reference equality: the same manager means nothing changed, so the existing
                // instance is returned and nothing is allocated.
                if ((object)Manager == (object)this.Manager)
                    return this;
                return new TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw<T, T2>(__GetContext__(), __GetIdentity__(), Manager);
            }
            this.Manager = Manager;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw<T, T2> Create(NodeContext Node_Context, T Node_In, Action<T, T2> Set_Parent_In, out TreeNodeParentManager<T2, T> Output_Out)
        {
            var new_instance = new TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw<T, T2>(Node_Context, VL.Core.VLObject.NewIdentity());
            return new_instance.__Create__(Node_Context, Node_In, Set_Parent_In, out Output_Out);
        }

        public TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw<T, T2> __Create__(NodeContext Node_Context, T Node_In, Action<T, T2> Set_Parent_In, out TreeNodeParentManager<T2, T> Output_Out)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, before any
            // manager is built.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The manager's callbacks take (parent, node) while the action takes (node, parent),
            // so both lambdas swap the order. Detaching passes default(T2) as the parent, for
            // example null for a reference type. A null action makes both callbacks do nothing.
            var manager = new TreeNodeParentManager<T2, T>(
                Node_In,
                (parent, node) => Set_Parent_In?.Invoke(node, parent),
                (parent, node) => Set_Parent_In?.Invoke(node, default(T2)));
            Output_Out = manager;
            // Output_Out and the stored field hold the same manager, so the caller and this
            // instance share it.
            return __WITH__(manager);
        }

        /// <summary>Pushes true while more than one parent wants the node, false when that ends.</summary>
        public TreeNodeParentManager_SetParent_NOf9dxEyKDUPe0guw7xDWw<T, T2> ToggleWarning(out Subject<bool> Toggle_Warning_Out)
        {
            Toggle_Warning_Out = Manager?.ToggleWarning;
            return this;
        }

        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Manager);
        }

        void global::System.IDisposable.Dispose()
        {
            // A call through the interface first makes this node's context current, then runs the
            // same disposal as the public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

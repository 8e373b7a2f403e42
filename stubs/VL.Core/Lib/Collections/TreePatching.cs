// Stand-in for VL.Lib.Collections.TreePatching: the two managers that keep a patched tree linked. A node's parent
// manager holds its link to its parent; a parent's children manager connects and disconnects the parent managers of
// its children as the child set changes.
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;

namespace VL.Lib.Collections.TreePatching
{
    /// <summary>
    /// Keeps the link of one node to its parent. Every parent whose children include the node connects to it; the
    /// first one connected is the parent (attached through the attach action) until it disconnects, then the next one
    /// takes its place. More than one parent wanting the node raises the warning.
    /// </summary>
    public sealed class TreeNodeParentManager<TParent, TNode> : IDisposable
    {
        private readonly Action<TParent, TNode> attachToNewParent;
        private readonly Action<TParent, TNode> detachFromCurrentParent;
        // The parents that connected, in order, once per connection.
        private readonly List<TParent> wannaBeParents = new List<TParent>();
        private bool manyWannaBeParents;
        private bool disposed;

        /// <summary>The attach and detach actions receive the parent first and the node second.</summary>
        public TreeNodeParentManager(TNode node, Action<TParent, TNode> attachToNewParent, Action<TParent, TNode> detachFromCurrentParent)
        {
            Node = node;
            this.attachToNewParent = attachToNewParent;
            this.detachFromCurrentParent = detachFromCurrentParent;
        }

        private TNode Node { get; }

        private bool HasParent { get; set; }

        // The parent the node is attached to; the default while it has none.
        private TParent Parent { get; set; }

        /// <summary>
        /// Whether one parent may connect the node more than once (the node stands twice among its children) without
        /// that counting as many parents. True by default.
        /// </summary>
        public bool AllowMultipleConnectionsToSameParent { get; set; } = true;

        /// <summary>True while more than one parent (or connection, see AllowMultipleConnectionsToSameParent) wants the node.</summary>
        public bool ManyWannaBeParents => manyWannaBeParents;

        /// <summary>Pushes ManyWannaBeParents each time it changes. The manager owns it and completes it on Dispose.</summary>
        public Subject<bool> ToggleWarning { get; } = new Subject<bool>();

        /// <summary>A parent whose children include the node; the node is attached to it if it has no parent yet.</summary>
        internal void Connect(TParent parent)
        {
            if (disposed)
                return;
            wannaBeParents.Add(parent);
            if (!HasParent)
                Attach(parent);
            UpdateWarning();
        }

        /// <summary>One connection of the parent ends; where it was the last one of the current parent, the next parent takes its place.</summary>
        internal void Disconnect(TParent parent)
        {
            if (disposed)
                return;
            var comparer = EqualityComparer<TParent>.Default;
            var index = wannaBeParents.FindIndex(p => comparer.Equals(p, parent));
            if (index < 0)
                return;
            wannaBeParents.RemoveAt(index);
            if (HasParent && comparer.Equals(Parent, parent) && !wannaBeParents.Exists(p => comparer.Equals(p, parent)))
            {
                Detach();
                if (wannaBeParents.Count > 0)
                    Attach(wannaBeParents[0]);
            }
            UpdateWarning();
        }

        /// <summary>Detaches the node from its parent and completes the warning.</summary>
        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            wannaBeParents.Clear();
            if (HasParent)
                Detach();
            ToggleWarning.OnCompleted();
            ToggleWarning.Dispose();
        }

        private void Attach(TParent parent)
        {
            Parent = parent;
            HasParent = true;
            attachToNewParent?.Invoke(parent, Node);
        }

        private void Detach()
        {
            var parent = Parent;
            Parent = default;
            HasParent = false;
            detachFromCurrentParent?.Invoke(parent, Node);
        }

        private void UpdateWarning()
        {
            bool many;
            if (AllowMultipleConnectionsToSameParent)
            {
                var comparer = EqualityComparer<TParent>.Default;
                many = wannaBeParents.Exists(p => !comparer.Equals(p, wannaBeParents[0]));
            }
            else
                many = wannaBeParents.Count > 1;
            if (many == manyWannaBeParents)
                return;
            manyWannaBeParents = many;
            ToggleWarning.OnNext(many);
        }
    }

    /// <summary>
    /// Keeps the children of one node: each update connects the node to the parent managers of the children that came
    /// and disconnects it from those of the children that left.
    /// </summary>
    public sealed class TreeNodeChildrenManager<TNode, TChild> : IDisposable
    {
        private readonly TNode node;
        private readonly bool childrenOrderingMatters;
        private readonly Func<TChild, TreeNodeParentManager<TNode, TChild>> parentManagerProvider;
        // The parent managers the node is connected to, in the order of the children.
        private List<TreeNodeParentManager<TNode, TChild>> connected = new List<TreeNodeParentManager<TNode, TChild>>();

        /// <summary>
        /// The provider gives the parent manager of a child (null where the child has none yet). Where the ordering
        /// matters, a change of order reconnects the children from the first moved one on, so that they attach in
        /// their new order.
        /// </summary>
        public TreeNodeChildrenManager(TNode node, bool childrenOrderingMatters, Func<TChild, TreeNodeParentManager<TNode, TChild>> parentManagerProvider)
        {
            this.node = node;
            this.childrenOrderingMatters = childrenOrderingMatters;
            this.parentManagerProvider = parentManagerProvider;
        }

        /// <summary>Takes the new set of children: the node disconnects from those that left and connects to those that came.</summary>
        public void Update(Spread<TChild> children)
        {
            var managers = new List<TreeNodeParentManager<TNode, TChild>>();
            foreach (var child in children ?? Spread<TChild>.Empty)
            {
                var manager = child != null ? parentManagerProvider?.Invoke(child) : null;
                if (manager != null)
                    managers.Add(manager);
            }

            if (childrenOrderingMatters)
            {
                int same = 0;
                while (same < connected.Count && same < managers.Count && connected[same] == managers[same])
                    same++;
                for (int i = connected.Count - 1; i >= same; i--)
                    connected[i].Disconnect(node);
                for (int i = same; i < managers.Count; i++)
                    managers[i].Connect(node);
            }
            else
            {
                // Match old and new connections one to one; what is left on either side went or came.
                var remaining = new List<TreeNodeParentManager<TNode, TChild>>(connected);
                var added = new List<TreeNodeParentManager<TNode, TChild>>();
                foreach (var manager in managers)
                {
                    var index = remaining.IndexOf(manager);
                    if (index >= 0)
                        remaining.RemoveAt(index);
                    else
                        added.Add(manager);
                }
                foreach (var manager in remaining)
                    manager.Disconnect(node);
                foreach (var manager in added)
                    manager.Connect(node);
            }
            connected = managers;
        }

        /// <summary>Disconnects the node from all its children.</summary>
        public void Dispose()
        {
            var managers = connected;
            connected = new List<TreeNodeParentManager<TNode, TChild>>();
            for (int i = managers.Count - 1; i >= 0; i--)
                managers[i].Disconnect(node);
        }
    }
}

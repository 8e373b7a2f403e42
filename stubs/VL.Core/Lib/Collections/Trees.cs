// Stand-in for VL.Lib.Collections.Trees: the read-only tree interfaces and the traversal commands.
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    public static class Trees
    {
        /// <summary>A tree whose children are of its own type.</summary>
        public interface IReadOnlyTree<out T>
        {
            IReadOnlyList<T> Children { get; }
        }

        /// <summary>A node of a tree, seen without its type.</summary>
        public interface IReadOnlyTreeNode
        {
            IReadOnlyList<IReadOnlyTreeNode> Children { get; }
        }

        /// <summary>What a traversal does after visiting a node.</summary>
        public interface ITraverseCommand
        {
            /// <summary>Whether the traversal goes on into the children of the node.</summary>
            bool VisitChildren { get; }
        }

        /// <summary>Go on into all children of the node.</summary>
        public static ITraverseCommand TraverseAllChilds { get; } = new TraverseCommand(true);

        private sealed class TraverseCommand : ITraverseCommand
        {
            public TraverseCommand(bool visitChildren)
            {
                VisitChildren = visitChildren;
            }

            public bool VisitChildren { get; }
        }
    }
}

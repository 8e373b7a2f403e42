using System;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Trees.IReadOnlyTree.Experimental
{
    [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Visits the tree depth first, each node before its children; the command the visitor returns tells whether
        /// to go on into the children of that node. Outputs the tree and the number of nodes visited.
        /// </summary>
        public static void Traverse<T>(T Input_In, Func<T, global::VL.Lib.Collections.Trees.ITraverseCommand> Visitor_In, out T Output_Out, out int Count_Out)
            where T : global::VL.Lib.Collections.Trees.IReadOnlyTree<T>
        {
            var count = 0;
            void Visit(T node)
            {
                if (node == null)
                    return;
                count++;
                var command = Visitor_In(node);
                if (command != null && !command.VisitChildren)
                    return;
                var children = node.Children;
                if (children == null)
                    return;
                foreach (var child in children)
                    Visit(child);
            }
            Visit(Input_In);
            Output_Out = Input_In;
            Count_Out = count;
        }
    }
}

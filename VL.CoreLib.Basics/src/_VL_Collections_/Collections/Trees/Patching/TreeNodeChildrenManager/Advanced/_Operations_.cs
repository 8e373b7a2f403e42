/*
 * Exposes a tree node's children manager as static node operations. Create builds a
 * TreeNodeChildrenManager from the node, a flag saying whether child order matters, and a function
 * that maps each child to its parent manager. Update passes the manager a spread of children, and
 * Dispose releases it. Update and Dispose return the instance they were given, so calls chain on
 * one manager.
 */
using System;
using VL.Core;
using VL.Lib.Collections.TreePatching;
using VL.Lib.Collections;
using VL.Core.CompilerServices;

namespace _VL_Collections_.Collections.Trees.Patching.TreeNodeChildrenManager.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275U,
    DocumentId = "CsYvmiCXzFgMbCg5YvFjkW"
    )]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create<T, T2>(
            NodeContext Node_Context, 
            T Node_In, 
            bool Children_Ordering_Matters_In, 
            Func<T2, TreeNodeParentManager<T, T2>> Parent_Manager_Provider_In,
            out TreeNodeChildrenManager<T, T2> Output_Out)
        {
            
            var __manager = new TreeNodeChildrenManager<T, T2>(
                Node_In, 
                Children_Ordering_Matters_In,
                Parent_Manager_Provider_In
                );

            Output_Out = __manager;

        }

        public static void Dispose<T, T2>(
            TreeNodeChildrenManager<T, T2> Input_In, 
            out TreeNodeChildrenManager<T, T2> Output_Out)
        {
            
            // Output_Out still refers to the manager after Dispose, so anything wired downstream
            // receives the disposed instance.
            Input_In.Dispose();
            
            Output_Out = Input_In;

        }

        public static void Update<T, T2>(
            TreeNodeChildrenManager<T, T2> Input_In, 
            Spread<T2> Children_In, 
            out TreeNodeChildrenManager<T, T2> Output_Out)
        {
            
            Input_In.Update(Children_In);
            
            Output_Out = Input_In;

        }
    }
}

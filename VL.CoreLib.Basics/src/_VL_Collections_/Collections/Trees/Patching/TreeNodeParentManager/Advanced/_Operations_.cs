/*
 * Wraps TreeNodeParentManager as static node operations. Create builds one from a node and two
 * callbacks, one to attach to a new parent and one to detach from the current parent, and Dispose
 * releases it. The other operations read its ManyWannaBeParents flag or its ToggleWarning subject,
 * or set AllowMultipleConnectionsToSameParent. Each operation other than Create passes its input
 * instance straight through as its output, so several can be chained on one manager.
 */
using System;
using VL.Core;
using VL.Lib.Collections.TreePatching;
using VL.Core.CompilerServices;
using System.Reactive.Subjects;

namespace _VL_Collections_.Collections.Trees.Patching.TreeNodeParentManager.Advanced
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
            Action<T2, T> Attach_To_New_Parent_In, 
            Action<T2, T> Detach_From_Current_Parent_In,
            out TreeNodeParentManager<T2, T> Output_Out)
        {
            
            // The manager's first type argument is T2, the callbacks' first parameter type, and
            // its second is the node type T, the reverse of the order in which Create lists its
            // own type parameters.
            var __manager = new TreeNodeParentManager<T2, T>(
                Node_In,
                Attach_To_New_Parent_In,
                Detach_From_Current_Parent_In
                );


            Output_Out = __manager;

        }

        public static void Dispose<T, T2>(
            TreeNodeParentManager<T, T2> Input_In,
            out TreeNodeParentManager<T, T2> Output_Out)
        {

            Input_In.Dispose();

            Output_Out = Input_In;

        }

        public static void ManyWannaBeParents<T, T2>(
            TreeNodeParentManager<T, T2> Input_In, 
            out TreeNodeParentManager<T, T2> Output_Out, 
            out bool Many_Wanna_Be_Parents_Out)
        {

            var __many_wanna_be_parents = Input_In.ManyWannaBeParents;

            Output_Out = Input_In;
            
            Many_Wanna_Be_Parents_Out = __many_wanna_be_parents;

        }

        public static void ToggleWarning<T, T2>(
            TreeNodeParentManager<T, T2> Input_In, 
            out TreeNodeParentManager<T, T2> Output_Out, 
            out Subject<bool> Toggle_Warning_Out)
        {
            
            var __toggle_warning = Input_In.ToggleWarning;

            Output_Out = Input_In;
            
            Toggle_Warning_Out = __toggle_warning;

        }

        public static void SetAllowMultipleConnectionsToSameParent<T, T2>(
            TreeNodeParentManager<T, T2> Input_In, 
            [SerializedDefaultValueAttribute("True", false)]
            bool Allow_Multiple_Connections_To_Same_Parent_In, 
            out TreeNodeParentManager<T, T2> Output_Out)
        {

            // The parameter's serialized default is True, and the property is written on every
            // call, so this operation sets it each time it runs.
            Input_In.AllowMultipleConnectionsToSameParent = Allow_Multiple_Connections_To_Same_Parent_In;

            Output_Out = Input_In;

        }
    }
}

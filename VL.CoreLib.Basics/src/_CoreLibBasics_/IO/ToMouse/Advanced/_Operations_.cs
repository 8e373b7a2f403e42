/*
 * Adapts ToMouse for the node system. Create allocates one instance per node. Update pushes an
 * observable of notifications through it and outputs both the instance and the resulting IMouse.
 */
#region usings
using System;
using System.Reactive;
using System.Reactive.Linq;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Basics.Resources;
using VL.Lib.Text;
#endregion usings

namespace _CoreLibBasics_.IO.ToMouse.Advanced
{
    using ToMouse = VL.Lib.IO.ToMouse;

    public static class _Operations_
    {
        [CreateNew]
        public static void Create(NodeContext Node_Context, out ToMouse Output_Out)
        {
            Output_Out = new ToMouse();
        }

        public static void Update(ToMouse Input_In, IObservable<object> Notifications_In, out ToMouse Output__this__Out, out IMouse Output_Out)
        {
            // Update returns its result through an out variable. That value is forwarded as
            // Output_Out alongside the unchanged instance reference.
            Input_In.Update(Notifications_In, out var returnValue);
            Output__this__Out = Input_In;
            Output_Out = returnValue;
        }
    }
}

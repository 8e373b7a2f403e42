/*
 * Wraps a notification splicer for the node system. Create builds a fresh instance for each node,
 * and Node_Context is not used. Update feeds that instance an observable of notifications and
 * returns the resulting output streams and senders. The same instance is passed on as the node's
 * state.
 */
#region usings
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lib.Basics;
using VL.Lib.Collections;
using VL.Lib.Text;
using VL.Lib.IO.Notifications;
using VL.Lib.IO;
#endregion usings

namespace _CoreLibBasics_.IO.SpliceNotifications.Advanced
{
    using SpliceNotifications = VL.Lib.IO.SpliceNotifications;

    public static class _Operations_
    {
        public static void Update(
            SpliceNotifications Input__this__In, 
            IObservable<INotification> Input_In, 
            out SpliceNotifications Output__this__Out, 
            out IEnumerable<IObservable<INotification>> Output_Out, 
            out Spread<object> Senders_Out)
        {
            Input__this__In.Update(Input_In, out Output_Out, out Senders_Out);
            // The input object itself is returned, not a copy, so any state that Update changed
            // inside it is still there on the next call.
            Output__this__Out = Input__this__In;
        }

        [CreateNew]
        public static void Create(NodeContext Node_Context, out SpliceNotifications Output_Out)
        {
            Output_Out = new SpliceNotifications();
        }
    }
}

/*
 * Static node functions around one Watcher. Create makes it, Update feeds it a path, a filter and
 * a subdirectory flag, and the output nodes hand out its Created, Deleted, Renamed and Changed
 * observables while passing the same watcher through. Destroy disposes it. NewPath_H and OldPath_H
 * turn a rename event into the new or old Path through RenamedEventArgsUtils.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;

namespace _CoreLibBasics_.IO.FileWatcher.Experimental
{
    public static class _Operations_
    {
        #region node constructor

        [CreateNew]
        public static void Create_H
            (
            NodeContext Node_Context,
            out Watcher Output_Out
            )
        {
            Output_Out = new Watcher();
        }

        #endregion node constructor

        #region node updater
        public static void Update_H
            (
            Watcher Input_In,
            string Path_In,
            string Filter_In,
            bool Include_Subdirectories_In,
            out Watcher Output_Out
            )
        {

            // Forwarded on every call with the current inputs; how the watcher reacts to repeated
            // or changed values is decided inside Watcher.Update.
            Input_In.Update(Path_In, Filter_In, Include_Subdirectories_In);

            // Returning the input as the output lets the same watcher instance be wired on to the
            // event nodes.
            Output_Out = Input_In;
        }
        #endregion node updater

        #region node output
        public static void Created_H
            (
            Watcher Input_In,
            out Watcher Output_Out,
            out global::System.IObservable<global::VL.Lib.IO.Path> Created_Out
            )
        {

            // Only reads the observable from the watcher; subscribing to it is left to whoever
            // receives Created_Out.
            var _result = Input_In.Created;

            Output_Out = Input_In;

            Created_Out = _result;
        }
        #endregion node output

        #region node output
        public static void Deleted_H
            (
            Watcher Input_In,
            out Watcher Output_Out,
            out global::System.IObservable<global::VL.Lib.IO.Path> Deleted_Out
            )
        {

            var _result = Input_In.Deleted;

            Output_Out = Input_In;

            Deleted_Out = _result;
        }
        #endregion node output

        #region node output
        public static void Renamed_H
            (
            Watcher Input_In,
            out Watcher Output_Out,
            out global::System.IObservable<global::System.IO.RenamedEventArgs> Renamed_Out
            )
        {

            // Renamed yields RenamedEventArgs rather than a Path, so NewPath_H and OldPath_H are
            // needed to get paths out of each event.
            var _result = Input_In.Renamed;

            Output_Out = Input_In;

            Renamed_Out = _result;
        }
        #endregion node output

        #region node output
        public static void NewPath_H
            (
            global::System.IO.RenamedEventArgs Input_In,
            out global::VL.Lib.IO.Path Result_Out
            )
        {

            // Converts the event's new location into a Path; OldPath_H does the same for the
            // previous location.
            var _result = RenamedEventArgsUtils.NewPath(Input_In);

            Result_Out = _result;
        }
        #endregion node output

        #region node output
        public static void OldPath_H
            (
            global::System.IO.RenamedEventArgs Input_In,
            out global::VL.Lib.IO.Path Result_Out
            )
        {

            var _result = RenamedEventArgsUtils.OldPath(Input_In);

            Result_Out = _result;
        }
        #endregion node output

        #region node output
        public static void Changed_H
            (
            Watcher Input_In,
            out Watcher Output_Out,
            out global::System.IObservable<global::VL.Lib.IO.Path> Changed_Out
            )
        {

            var _result = Input_In.Changed;

            Output_Out = Input_In;

            Changed_Out = _result;
        }
        #endregion node output

        #region node destroyer
        public static void Destroy_H
            (
            Watcher Input_In,
            out Watcher Output_Out
            )
        {
            Input_In.Dispose();
            // The watcher is still passed out after disposal, so downstream nodes receive the
            // same, now disposed, instance.
            Output_Out = Input_In;
        }
        #endregion node destroyer
    }
}

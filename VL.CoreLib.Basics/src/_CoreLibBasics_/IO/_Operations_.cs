/*
 * Path helpers exposed as nodes. Most forward straight to one PathExtension method and return its
 * result, while MakePath folds a list of segments onto a starting path.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;

namespace _CoreLibBasics_.IO
{
    public static class _Operations_
    {
        public static void Filename_Join
            (
                string Directory_In,
                string Filename_In,
                string Extension_In,
                out global::VL.Lib.IO.Path Result_Out
            )
        {
            Result_Out = PathExtension.Filename(Directory_In, Filename_In, Extension_In);
        }

        public static void IsRooted
            (
                global::VL.Lib.IO.Path Input_In,
                out bool Result_Out
            )
        {
            Result_Out = PathExtension.IsRooted(Input_In);
        }

        public static void SystemFolder
            (
                SpecialFolder Special_Folder_In,
                out global::VL.Lib.IO.Path Result_Out
            )
        {
            Result_Out = PathExtension.SystemFolder(Special_Folder_In);
        }

        public static void ToPath
            (
                string Input_In,
                out global::VL.Lib.IO.Path Result_Out
            )
        {

            // Whether the string becomes a file or directory path is decided by
            // PathExtension.ToPath; ToPath_Explicit instead takes that choice from
            // Is_Directory_In.
            Result_Out = PathExtension.ToPath(Input_In);
        }

        public static void ToPath_Explicit
            (
                string Input_In,
                bool Is_Directory_In,
                out global::VL.Lib.IO.Path Result_Out
            )
        {
            Result_Out = PathExtension.ToPathExplicit(Input_In, Is_Directory_In);
        }

        public static void MakePath
            (
                global::VL.Lib.IO.Path Path_In,
                Spread<string> Input_In,
                out global::VL.Lib.IO.Path Output_Out
            )
        {
            // Each segment is applied to the result of the previous one in spread order. For a
            // start path p and Input_In ["a","b"], the output is MakePath(MakePath(p,"a"),"b"). An
            // empty spread returns Path_In unchanged.
            var _continue = Path_In;
            foreach (var _input in Input_In.AsSpan())
            {
                _continue = PathExtension.MakePath(_continue, _input);
            }
            Output_Out = _continue;
        }

    }
}

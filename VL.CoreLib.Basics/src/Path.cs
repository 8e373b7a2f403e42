/*
 * Wraps file-system path operations, file and folder dialogs, a default FileAccess value and a
 * two-state latch as node classes and static operations. Dir_MpDjcJT8vHtN0yoPM6imee and
 * SubDir_VAtOesayA2hLxn7SBzS6gf keep their last listing in a field. They query the disk again only
 * when Update is called with Refresh_In set; otherwise they hand back the stored spread. The
 * static operations forward each call to VL.Lib.IO.Path or to a dialog type and return results
 * through out parameters. Every stateful class seeds its field through __WITH__ in __Create__ or
 * __CreateDefault__, and callers must keep the instance each method returns, because in an
 * immutable context __WITH__ builds a new object instead of changing this one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;

namespace _CoreLibBasics_.
IO.Path
{
    /// <summary>
    /// Node that holds the file list of a directory in Files. The list is rebuilt from disk only
    /// when Update is called with Refresh_In true, so file-system changes between refreshes are not
    /// seen.
    /// </summary>
    [Serializable]
    [Element(TracingId = 278256u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MpDjcJT8vHtN0yoPM6imee")]
    public class 
    Dir_MpDjcJT8vHtN0yoPM6imee
    : VLObject, IDisposable
    {
        /// <summary>
        /// Last listing handed out by Update. It starts as the default spread set by __Create__ or
        /// __CreateDefault__, and it stays null if the constructor is used without either of them.
        /// </summary>
        [Element(TracingId = 278469u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Q8cWsT1B8WgLOfjh4D67gJ")]
        public Spread<VL.Lib.IO.Path> Files;

        public 
        Dir_MpDjcJT8vHtN0yoPM6imee
        (
            NodeContext __context__,
            uint __identity__,
            Spread<VL.Lib.IO.Path> Files = null
        )
        : base(__context__, __identity__)
        {
            this.Files = Files;
        }

        /// <summary>
        /// Reads the "Files" entry from values through GetValueOrExisting, which also receives the
        /// field by reference. The value is routed through __WITH__, so an immutable context still
        /// yields a copy instead of an in-place change.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Spread<VL.Lib.IO.Path>>(values, "Files", ref Files));
        }

        internal 
        Dir_MpDjcJT8vHtN0yoPM6imee
        __WITH__
        (
            Spread<VL.Lib.IO.Path> Files
        )
        {
            // In an immutable context the object is never changed in place. The same instance
            // comes back when the spread is the very same reference; otherwise a copy with the
            // same context and identity is built. Because the test is by reference, an equal but
            // distinct spread still produces a new object.
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Files, this.Files)) return this;
                return new Dir_MpDjcJT8vHtN0yoPM6imee(__GetContext__(), __GetIdentity__(), Files);
            }
            // Mutable context: the field is overwritten and this is returned, so callers can treat
            // both branches alike by always using the return value.
            this.Files = Files;
            return this;
        }

        /// <summary>
        /// Builds the instance with a fresh identity, then lets __Create__ seed Files. What is
        /// returned is whatever __WITH__ returns, not necessarily the first instance.
        /// </summary>
        [CreateNewAttribute()]
        public static Dir_MpDjcJT8vHtN0yoPM6imee Create(NodeContext Node_Context)
        {
            var instance = new Dir_MpDjcJT8vHtN0yoPM6imee(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public Dir_MpDjcJT8vHtN0yoPM6imee __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deeply nested construction before a hard stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Seeds Files with the default spread, so Update has something to return before the
            // first refresh.
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>());
        }

        /// <summary>
        /// Returns the listing on Files_Out and the instance to keep. A first call with Refresh_In
        /// false yields the default spread. A call with Refresh_In true lists Directory_In with the
        /// pattern (serialized default "*.*") and the two include flags, then stores and outputs
        /// that spread. Later calls with Refresh_In false keep outputting the stored spread without
        /// touching the disk.
        /// </summary>
        public Dir_MpDjcJT8vHtN0yoPM6imee Update
        (
            VL.Lib.IO.Path Directory_In,
            [SerializedDefaultValue("*.*", false)] string Search_Pattern_In,
            [SerializedDefaultValue("False", false)] bool Include_Subdirectories_In,
            [SerializedDefaultValue("False", false)] bool Include_Hidden_In,
            bool Refresh_In,
            out Spread<VL.Lib.IO.Path> Files_Out
        )
        {
            // Snapshot of the stored listing, used only when no refresh is requested.
            var _Files = Files;
            Spread<VL.Lib.IO.Path> _Files_Out;
            // Only this branch touches the file system. The result of GetFiles is passed through
            // FromSequence to produce the output spread.
            if (Refresh_In)
                _VL_Collections_.Collections.Spread._Operations_.FromSequence<VL.Lib.IO.Path>(Directory_In.GetFiles(Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In), out _Files_Out);
            else
                _Files_Out = _Files;
            Files_Out = _Files_Out;
            // Storing the output makes the next non-refreshing call repeat this result. Keep the
            // returned instance, since in an immutable context it differs from this.
            return __WITH__(_Files_Out);
        }

        /// <summary>
        /// Builds the default instance on NodeContext.Current rather than on a passed context.
        /// __CreateDefault__ seeds the same default spread as __Create__, but without the stack
        /// check.
        /// </summary>
        [CreateDefaultAttribute()]
        public static Dir_MpDjcJT8vHtN0yoPM6imee CreateDefault()
        {
            var instance = new Dir_MpDjcJT8vHtN0yoPM6imee(NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public Dir_MpDjcJT8vHtN0yoPM6imee __CreateDefault__()
        {
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>());
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this object's NodeContext current before calling the public Dispose, which has an
        /// empty body.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }

    /// <summary>
    /// Same pattern as Dir_MpDjcJT8vHtN0yoPM6imee, but it holds subdirectories in Directories
    /// instead of files.
    /// </summary>
    [Serializable]
    [Element(TracingId = 278668u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VAtOesayA2hLxn7SBzS6gf")]
    public class 
    SubDir_VAtOesayA2hLxn7SBzS6gf
    : VLObject, IDisposable
    {
        /// <summary>
        /// Last directory listing from Update. It is null until __Create__ or __CreateDefault__
        /// seeds it.
        /// </summary>
        [Element(TracingId = 278782u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QgE84vouWsSL3qFgMPCjRz")]
        public Spread<VL.Lib.IO.Path> Directories;

        public 
        SubDir_VAtOesayA2hLxn7SBzS6gf
        (
            NodeContext __context__,
            uint __identity__,
            Spread<VL.Lib.IO.Path> Directories = null
        )
        : base(__context__, __identity__)
        {
            this.Directories = Directories;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Spread<VL.Lib.IO.Path>>(values, "Directories", ref Directories));
        }

        internal 
        SubDir_VAtOesayA2hLxn7SBzS6gf
        __WITH__
        (
            Spread<VL.Lib.IO.Path> Directories
        )
        {
            if (__GetContext__().IsImmutable)
            {
                // The test is by reference, so only the identical spread avoids building a new
                // object in an immutable context.
                if (ReferenceEquals(Directories, this.Directories)) return this;
                return new SubDir_VAtOesayA2hLxn7SBzS6gf(__GetContext__(), __GetIdentity__(), Directories);
            }
            this.Directories = Directories;
            return this;
        }

        [CreateNewAttribute()]
        public static SubDir_VAtOesayA2hLxn7SBzS6gf Create(NodeContext Node_Context)
        {
            var instance = new SubDir_VAtOesayA2hLxn7SBzS6gf(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public SubDir_VAtOesayA2hLxn7SBzS6gf __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>());
        }

        /// <summary>
        /// Refresh_In chooses between a new GetDirectories query and the stored Directories. Unlike
        /// the files variant, the query's spread is used directly, without FromSequence.
        /// </summary>
        public SubDir_VAtOesayA2hLxn7SBzS6gf Update
        (
            VL.Lib.IO.Path Directory_In,
            [SerializedDefaultValue("*.*", false)] string Search_Pattern_In,
            [SerializedDefaultValue("False", false)] bool Include_Subdirectories_In,
            [SerializedDefaultValue("False", false)] bool Include_Hidden_In,
            bool Refresh_In,
            out Spread<VL.Lib.IO.Path> Directories_Out
        )
        {
            var _Directories = Directories;
            var _Directories_Out = Refresh_In ? Directory_In.GetDirectories(Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In) : _Directories;
            Directories_Out = _Directories_Out;
            // Stores and returns the listing. Keep the returned instance, because in an immutable
            // context it is a copy.
            return __WITH__(_Directories_Out);
        }

        [CreateDefaultAttribute()]
        public static SubDir_VAtOesayA2hLxn7SBzS6gf CreateDefault()
        {
            var instance = new SubDir_VAtOesayA2hLxn7SBzS6gf(NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public SubDir_VAtOesayA2hLxn7SBzS6gf __CreateDefault__()
        {
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>());
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this object's context current, then calls the empty public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }

    /// <summary>
    /// Stateless wrappers. Each operation forwards to one member of VL.Lib.IO.Path, or to System.IO
    /// or System.Environment, and returns its results through out parameters. None of them catch
    /// exceptions thrown by those calls.
    /// </summary>
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class
    _Operations_
    {
        public static void Children
        (
            VL.Lib.IO.Path Input_In,
            out Spread<VL.Lib.IO.Path> Children_Out
        )
        {
            // Children_Out is exactly what Input_In.Children holds; nothing is filtered here.
            var _Children = Input_In.Children;
            var _Children_Out = _Children;
            Children_Out = _Children_Out;
        }

        public static void Copy
        (
            VL.Lib.IO.Path Input_In,
            VL.Lib.IO.Path New_Path_In,
            bool Replace_Existing_In,
            out VL.Lib.IO.Path Output_Out,
            out VL.Lib.IO.Path Copy_Out
        )
        {
            // Output_Out receives the return value of Path.Copy and Copy_Out its out value, so
            // both resulting paths are exposed.
            var _Output_Out = Input_In.Copy(New_Path_In, Replace_Existing_In, out Copy_Out);
            Output_Out = _Output_Out;
        }

        /// <summary>
        /// Default path value for the type; it is the same value the Default operation outputs.
        /// </summary>
        [CreateDefaultAttribute()]
        public static VL.Lib.IO.Path CreateDefault()
        {
            return VL.Lib.IO.Path.Default;
        }

        public static void CreateDirectory
        (
            VL.Lib.IO.Path Input_In,
            bool Create_In,
            out VL.Lib.IO.Path Output_Out,
            out bool Success_Out
        )
        {
            // Create_In is passed straight to Path.CreateDirectory, and Success_Out comes from
            // that call.
            var _Output_Out = Input_In.CreateDirectory(Create_In, out Success_Out);
            Output_Out = _Output_Out;
        }

        public static void Default
        (
            out VL.Lib.IO.Path Default_Out
        )
        {
            var _Default_Out = VL.Lib.IO.Path.Default;
            Default_Out = _Default_Out;
        }

        public static void Delete
        (
            VL.Lib.IO.Path Input_In,
            [SerializedDefaultValue("True", false)] bool To_Recycle_Bin_In,
            [SerializedDefaultValue("False", false)] bool Do_In,
            out bool Success_Out
        )
        {
            // The argument order differs from this method's parameters: Path.Delete takes the
            // success out parameter first, then To_Recycle_Bin_In, then Do_In. The serialized
            // defaults are True for the recycle-bin flag and False for Do_In.
            Input_In.Delete(out Success_Out, To_Recycle_Bin_In, Do_In);
        }

        public static void Exists
        (
            VL.Lib.IO.Path Input_In,
            out bool Exists_Out
        )
        {
            var _Exists = Input_In.Exists;
            var _Exists_Out = _Exists;
            Exists_Out = _Exists_Out;
        }

        public static void Filename_Split
        (
            VL.Lib.IO.Path Input_In,
            out string Directory_Out,
            out string Filename_Out,
            out string Extension_Out
        )
        {
            // Path.Filename fills three strings: directory, file name and extension.
            Input_In.Filename(out Directory_Out, out Filename_Out, out Extension_Out);
        }

        public static void GetAttributes
        (
            VL.Lib.IO.Path Input_In,
            out bool Is_Read_Only_Out,
            out bool Is_Hidden_Out,
            out bool Is_System_Out
        )
        {
            Input_In.GetAttributes(out Is_Read_Only_Out, out Is_Hidden_Out, out Is_System_Out);
        }

        /// <summary>
        /// GetDescendants, GetDirectories and GetFiles share the same inputs and serialized
        /// defaults ("*.*", False, False). They differ only in which Path method they call.
        /// </summary>
        public static void GetDescendants
        (
            VL.Lib.IO.Path Input_In,
            [SerializedDefaultValue("*.*", false)] string Search_Pattern_In,
            [SerializedDefaultValue("False", false)] bool Include_Subdirectories_In,
            [SerializedDefaultValue("False", false)] bool Include_Hidden_In,
            out Spread<VL.Lib.IO.Path> Result_Out
        )
        {
            var _Result_Out = Input_In.GetDescendants(Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In);
            Result_Out = _Result_Out;
        }

        public static void GetDirectories
        (
            VL.Lib.IO.Path Input_In,
            [SerializedDefaultValue("*.*", false)] string Search_Pattern_In,
            [SerializedDefaultValue("False", false)] bool Include_Subdirectories_In,
            [SerializedDefaultValue("False", false)] bool Include_Hidden_In,
            out Spread<VL.Lib.IO.Path> Result_Out
        )
        {
            var _Result_Out = Input_In.GetDirectories(Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In);
            Result_Out = _Result_Out;
        }

        public static void GetFiles
        (
            VL.Lib.IO.Path Input_In,
            [SerializedDefaultValue("*.*", false)] string Search_Pattern_In,
            [SerializedDefaultValue("False", false)] bool Include_Subdirectories_In,
            [SerializedDefaultValue("False", false)] bool Include_Hidden_In,
            out Spread<VL.Lib.IO.Path> Result_Out
        )
        {
            var _Result_Out = Input_In.GetFiles(Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In);
            Result_Out = _Result_Out;
        }

        public static void IsDirectory
        (
            VL.Lib.IO.Path Input_In,
            out bool Is_Directory_Out
        )
        {
            var _Is_Directory = Input_In.IsDirectory;
            var _Is_Directory_Out = _Is_Directory;
            Is_Directory_Out = _Is_Directory_Out;
        }

        public static void IsFile
        (
            VL.Lib.IO.Path Input_In,
            out bool Is_File_Out
        )
        {
            var _Is_File = Input_In.IsFile;
            var _Is_File_Out = _Is_File;
            Is_File_Out = _Is_File_Out;
        }

        public static void MakeRelative
        (
            VL.Lib.IO.Path Input_In,
            VL.Lib.IO.Path Base_Path_In,
            out VL.Lib.IO.Path Output_Out
        )
        {
            // The result is expressed relative to Base_Path_In. MakeAbsolute below takes the same
            // two arguments.
            var _Output_Out = Input_In.MakeRelative(Base_Path_In);
            Output_Out = _Output_Out;
        }

        public static void Modified
        (
            VL.Lib.IO.Path Input_In,
            out global::System.DateTime Creation_Time_Out,
            out global::System.DateTime Last_Write_Time_Out,
            out global::System.DateTime Last_Access_Time_Out
        )
        {
            // All three timestamps come straight from the single call to Path.Modified.
            Input_In.Modified(out Creation_Time_Out, out Last_Write_Time_Out, out Last_Access_Time_Out);
        }

        public static void Move
        (
            VL.Lib.IO.Path Input_In,
            VL.Lib.IO.Path New_Path_In,
            bool Replace_Existing_In,
            out VL.Lib.IO.Path Output_Out
        )
        {
            // Output_Out is the path returned by Path.Move, not Input_In.
            var _Output_Out = Input_In.Move(New_Path_In, Replace_Existing_In);
            Output_Out = _Output_Out;
        }

        public static void Parent
        (
            VL.Lib.IO.Path Input_In,
            out VL.Lib.IO.Path Parent_Out
        )
        {
            var _Parent = Input_In.Parent;
            var _Parent_Out = _Parent;
            Parent_Out = _Parent_Out;
        }

        public static void Refresh
        (
            VL.Lib.IO.Path Input_In,
            out VL.Lib.IO.Path Output_Out
        )
        {
            // Output_Out is the path returned by Path.Refresh; Input_In itself is not reassigned
            // here.
            var _Output_Out = Input_In.Refresh();
            Output_Out = _Output_Out;
        }

        public static void Rename
        (
            VL.Lib.IO.Path Input_In,
            string New_Name_In,
            bool Replace_Existing_In,
            out VL.Lib.IO.Path Output_Out
        )
        {
            var _Output_Out = Input_In.Rename(New_Name_In, Replace_Existing_In);
            Output_Out = _Output_Out;
        }

        public static void SetAttributes
        (
            VL.Lib.IO.Path Input_In,
            bool Is_Read_Only_In,
            bool Is_Hidden_In,
            bool Is_System_In
        )
        {
            // Nothing is returned and there is no success output for this call.
            Input_In.SetAttributes(Is_Read_Only_In, Is_Hidden_In, Is_System_In);
        }

        public static void Size
        (
            VL.Lib.IO.Path Input_In,
            out long Size_Out
        )
        {
            var _Size = Input_In.Size;
            var _Size_Out = _Size;
            Size_Out = _Size_Out;
        }

        public static void ToString
        (
            VL.Lib.IO.Path Input_In,
            out string Result_Out
        )
        {
            // Uses the explicit conversion from Path to string defined by the Path type.
            var _Result_Out = (string)Input_In;
            Result_Out = _Result_Out;
        }

        public static void Normalize
        (
            VL.Lib.IO.Path Input_In,
            out VL.Lib.IO.Path Output_Out
        )
        {
            var _Output_Out = Input_In.Normalize();
            Output_Out = _Output_Out;
        }

        public static void FileExists
        (
            VL.Lib.IO.Path Input_In,
            out bool Exists_Out
        )
        {
            // The non-short-circuit & evaluates both Exists and IsFile on every call. The output
            // is true only when both are true.
            var _Exists = Input_In.Exists & Input_In.IsFile;
            var _Exists_Out = _Exists;
            Exists_Out = _Exists_Out;
        }

        public static void DirectoryExists
        (
            VL.Lib.IO.Path Input_In,
            out bool Exists_Out
        )
        {
            // Both properties are always read here as well; the output is true only for an
            // existing path that IsDirectory reports as a directory.
            var _Exists = Input_In.Exists & Input_In.IsDirectory;
            var _Exists_Out = _Exists;
            Exists_Out = _Exists_Out;
        }

        public static void Combine
        (
            VL.Lib.IO.Path Input_In,
            VL.Lib.IO.Path Input_2_In,
            out VL.Lib.IO.Path Output_Out
        )
        {
            // Uses the + operator of Path, with Input_In as the left operand and Input_2_In as the
            // right.
            var _Output_Out = Input_In + Input_2_In;
            Output_Out = _Output_Out;
        }

        public static void MakeAbsolute
        (
            VL.Lib.IO.Path Input_In,
            VL.Lib.IO.Path Base_Path_In,
            out VL.Lib.IO.Path Output_Out
        )
        {
            var _Output_Out = Input_In.MakeAbsolute(Base_Path_In);
            Output_Out = _Output_Out;
        }

        /// <summary>
        /// Takes a file path, ensures its containing folder exists, and passes the input string
        /// through unchanged. For "C:\data\out.txt", the folder "C:\data" is checked with
        /// DirectoryExists and created only if missing. Exists_Out is true when the folder already
        /// existed; otherwise it is the success flag from CreateDirectory.
        /// </summary>
        public static void MakeSureDirectoryExists
        (
            string Path_In,
            out string Path_Out,
            out bool Exists_Out
        )
        {
            // System.IO.Path.GetDirectoryName drops the last segment. It returns null for a root
            // such as "C:\" or for null input, and that null is what ToPath receives.
            var _Path = global::System.IO.Path.GetDirectoryName(Path_In).ToPath();
            DirectoryExists(_Path, out var _Exists);
            var _Exists_Out = _Exists;
            if (!_Exists)
                _Path.CreateDirectory(true, out _Exists_Out);
            Path_Out = Path_In;
            Exists_Out = _Exists_Out;
        }

        public static void WorkingDirectory
        (
            out string Current_Directory_Out
        )
        {
            // Process-wide current directory from System.Environment, returned as a string rather
            // than a Path.
            var _Current_Directory = global::System.Environment.CurrentDirectory;
            var _Current_Directory_Out = _Current_Directory;
            Current_Directory_Out = _Current_Directory_Out;
        }
    }
}

namespace _CoreLibBasics_.
IO.FolderDialog
{
    /// <summary>
    /// Create_H makes a fresh dialog object. Update_H forwards all inputs to FolderDialog.Update
    /// and passes the same dialog through as Output_Out, so one dialog object is kept across calls.
    /// </summary>
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class
    _Operations_
    {
        [CreateNewAttribute()]
        public static void Create_H
        (
            NodeContext Node_Context,
            out VL.Lib.IO.FolderDialog Output_Out
        )
        {
            Output_Out = new VL.Lib.IO.FolderDialog();
        }

        public static void Update_H
        (
            VL.Lib.IO.FolderDialog Input_In,
            string Title_In,
            string Initial_Directory_In,
            bool Show_New_Folder_Button_In,
            bool Show_In,
            out VL.Lib.IO.FolderDialog Output_Out,
            out VL.Lib.IO.Path Result_Out,
            out bool Ok_Out
        )
        {
            var _Output_Out = Input_In;
            // Result_Out is the path that Update returns, and Ok_Out is its out flag. Show_In is
            // passed along with the other settings.
            var _Result_Out = Input_In.Update(Title_In, Initial_Directory_In, Show_New_Folder_Button_In, Show_In, out var _Ok_Out);
            Output_Out = _Output_Out;
            Result_Out = _Result_Out;
            Ok_Out = _Ok_Out;
        }
    }
}

namespace _CoreLibBasics_.
IO.FileDialog_Save
{
    /// <summary>
    /// Same pattern as the folder dialog, with added filter, multiple-selection and path-check
    /// inputs. Result_Out is a single Path.
    /// </summary>
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class
    _Operations_
    {
        [CreateNewAttribute()]
        public static void Create_H
        (
            NodeContext Node_Context,
            out VL.Lib.IO.FileDialogSave Output_Out
        )
        {
            Output_Out = new VL.Lib.IO.FileDialogSave();
        }

        public static void Update_H
        (
            VL.Lib.IO.FileDialogSave Input_In,
            string Title_In,
            string Initial_Directory_In,
            string Filter_In,
            bool Allow_Multiple_Selections_In,
            bool Check_Path_Exists_In,
            bool Show_In,
            out VL.Lib.IO.FileDialogSave Output_Out,
            out VL.Lib.IO.Path Result_Out,
            out bool Ok_Out
        )
        {
            var _Output_Out = Input_In;
            var _Result_Out = Input_In.Update(Title_In, Initial_Directory_In, Filter_In, Allow_Multiple_Selections_In, Check_Path_Exists_In, Show_In, out var _Ok_Out);
            Output_Out = _Output_Out;
            Result_Out = _Result_Out;
            Ok_Out = _Ok_Out;
        }
    }
}

namespace _CoreLibBasics_.
IO.FileDialog_Open
{
    /// <summary>
    /// Same as the save dialog, except that Result_Out is a Spread of paths.
    /// </summary>
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class
    _Operations_
    {
        [CreateNewAttribute()]
        public static void Create_H
        (
            NodeContext Node_Context,
            out VL.Lib.IO.FileDialogOpen Output_Out
        )
        {
            Output_Out = new VL.Lib.IO.FileDialogOpen();
        }

        public static void Update_H
        (
            VL.Lib.IO.FileDialogOpen Input_In,
            string Title_In,
            string Initial_Directory_In,
            string Filter_In,
            bool Allow_Multiple_Selections_In,
            bool Check_Path_Exists_In,
            bool Show_In,
            out VL.Lib.IO.FileDialogOpen Output_Out,
            out Spread<VL.Lib.IO.Path> Result_Out,
            out bool Ok_Out
        )
        {
            var _Output_Out = Input_In;
            var _Result_Out = Input_In.Update(Title_In, Initial_Directory_In, Filter_In, Allow_Multiple_Selections_In, Check_Path_Exists_In, Show_In, out var _Ok_Out);
            Output_Out = _Output_Out;
            Result_Out = _Result_Out;
            Ok_Out = _Ok_Out;
        }
    }
}

namespace _CoreLibBasics_.
IO.FileAccess
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class
    _Operations_
    {
        /// <summary>
        /// Parsed once, at class initialization, from the enum name "Read". CreateDefault then
        /// returns this stored value on every call.
        /// </summary>
        private static global::System.IO.FileAccess DefaultFileAccess = CompilationHelper.DeserializeString<global::System.IO.FileAccess>("Read");

        [CreateDefaultAttribute()]
        public static global::System.IO.FileAccess
        CreateDefault()
        {
            return DefaultFileAccess;
        }
    }
}

namespace _CoreLibBasics_.
Control
{
    /// <summary>
    /// Latch holding one bool in __slot_Gq0H3qBRCXlMy2z8ZVdvOW. Set writes the value of the static
    /// slot initialized to true, and Reset writes the static slot initialized to false. GetState
    /// reads the state back. Each call acts on its own, so when both Set and Reset are called,
    /// whichever runs last decides the state.
    /// </summary>
    [Serializable]
    [Element(TracingId = 262612u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CJjTkCTbntqL2s5d9CL0vC")]
    public class 
    FlipFlop_CJjTkCTbntqL2s5d9CL0vC
    : VLObject, IDisposable
    {
        /// <summary>
        /// Value that Set writes. It is public and static, so all instances share it.
        /// </summary>
        [Element(TracingId = 262634u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DAi5QSiTxbxMXGO3p8vgtJ")]
        public static bool __slot_DAi5QSiTxbxMXGO3p8vgtJ = true;

        /// <summary>
        /// Value that Reset writes; all instances share it, as with the Set value.
        /// </summary>
        [Element(TracingId = 262638u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "USE8mNzeh8XPaM2suqVOtE")]
        public static bool __slot_USE8mNzeh8XPaM2suqVOtE = false;

        /// <summary>
        /// Per-instance state. It is false after construction through Create, CreateDefault or the
        /// constructor's default argument.
        /// </summary>
        [Element(TracingId = 262642u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Gq0H3qBRCXlMy2z8ZVdvOW")]
        public bool __slot_Gq0H3qBRCXlMy2z8ZVdvOW;

        [Element(TracingId = 262648u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VsRfmvpe0C1NfjRMDWpOk9")]
        public static string __slot_VsRfmvpe0C1NfjRMDWpOk9 = "Reset has priority";

        public 
        FlipFlop_CJjTkCTbntqL2s5d9CL0vC
        (
            NodeContext __context__,
            uint __identity__,
            bool __slot_Gq0H3qBRCXlMy2z8ZVdvOW = false
        )
        : base(__context__, __identity__)
        {
            this.__slot_Gq0H3qBRCXlMy2z8ZVdvOW = __slot_Gq0H3qBRCXlMy2z8ZVdvOW;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<bool>(values, "__slot_Gq0H3qBRCXlMy2z8ZVdvOW", ref __slot_Gq0H3qBRCXlMy2z8ZVdvOW));
        }

        internal 
        FlipFlop_CJjTkCTbntqL2s5d9CL0vC
        __WITH__
        (
            bool __slot_Gq0H3qBRCXlMy2z8ZVdvOW
        )
        {
            if (__GetContext__().IsImmutable)
            {
                // Bools compare by value. In an immutable context, a Set or Reset that leaves the
                // state unchanged returns the same instance; only an actual change builds a copy.
                if (__slot_Gq0H3qBRCXlMy2z8ZVdvOW == this.__slot_Gq0H3qBRCXlMy2z8ZVdvOW) return this;
                return new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(__GetContext__(), __GetIdentity__(), __slot_Gq0H3qBRCXlMy2z8ZVdvOW);
            }
            this.__slot_Gq0H3qBRCXlMy2z8ZVdvOW = __slot_Gq0H3qBRCXlMy2z8ZVdvOW;
            return this;
        }

        [CreateNewAttribute()]
        public static FlipFlop_CJjTkCTbntqL2s5d9CL0vC Create(NodeContext Node_Context)
        {
            var instance = new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(Node_Context, NewIdentity(), false);
            return instance.__Create__(Node_Context);
        }

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __WITH__(false);
        }

        /// <summary>
        /// Returns the instance to keep. In an immutable context this is a new object whenever the
        /// state was false before.
        /// </summary>
        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC Set()
        {
            var _State_Out = __slot_DAi5QSiTxbxMXGO3p8vgtJ;
            return __WITH__(_State_Out);
        }

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC Reset()
        {
            var _State_Out = __slot_USE8mNzeh8XPaM2suqVOtE;
            return __WITH__(_State_Out);
        }

        /// <summary>
        /// Read-only: it outputs the stored state and returns this unchanged.
        /// </summary>
        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC GetState
        (
            out bool State_Out
        )
        {
            var _State = __slot_Gq0H3qBRCXlMy2z8ZVdvOW;
            var _State_Out = _State;
            State_Out = _State_Out;
            return this;
        }

        [CreateDefaultAttribute()]
        public static FlipFlop_CJjTkCTbntqL2s5d9CL0vC CreateDefault()
        {
            // Builds the default instance on NodeContext.Current, starting in the false state.
            var instance = new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(NodeContext.Current, NewIdentity(), false);
            return instance.__CreateDefault__();
        }

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC __CreateDefault__()
        {
            return __WITH__(false);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this object's context current, then calls the empty public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

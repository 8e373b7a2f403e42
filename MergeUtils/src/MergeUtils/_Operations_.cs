/*
 * Turns the enum name "ProgramFiles" into a SpecialFolder once, in the static constructor, and
 * GetProgramFilesFolder turns that folder into a VL path.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;

namespace _MergeUtils_.MergeUtils
{
    public static partial class _Operations_
    {
        private static global::System.Environment.SpecialFolder ProgramFilesFolder;

		public static void GetProgramFilesFolder(out VL.Lib.IO.Path Result_Out)
		{
			// The folder path is looked up again on every call.
			Result_Out = global::System.Environment.GetFolderPath(ProgramFilesFolder).ToPath();
		}

        static _Operations_()
        {
            ProgramFilesFolder = VL.Core.CompilationHelper.DeserializeString<global::System.Environment.SpecialFolder>("ProgramFiles");
        }
    }
}

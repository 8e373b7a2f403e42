// Stand-in for the shell's association query (System.QueryAPI): which program is registered for a file
// extension. It reads the per-user keys that SetFileAssociations.SetAssociation writes, in the registry
// that Microsoft.Win32.Registry keeps (under Mono: ~/.mono/registry).
using Microsoft.Win32;

namespace System
{
    public static class QueryAPI
    {
        public enum AssocStr
        {
            Executable
        }

        /// <summary>
        /// The executable registered for the extension (".vl"), or an empty string when none is.
        /// </summary>
        public static string AssocQueryString(AssocStr association, string extension)
        {
            using (var classes = Registry.CurrentUser.OpenSubKey(FiletypeAssoc.SetFileAssociations.ClassesKey))
            {
                var progId = classes?.OpenSubKey(extension)?.GetValue("") as string;
                if (string.IsNullOrEmpty(progId))
                    return "";
                var command = classes.OpenSubKey(progId + @"\shell\open\command")?.GetValue("") as string;
                return FiletypeAssoc.SetFileAssociations.ExecutableOf(command);
            }
        }
    }
}

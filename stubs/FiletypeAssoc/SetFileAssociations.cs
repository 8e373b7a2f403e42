// Stand-in for the shell helper that registers a program for a file extension (FiletypeAssoc). It writes
// the per-user class keys (extension -> program id -> open command) into the registry that
// Microsoft.Win32.Registry keeps (under Mono: ~/.mono/registry); System.QueryAPI reads them back.
using Microsoft.Win32;

namespace FiletypeAssoc
{
    public static class SetFileAssociations
    {
        internal const string ClassesKey = @"Software\Classes";

        /// <summary>
        /// Registers the executable as the program that opens files with the extension. Returns true when
        /// the registry was changed, false when the association already stood as asked.
        /// </summary>
        public static bool SetAssociation(string extension, string progId, string fileTypeDescription, string applicationFilePath)
        {
            var command = "\"" + applicationFilePath + "\" \"%1\"";
            var changed = false;
            using (var classes = Registry.CurrentUser.CreateSubKey(ClassesKey))
            {
                changed |= SetDefault(classes, extension, progId);
                changed |= SetDefault(classes, progId, fileTypeDescription);
                changed |= SetDefault(classes, progId + @"\shell\open\command", command);
            }
            return changed;
        }

        static bool SetDefault(RegistryKey parent, string subKey, string value)
        {
            using (var key = parent.CreateSubKey(subKey))
            {
                if (key.GetValue("") as string == value)
                    return false;
                key.SetValue("", value);
                return true;
            }
        }

        /// <summary>
        /// The program of an open command: the quoted first word, or the text up to the first space.
        /// </summary>
        internal static string ExecutableOf(string command)
        {
            if (string.IsNullOrEmpty(command))
                return "";
            command = command.Trim();
            if (command.StartsWith("\""))
            {
                var end = command.IndexOf('"', 1);
                return end > 0 ? command.Substring(1, end - 1) : command.Substring(1);
            }
            var space = command.IndexOf(' ');
            return space > 0 ? command.Substring(0, space) : command;
        }
    }
}

// Stand-in for VL.Lib.IO.FolderDialog, FileDialogOpen and FileDialogSave: the Windows Forms dialogs, shown (modally)
// in a frame in which Show is set; the chosen path is kept until the next choice.
using System.Linq;
using System.Windows.Forms;
using VL.Lib.Collections;

namespace VL.Lib.IO
{
    public sealed class FolderDialog
    {
        Path result = Path.Default;
        bool ok;

        public Path Update(string title, string initialDirectory, bool showNewFolderButton, bool show, out bool okOut)
        {
            ok = false;
            if (show)
            {
                using (var dialog = new FolderBrowserDialog { Description = title ?? "", SelectedPath = initialDirectory ?? "", ShowNewFolderButton = showNewFolderButton })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        result = new Path(dialog.SelectedPath);
                        ok = true;
                    }
                }
            }
            okOut = ok;
            return result;
        }
    }

    static class FileDialogs
    {
        /// <summary>Shows the dialog; the file names chosen, or null when it was cancelled.</summary>
        public static string[] Show(FileDialog dialog, string title, string initialDirectory, string filter, bool checkPathExists)
        {
            using (dialog)
            {
                dialog.Title = title ?? "";
                dialog.InitialDirectory = initialDirectory ?? "";
                if (!string.IsNullOrEmpty(filter))
                    dialog.Filter = filter;
                dialog.CheckPathExists = checkPathExists;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : null;
            }
        }
    }

    public sealed class FileDialogOpen
    {
        Spread<Path> result = Spread<Path>.Empty;

        public Spread<Path> Update(string title, string initialDirectory, string filter, bool allowMultipleSelections, bool checkPathExists, bool show, out bool ok)
        {
            ok = false;
            if (show)
            {
                var files = FileDialogs.Show(new OpenFileDialog { Multiselect = allowMultipleSelections, CheckFileExists = checkPathExists },
                    title, initialDirectory, filter, checkPathExists);
                if (files != null)
                {
                    result = files.Select(f => new Path(f)).ToSpread();
                    ok = true;
                }
            }
            return result;
        }
    }

    /// <summary>The save dialog lets one file be chosen, whatever <c>allowMultipleSelections</c> says.</summary>
    public sealed class FileDialogSave
    {
        Path result = Path.Default;

        public Path Update(string title, string initialDirectory, string filter, bool allowMultipleSelections, bool checkPathExists, bool show, out bool ok)
        {
            ok = false;
            if (show)
            {
                var files = FileDialogs.Show(new SaveFileDialog(), title, initialDirectory, filter, checkPathExists);
                if (files != null && files.Length > 0)
                {
                    result = new Path(files[0]);
                    ok = true;
                }
            }
            return result;
        }
    }
}

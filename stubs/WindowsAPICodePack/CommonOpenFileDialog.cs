// Replacement for Microsoft.WindowsAPICodePack.Dialogs (not served by NuGet): the common open dialog
// and its result, handing on to the WinForms dialogs.
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        Ok = 1,
        Cancel = 2
    }

    /// <summary>
    /// Picks a folder (IsFolderPicker) with FolderBrowserDialog, or a file with OpenFileDialog.
    /// </summary>
    public class CommonOpenFileDialog
    {
        public string InitialDirectory { get; set; }

        public bool IsFolderPicker { get; set; }

        /// <summary>
        /// The chosen folder or file after ShowDialog returned Ok.
        /// </summary>
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            if (IsFolderPicker)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.SelectedPath = InitialDirectory ?? string.Empty;
                    if (dialog.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                    FileName = dialog.SelectedPath;
                    return CommonFileDialogResult.Ok;
                }
            }

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = InitialDirectory ?? string.Empty;
                if (dialog.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                FileName = dialog.FileName;
                return CommonFileDialogResult.Ok;
            }
        }
    }
}

// Stand-in for the folder dialog of Microsoft.WindowsAPICodePack, which the package registry
// doesn't serve: it shows Windows Forms' FolderBrowserDialog, starting at InitialDirectory, and
// returns the chosen folder in FileName.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult { None, Ok, Cancel }

    public class CommonOpenFileDialog : IDisposable
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public bool IsFolderPicker { get; set; }
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog { Description = Title, SelectedPath = InitialDirectory })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                FileName = dialog.SelectedPath;
                return CommonFileDialogResult.Ok;
            }
        }

        public void Dispose() { }
    }
}

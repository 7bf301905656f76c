using System;
using System.Windows.Forms;

namespace FolderSelect
{
    /// <summary>
    /// Folder picker of the source screen, over a FolderBrowserDialog.
    /// </summary>
    public class FolderSelectDialog
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        public string FileName { get; private set; }

        public bool ShowDialog(IntPtr owner)
        {
            if (dialog.ShowDialog(Control.FromHandle(owner)) != DialogResult.OK)
                return false;
            // The program splits paths on '\'; under Mono, MONO_IOMAP=all resolves such paths.
            FileName = dialog.SelectedPath.Replace('/', '\\');
            return true;
        }
    }
}

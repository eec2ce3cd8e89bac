// Stand-in for the Windows API Code Pack's common file dialogs, which need the Windows shell. It
// shows WinForms' own OpenFileDialog, or FolderBrowserDialog when a folder is to be picked.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    /// <summary>
    /// One entry of the file type list, e.g. ("Certificate File", "*.pfx").
    /// </summary>
    public class CommonFileDialogFilter
    {
        public string DisplayName { get; set; }
        public string Extensions { get; set; }

        public CommonFileDialogFilter(string strDisplayName, string strExtensionList)
        {
            DisplayName = strDisplayName;
            Extensions = strExtensionList;
        }
    }

    public class CommonOpenFileDialog : IDisposable
    {
        public string Title { get; set; }
        public bool RestoreDirectory { get; set; }
        public bool IsFolderPicker { get; set; }
        public string FileName { get; private set; }
        public Collection<CommonFileDialogFilter> Filters { get; } = new Collection<CommonFileDialogFilter>();

        public CommonFileDialogResult ShowDialog()
        {
            if (IsFolderPicker)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = Title })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return CommonFileDialogResult.Cancel;
                    }
                    FileName = dialog.SelectedPath;
                    return CommonFileDialogResult.Ok;
                }
            }
            using (OpenFileDialog dialog = new OpenFileDialog { Title = Title, RestoreDirectory = RestoreDirectory })
            {
                dialog.Filter = string.Join("|", Filters.Select(f => f.DisplayName + " (" + f.Extensions + ")|" + f.Extensions));
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                FileName = dialog.FileName;
                return CommonFileDialogResult.Ok;
            }
        }

        /// <summary>
        /// This body is empty in the stub. The Code Pack's Dispose releases its shell dialog
        /// object, while here each WinForms dialog is already disposed by the using blocks in
        /// ShowDialog.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

/*
 * Static helpers that show a modal file dialog owned by the admin form. Each dialog is limited to
 * one extension and opens in the user's Personal folder, and each helper returns the chosen path,
 * or an empty string when the dialog is not confirmed.
 */
using System;
using System.Windows.Forms;

namespace LorvoNo.DataDirector.Admin
{
    public class FileDialogController
    {
        public FileDialogController() : base()
        {
        }

        public static string ExportDialog()
        {
            string q = string.Empty;
            using (var d = new SaveFileDialog())
            {
                d.DefaultExt = "xml";
                d.Title = "XML Based Export";
                // On a new dialog this gives, for example, the filter XML Based Export
                // (*.xml)|*.xml, which is a single description and pattern pair.
                d.Filter = $"{d.Filter}{d.Title} (*.{d.DefaultExt})|*.{d.DefaultExt}";
                d.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                if (d.ShowDialog(AdminMain._AdminForm) == DialogResult.OK)
                    q = d.FileName;
            }
            return q;
        }

        /// <summary>
        /// Follows the same flow as ExportDialog, but uses an open dialog, so the path names a file
        /// to read.
        /// </summary>
        public static string ImportDialog()
        {
            string q = string.Empty;
            using (var d = new OpenFileDialog())
            {
                d.DefaultExt = "xml";
                d.Title = "XML Based Import";
                d.Filter = $"{d.Filter}{d.Title} (*.{d.DefaultExt})|*.{d.DefaultExt}";
                d.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                if (d.ShowDialog(AdminMain._AdminForm) == DialogResult.OK)
                    q = d.FileName;
            }
            return q;
        }

        public static string ReportDialog()
        {
            string q = string.Empty;
            using (var d = new SaveFileDialog())
            {
                d.DefaultExt = "htm";
                d.Title = "HTML Based Report";
                d.Filter = $"{d.Filter}{d.Title} (*.{d.DefaultExt})|*.{d.DefaultExt}";
                d.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Any result other than OK leaves q empty, so callers test for an empty string to
                // detect a cancelled dialog.
                if (d.ShowDialog(AdminMain._AdminForm) == DialogResult.OK)
                    q = d.FileName;
            }
            return q;
        }
    }
}

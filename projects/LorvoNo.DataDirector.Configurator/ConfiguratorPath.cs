/*
 * A file-path picker control: the text box holds a path, the disabled check box shows whether that
 * path names an existing file with the expected extension, and the browse button fills the text
 * box from an open-file dialog. Every text change, typed or from browsing, reruns the validity
 * check and then raises CPathChanged for the host. The label text also serves as the dialog title
 * and filter description.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.DataDirector.Configurator
{
    public partial class ConfiguratorPath : UserControl
    {
        #region CPath Changed  event...

        public delegate void CPathChangedEventHandler();

        public event CPathChangedEventHandler CPathChanged;

        #endregion

        public ConfiguratorPath()
        {
            // The extension is kept without a leading dot, because CPathValid trims dots before
            // comparing.
            this._DefaultExt = "config";
            InitializeComponent();
        }

        public string CInfo
        {
            get { return this.LabelXInfo.Text; }
            set { this.LabelXInfo.Text = value; }
        }

        public string CPath
        {
            get { return this.TextBoxXPath.Text; }
            set { this.TextBoxXPath.Text = value; }
        }

        public string CText
        {
            get { return this.CheckBoxXText.Text; }
            set { this.CheckBoxXText.Text = value; }
        }

        private string _DefaultExt;

        public string DefaultExt
        {
            get { return this._DefaultExt; }
            set { this._DefaultExt = value; }
        }

        public bool CPathValid
        {
            get
            {
                // For example, "C:\App.CONFIG" becomes ".config", is trimmed to "config", and
                // matches the default.
                return File.Exists(this.TextBoxXPath.Text) && Path.GetExtension(this.TextBoxXPath.Text.ToLower()).Trim('.') ==
                       this.DefaultExt;
            }
        }

        public void TextBoxXPath_TextChanged(object sender, EventArgs e)
        {
            // The check box is updated before CPathChanged fires, so handlers already see the new
            // state.
            CheckBoxXText.Checked = CPathValid;

            CPathChangedEventHandler handler = CPathChanged;
            if (handler != null)
            {
                handler();
            }
        }

        private void ButtonXBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.DefaultExt = this.DefaultExt;
                    dialog.Title      = this.CInfo;
                    // With CInfo "Settings" and extension "config", the filter becomes "Settings
                    // (*.config)|*.config".
                    dialog.Filter     = dialog.Filter + dialog.Title + " (*." + dialog.DefaultExt + ")|*." + dialog.DefaultExt;
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    if (dialog.ShowDialog(this.ParentForm) == DialogResult.OK)
                    {
                        // Setting CPath raises TextChanged, so validation and CPathChanged follow
                        // from here.
                        CPath = dialog.FileName;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception is recorded in ProjectData and then cleared, and CPath keeps its
                // previous value.
                ProjectData.SetProjectError(exception);
                Exception    ex = exception;
                ProjectData.ClearProjectError();
            }
        }
    }
}

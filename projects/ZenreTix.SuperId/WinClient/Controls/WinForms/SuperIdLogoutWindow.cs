/*
 * Opens the view model's logout URL in a browser that fills the dialog; ShowAsModalChild returns
 * true once the dialog closes with OK.
 */
using System.Windows.Forms;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.ViewModels;

namespace ZenreTix.SuperId.WinClient.Controls.WinForms
{
    /// <summary>
    /// The Windows Forms twin of the WPF SuperIdLogoutWindow.
    /// </summary>
    internal class SuperIdLogoutWindow : Form, IDialogWindow
    {
        public SuperIdLogoutWindow(SuperIdLogoutViewModel viewModel)
        {
            Text = viewModel.WindowTitle;
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            var browser = new WebBrowser { Dock = DockStyle.Fill };
            Controls.Add(browser);
            // The page is not inspected: the first completed document, whatever it shows, closes
            // the dialog as OK.
            browser.DocumentCompleted += (sender, e) => DialogResult = DialogResult.OK;
            browser.Navigate(viewModel.LogoutUrl);
        }

        public bool ShowAsModalChild()
        {
            return ShowDialog() == DialogResult.OK;
        }
    }
}

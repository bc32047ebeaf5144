/*
 * Builds a fixed 300 by 100 login dialog in code. The two text boxes start from the view model's
 * values and write every edit back to it. Login and Cancel call the view model's commands, and
 * Enter and Escape reach them through AcceptButton and CancelButton. ShowAsModalChild reports true
 * only when the dialog ends with DialogResult.OK.
 */
using System.Windows.Forms;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.ViewModels;

namespace ZenreTix.SuperId.WinClient.Controls.WinForms
{
    /// <summary>
    /// The Windows Forms twin of the WPF LegacyLoginWindow: user name and password, Login and Cancel.
    /// </summary>
    internal class LegacyLoginWindow : Form, IDialogWindow
    {
        public LegacyLoginWindow(LegacyLoginViewModel viewModel)
        {
            Text = viewModel.WindowTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 100);
            var userName = new TextBox { Left = 90, Top = 10, Width = 200, Text = viewModel.Username };
            var password = new TextBox { Left = 90, Top = 38, Width = 200, UseSystemPasswordChar = true, Text = viewModel.Password };
            var login = new Button { Text = "Login", Left = 134, Top = 68, Width = 75 };
            var cancel = new Button { Text = "Cancel", Left = 215, Top = 68, Width = 75 };
            // The handlers are attached after the initial Text was set, so the starting values are
            // not written back.
            userName.TextChanged += (sender, e) => viewModel.Username = userName.Text;
            password.TextChanged += (sender, e) => viewModel.Password = password.Text;
            login.Click += (sender, e) => viewModel.LoginCommand();
            cancel.Click += (sender, e) => viewModel.CancelCommand();
            Controls.AddRange(new Control[]
            {
                new Label { Text = "User name", Left = 10, Top = 13, Width = 75 }, userName,
                new Label { Text = "Password", Left = 10, Top = 41, Width = 75 }, password, login, cancel,
            });
            AcceptButton = login;
            CancelButton = cancel;
            // Focus waits for Shown, when the controls can take it. A user name that is empty or
            // only blanks gets the focus; otherwise the password does.
            Shown += (sender, e) => (string.IsNullOrWhiteSpace(viewModel.Username) ? userName : password).Focus();
        }

        public bool ShowAsModalChild()
        {
            return ShowDialog() == DialogResult.OK;
        }
    }
}

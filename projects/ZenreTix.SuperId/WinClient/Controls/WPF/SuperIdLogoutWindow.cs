using System.Windows;
using System.Windows.Controls;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.ViewModels;

namespace ZenreTix.SuperId.WinClient.Controls.WPF
{
    /// <summary>
    /// Shows the SuperId logout page; once it has loaded, the user is logged out and the window closes as
    /// successful. Closing it before that cancels the logout.
    /// </summary>
    internal class SuperIdLogoutWindow : Window, IDialogWindow
    {
        public SuperIdLogoutWindow(SuperIdLogoutViewModel viewModel)
        {
            Title = viewModel.WindowTitle;
            Width = 800;
            Height = 600;
            var browser = new WebBrowser();
            Content = browser;
            browser.LoadCompleted += (sender, e) => DialogResult = true;
            browser.Navigate(viewModel.LogoutUrl);
        }

        public bool ShowAsModalChild()
        {
            return DialogHelper.ShowAsModalChild(this) == true;
        }
    }
}

/*
 * Code-behind for a modal login dialog: the view model becomes the data context, the password is
 * copied by hand between the PasswordBox and the view model, and the buttons call the view model's
 * commands directly. Focus starts on whichever field still needs input.
 */
using System.Windows;
using System.Windows.Controls;
using ZenreTix.SuperId.Client.Controls.WPF;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.Controls.WPF;
using ZenreTix.SuperId.WinClient.ViewModels;

namespace ZenreTix.SuperId.Client.Controls.WPF
{
    /// <summary>
    /// Interaction logic for LegacyLoginWindow.xaml
    /// </summary>
    public partial class LegacyLoginWindow : Window, IDialogWindow
    {
        private LegacyLoginViewModel _viewModel;

        public LegacyLoginWindow()
        {
            InitializeComponent();
        }

        internal LegacyLoginWindow(LegacyLoginViewModel viewModel)
            : this()
        {
            _viewModel = viewModel;
            DataContext = _viewModel;
            // Seeds the box with any stored password after _viewModel is set, so the change
            // handler writes into the same view model.
            passwordBox.Password = _viewModel.Password;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // An empty or whitespace-only user name means the user must type it first.
            if(string.IsNullOrWhiteSpace(_viewModel.Username))
            {
                userName.Focus();
            }
            else
            {
                passwordBox.Focus();
            }
        }

        public bool ShowAsModalChild()
        {
            // Only an explicit true dialog result counts as success.
            return DialogHelper.ShowAsModalChild(this) == true;
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.LoginCommand();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.CancelCommand();
        }

        private void passwordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // PasswordBox.Password is not a dependency property, so each edit is pushed to the
            // view model here instead of by binding.
            _viewModel.Password = passwordBox.Password;
        }
    }
}

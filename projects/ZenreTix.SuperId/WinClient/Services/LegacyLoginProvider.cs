using System;
using System.Windows.Forms;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.Controls.WinForms;
using ZenreTix.SuperId.WinClient.Util;
using ZenreTix.SuperId.WinClient.ViewModels;
using LegacyLoginWindow = ZenreTix.SuperId.Client.Controls.WPF.LegacyLoginWindow;

namespace ZenreTix.SuperId.WinClient.Services
{
    /// <summary>
    /// Handles a login using username and password (the old way) against the SuperId service.
    /// </summary>
    internal class LegacyLoginProvider : ILegacyLoginProvider
    {
        private ISuperIdLoginService _superIdLoginService;
        private UserInterfaceType _userInterfaceType;

        /// <summary>
        /// Chains to the service constructor first, so the interface type is set after the facade
        /// is created.
        /// </summary>
        public LegacyLoginProvider(UserInterfaceType userInterfaceType)
            : this(new SuperIdLoginServiceFacade())
        {
            _userInterfaceType = userInterfaceType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LegacyLoginProvider"/> class.
        /// </summary>
        /// <param name="superIdLoginService">The super id login service.</param>
        public LegacyLoginProvider(ISuperIdLoginService superIdLoginService)
        {
            _superIdLoginService = superIdLoginService;
        }

        /// <summary>
        /// Tries to login with the provided username/password.
        /// </summary>
        /// <param name="customerUrl">The customer URL to login against.</param>
        /// <param name="suggestedUsername">Any suggestion as to what username should be displayed in the window.</param>
        /// <param name="applicationTitle">The application title to display in the window.</param>
        /// <returns>Claims for the user, if logged in successfully.</returns>
        public AuthenticationResponse TryLogin(Uri customerUrl, string suggestedUsername, string applicationTitle)
        {
            var response = new AuthenticationResponse();
            // Starts as cancelled so closing the window by other means than the two commands
            // reports a cancellation.
            response.IsCancelled = true;

            ThreadHelper.RunInSTAThread(() =>
            {
                var loginWindowViewModel = GetViewModel(suggestedUsername, applicationTitle);

                var window = GetWindow(loginWindowViewModel);

                // Setup login window operations to run
                loginWindowViewModel.CancelCommand = delegate
                {
                    response = new AuthenticationResponse()
                    {
                        IsSuccessful = false,
                        IsCancelled = true
                    };

                    window.Close();
                };

                loginWindowViewModel.LoginCommand = delegate
                {
                    string username = loginWindowViewModel.Username;
                    string password = loginWindowViewModel.Password;
                    // A failed attempt keeps the dialog open and shows a message, so the user can
                    // retry without restarting login.
                    var consumerResponse = _superIdLoginService.Authenticate(customerUrl, username, password);

                    if (consumerResponse.IsSuccessful)
                    {
                        response = consumerResponse;
                        window.Close();
                    }
                    else
                    {
                        // This show of login errors is not localizable, but the use of this is to a large degree 
                        // by the same users that already get untranslated technical error messages due to log file
                        // writes showing up in the GUI.
                        string message = "Error logging in with provided username and password. Please try again.";
                        // A null ErrorMessage means the service gave no reason, so the generic
                        // wrong-credentials text is shown.
                        if (consumerResponse.ErrorMessage != null)
                        {
                            message = $"Error logging in: {consumerResponse.ErrorMessage}";
                        }

                        System.Windows.Forms.MessageBox.Show(message, applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };

                // Whatever a command set before the failure is still returned.
                try
                {
                    window.ShowAsModalChild();
                }
                catch (Exception)
                {
                    // The commands set the response and close the window themselves, so errors
                    // raised while showing the window are not propagated.
                }
            });

            return response;
        }
        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <param name="suggestedUserName">Name of the suggested user.</param>
        /// <returns>A VM for use with the login window.</returns>
        private static LegacyLoginViewModel GetViewModel(string suggestedUserName, string applicationTitle)
        {
            return new LegacyLoginViewModel(applicationTitle) { Username = suggestedUserName };
        }

        /// <summary>
        /// Gets the instance of the window.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns>The right type of window.</returns>
        private IDialogWindow GetWindow(LegacyLoginViewModel viewModel)
        {
            switch (_userInterfaceType)
            {
                case UserInterfaceType.WinForms:
                    return new Controls.WinForms.LegacyLoginWindow(viewModel);

                case UserInterfaceType.WPF:
                    return new LegacyLoginWindow(viewModel);
            }

            throw new NotImplementedException();
        }
    }
}

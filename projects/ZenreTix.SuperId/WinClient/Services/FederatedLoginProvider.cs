using System;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.Controls.WinForms;
using ZenreTix.SuperId.WinClient.Util;
using ZenreTix.SuperId.WinClient.ViewModels;
using SuperIdLoginWindow = ZenreTix.SuperId.WinClient.Controls.WPF.SuperIdLoginWindow;
using SuperIdLogoutWindow = ZenreTix.SuperId.WinClient.Controls.WPF.SuperIdLogoutWindow;

namespace ZenreTix.SuperId.WinClient.Services
{
    /// <summary>
    /// Implementation of federated login for SuperId.
    /// </summary>
    internal class FederatedLoginProvider : IFederatedLoginProvider
    {
        private readonly UserInterfaceType _userInterfaceType;

        /// <summary>
        /// Initializes a new instance of the <see cref="FederatedLoginProvider"/> class.
        /// </summary>
        /// <param name="userInterfaceType">Type of the user interface.</param>
        public FederatedLoginProvider(UserInterfaceType userInterfaceType)
        {
            _userInterfaceType = userInterfaceType;
        }

        /// <summary>
        /// Tries the federated login.
        /// </summary>
        /// <param name="superIdLoginUrl">The super id login URL.</param>
        /// <param name="request">The request.</param>
        /// <returns>
        /// The claims for the logged in user, if any.
        /// </returns>
        public AuthenticationResponse TryLogin(Uri superIdLoginUrl, AuthenticationRequest request)
        {
            // These throw rather than return an error response; LoginHelper turns them into
            // ErrorMessage.
            if (string.IsNullOrWhiteSpace(request.ApplicationId))
            {
                throw new ArgumentException("Having an ApplicationID is required for authentication.", "request");
            }

            if (superIdLoginUrl == null)
            {
                throw new ArgumentNullException("superIdLoginUrl");
            }

            var result = new AuthenticationResponse();

            // The window is created and shown on an STA thread; results are written to the
            // captured result and read after Join.
            ThreadHelper.RunInSTAThread(() =>
            {
                // We don't know about the consumer-specific URL in this class, so the URL
                // must be provided.
                SuperIdLoginViewModel viewModel = GetViewModel(superIdLoginUrl, request);

                var window = GetWindow(viewModel);

                // A dialog result of false or null counts as cancelled; both map to IsCancelled.
                bool wasSuccessful = window.ShowAsModalChild() == true;

                // The login window will retrieve the actual claims, not this instance.
                if (wasSuccessful)
                {
                    result.IsSuccessful = true;
                    result.Claims = viewModel.Claims;
                }
                else
                {
                    result.IsCancelled = true;
                }
            });

            return result;
        }

        private static SuperIdLoginViewModel GetViewModel(Uri superIdLoginUrl, AuthenticationRequest request)
        {
            string applicationId = request.ApplicationId;
            string customerContext = request.CustomerContext;
            string applicationTitle = request.ApplicationTitle;
            Uri loginUri = ServiceUrlResolver.GetSuperIdLoginUrlFor(superIdLoginUrl, applicationId, customerContext);
            return new SuperIdLoginViewModel(loginUri, applicationTitle);
        }

        /// <summary>
        /// Gets the window.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns>The specific window to show.</returns>
        private IDialogWindow GetWindow(SuperIdLoginViewModel viewModel)
        {
            switch (_userInterfaceType)
            {
                case UserInterfaceType.WinForms:
                    return new Controls.WinForms.SuperIdLoginWindow(viewModel);

                case UserInterfaceType.WPF:
                    return new SuperIdLoginWindow(viewModel);

                default:
                    // Only the WinForms and WPF interface types have windows; any other value
                    // throws here.
                    throw new NotImplementedException();
            }
        }

        private IDialogWindow GetWindow(SuperIdLogoutViewModel viewModel)
        {
            switch (_userInterfaceType)
            {
                case UserInterfaceType.WinForms:
                    return new Controls.WinForms.SuperIdLogoutWindow(viewModel);

                case UserInterfaceType.WPF:
                    return new SuperIdLogoutWindow(viewModel);
            }

            // Thrown for any interface type other than WinForms or WPF.
            throw new System.InvalidOperationException("No user interface type defined.");           
        }

        public bool Logout(System.Uri superIdLogoutUrl, AuthenticationRequest request)
        {
            bool success = false;

            ThreadHelper.RunInSTAThread(() =>
            {
                var viewModel = new SuperIdLogoutViewModel(superIdLogoutUrl, request.ApplicationTitle);
                var window = GetWindow(viewModel);
                // ShowAsModalChild's value is taken as the logout outcome; false tells the caller
                // to cancel shutdown.
                success = window.ShowAsModalChild();
            });

            return success;
        }
    }
}

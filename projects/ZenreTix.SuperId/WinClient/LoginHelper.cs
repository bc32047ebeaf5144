using System;
using ZenreTix.SuperId.LoginService.Contracts.V01;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.Services;
using ZenreTix.SuperId.WinClient.Util;

namespace ZenreTix.SuperId.WinClient
{
    /// <summary>
    /// Class for logging in a user against the SuperId service and retrieving
    /// claims for use in setting up the runtime user.
    /// </summary>
    public class LoginHelper
    {
        /// <summary>
        /// Indicates which type of user interface the helper should display.
        /// </summary>
        public static UserInterfaceType UserInterfaceType { get; set; }

        static LoginHelper()
        {
            // WPF is the default until a caller sets another type; the parameterless constructor
            // reads it when building the providers, so it must be set before that constructor
            // runs.
            UserInterfaceType = UserInterfaceType.WPF;
        }

        /// <summary>
        /// The three collaborators are injected so tests can supply fakes; the parameterless
        /// constructor wires the real WCF facade and UI providers.
        /// </summary>
        private readonly ISuperIdLoginService _superIdLoginService;
        private readonly IFederatedLoginProvider _federatedLoginProvider;
        private readonly ILegacyLoginProvider _legacyLoginProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginHelper"/> class.
        /// </summary>
        public LoginHelper()
            : this(new SuperIdLoginServiceFacade(),
                    new FederatedLoginProvider(UserInterfaceType),
                    new LegacyLoginProvider(UserInterfaceType))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginHelper"/> class.
        /// </summary>
        /// <param name="superIdLoginService">The super id login service.</param>
        /// <param name="federatedLoginProvider">The federated login provider.</param>
        /// <param name="legacyLoginProvider">The legacy login provider.</param>
        public LoginHelper(ISuperIdLoginService superIdLoginService,
            IFederatedLoginProvider federatedLoginProvider,
            ILegacyLoginProvider legacyLoginProvider)
        {
            _superIdLoginService = superIdLoginService;
            _federatedLoginProvider = federatedLoginProvider;
            _legacyLoginProvider = legacyLoginProvider;
        }

        /// <summary>
        /// Gets a value indicating whether federated login is required for the provided site.
        /// </summary>
        /// <param name="customerUrl">The customer url to check.</param>
        /// <returns>An AuthenticationRequiremetns instance for the site, otherwise null</returns>
        public AuthenticationRequirements GetAuthenticationRequirements(Uri customerUrl)
        {
            // A null URL or any failure from the service leaves this default instance in place, so
            // callers always get a non-null result and never see an exception.
            var consumerResponse = new AuthenticationRequirements();

            try
            {
                if (customerUrl != null)
                {
                    // The returned value replaces the default wholesale; the facade itself returns
                    // IsFederatedLoginRequired false when it cannot reach the service.
                    consumerResponse = _superIdLoginService.GetAuthenticationRequirements(customerUrl);
                }
            }
            catch (Exception)
            {
            }

            return consumerResponse;
        }

        /// <summary>
        /// Tries the federated login.
        /// </summary>
        /// <param name="superIdLoginUrl">
        /// The Login URL as provided by GetAuthenticationRequirements().
        /// </param>
        /// <param name="authenticationRequest">
        /// The AuthenticationRequest.
        /// </param>
        /// <returns></returns>
        public AuthenticationResponse TryFederatedLogin(Uri superIdLoginUrl,
            AuthenticationRequest authenticationRequest)
        {
            // This instance is only what the caller sees if the provider throws; its ErrorMessage
            // then carries the exception text.
            var consumerResponse = new AuthenticationResponse();

            // Provide default title
            string applicationTitle = GetNormalizedTitle(authenticationRequest.ApplicationTitle);
            // Reading these properties happens outside the try, so a null authenticationRequest
            // throws to the caller instead of becoming an ErrorMessage.
            string applicationId = authenticationRequest.ApplicationId;
            string customerContext = authenticationRequest.CustomerContext;

            try
            {
                // A fresh request is built so the normalized title reaches the window without
                // changing the caller's object.
                var request = new AuthenticationRequest
                {
                    ApplicationId = applicationId,
                    ApplicationTitle = applicationTitle,
                    CustomerContext = customerContext,
                };
                
                consumerResponse = _federatedLoginProvider.TryLogin(superIdLoginUrl, request);
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the provider, such as a missing application id or login
                // URL, are turned into an error response here rather than propagated.
                consumerResponse.ErrorMessage = ex.Message;
            }

            return consumerResponse;
        }

        /// <summary>
        /// Tries the legacy login.
        /// </summary>
        /// <param name="customerUrl">The customer.</param>
        /// <param name="suggestedUsername">The suggested username.</param>
        /// <param name="applicationTitle">The (optional) application title to display in the dialog window</param>
        /// <returns></returns>
        public AuthenticationResponse TryLegacyLogin(Uri customerUrl,
            string suggestedUsername = null, string applicationTitle = null)
        {
            var consumerResponse = new AuthenticationResponse();

            // Provide default title
            applicationTitle = GetNormalizedTitle(applicationTitle);

            try
            {
                // The legacy provider shows the username and password dialog; any exception it
                // throws becomes an ErrorMessage on a default response.
                consumerResponse = _legacyLoginProvider.TryLogin(customerUrl, suggestedUsername, applicationTitle);
            }
            catch (Exception ex)
            {
                consumerResponse.ErrorMessage = ex.Message;
            }

            return consumerResponse;
        }

        /// <summary>
        /// Tries the automated login.
        /// </summary>
        /// <param name="customerUrl">The customer.</param>
        /// <param name="applicationId">The application id.</param>
        /// <param name="applicationTitle">The (optional) application title to display in the dialog window</param>
        /// <returns></returns>
        public AuthenticationResponse TryAutomatedLogin(Uri customerUrl, string applicationId, string applicationTitle = null)
        {
            // This is checked before any network call or dialog, so a missing id fails fast even
            // for sites that would use the legacy path, which does not need it.
            if (string.IsNullOrWhiteSpace(applicationId))
            {
                throw new ArgumentException("Having an ApplicationID is required for authentication.", "applicationId");
            }

            var response = new AuthenticationResponse();

            // A failed lookup reports federated login as not required, so an unreachable service
            // silently routes the user to the legacy dialog.
            AuthenticationRequirements consumerResponse = GetAuthenticationRequirements(customerUrl);

            if (consumerResponse.IsFederatedLoginRequired)
            {
                // The customer context from the requirements lookup is passed on so it can be
                // added to the login URL as the ctx parameter.
                var request = new AuthenticationRequest()
                {
                    ApplicationId = applicationId,
                    ApplicationTitle = applicationTitle,
                    CustomerContext = consumerResponse.CustomerContext
                };

                response = TryFederatedLogin(consumerResponse.SuperIdLoginUrl, request);
            }
            else
            {
                response = TryLegacyLogin(customerUrl, applicationTitle: applicationTitle);
            }

            // ValidateClaims performs no checks, so the response is returned as produced,
            // including cancelled or failed ones with null claims.
            ValidateClaims(response.Claims);

            return response;
        }

        /// <summary>
        /// Tries the automatic logout.
        /// </summary>
        /// <param name="customerUrl">The customer URL.</param>
        /// <param name="applicationId">The application id.</param>
        /// <param name="applicationTitle">The (optional) application title to display in the dialog window</param>
        /// <returns>True if the logout was successful and the system should continue with application shutdown. False if the logout was cancelled and application shutdown should also be cancelled, if possible.</returns>
        public bool TryAutomatedLogout(Uri customerUrl, string applicationId, string applicationTitle = null)
        {
            // Sites that do not use federated sign-in have nothing to log out of, so shutdown
            // proceeds with true.
            AuthenticationRequirements consumerResponse = GetAuthenticationRequirements(customerUrl);

            if (!consumerResponse.IsFederatedLoginRequired)
            {
                return true;
            }

            // The logout URL is derived from the login URL by appending "/logout" to its path.
            var logoutUrl = ServiceUrlResolver.GetSuperIdLogoutUrlFor(consumerResponse.SuperIdLoginUrl);

            // No customer context is sent for logout; the logout window receives only the URL and
            // title.
            var request = new AuthenticationRequest()
            {
                ApplicationId = applicationId,
                ApplicationTitle = GetNormalizedTitle(applicationTitle),
                CustomerContext = string.Empty,
            };
            bool wasSuccessful = _federatedLoginProvider.Logout(logoutUrl, request);

            return wasSuccessful;
        }
        
        /// <summary>
        /// Validates the claims. Currently performs no checks.
        /// </summary>
        /// <param name="claims">The claims to validate.</param>
        public void ValidateClaims(System.IdentityModel.Claims.Claim[] claims)
        {
            // There isn't really any possible uniform way of validating the claims since the
            // different clients logging in have wildly different requirements, so the 
            // validation has been omitted altogether.
        }

        private string GetNormalizedTitle(string providedTitle)
        {
            // Null, empty and whitespace-only titles all fall back to the product name, so dialogs
            // never show a blank caption.
            if (string.IsNullOrWhiteSpace(providedTitle))
            {
                return "ZenreTix Online";
            }

            return providedTitle;
        }
    }
}

/*
 * Calls the SuperId login web service for a customer site and turns its replies into the client's
 * AuthenticationRequirements and AuthenticationResponse types. Both methods derive the endpoint
 * from the customer URL and swallow call failures, returning a non-federated or failed result
 * instead. Authenticate passes the login to TrayAppServiceFacade when the login endpoint cannot be
 * found.
 */
using System;
using System.Linq;
using ZenreTix.Online.Core;
using ZenreTix.SuperId.LoginService.Contracts;
using ZenreTix.SuperId.LoginService.Contracts.V01;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.Util;
using Claim = System.IdentityModel.Claims.Claim;

namespace ZenreTix.SuperId.WinClient.Services
{
    /// <summary>
    /// Wraps the SuperIdLoginService endpoint.
    /// </summary>
    public class SuperIdLoginServiceFacade : WcfClientBase<ISuperIdLoginService01>, ISuperIdLoginService
    {
        /// <summary>
        /// Gets the requirements for a user when authenticating against the given customer.
        /// </summary>
        /// <param name="customerUrl">The customer URL for which to check authentication requirements.</param>
        /// <returns>The <see cref="AuthenticationRequirements"/> for authenticating a user against the provided customer. 
        /// If there is no valid response or an error, AuthenticationRequirements.IsFederatedLoginRequired == false and no LoginUrl.</returns>
        public AuthenticationRequirements GetAuthenticationRequirements(Uri customerUrl)
        {
            var request = new GetAuthenticationRequirementsRequest();
            GetAuthenticationRequirementsResponse response = null;

            try
            {
                Uri serviceUrl = ServiceUrlResolver.GetServiceUrlFor(customerUrl, "SuperIdLoginService.svc");
                this.Execute(svc => response = svc.GetAuthenticationRequirements(request), serviceUrl.ToString());
            }
            catch (Exception) { }


            // A failed call, a null customerUrl or a reply without Success all end in the
            // non-federated result, which sends LoginHelper down the legacy login path.
            if (response != null && response.Success)
            {
                return new AuthenticationRequirements
                {
                    IsFederatedLoginRequired = response.IsFederatedLoginRequired,
                    CustomerContext = response.CustomerContext,
                    SuperIdLoginUrl = response.SuperIdLoginUrl
                };
            }

            return new AuthenticationRequirements { IsFederatedLoginRequired = false };
        }

        public AuthenticationResponse Authenticate(Uri customerUrl, string username, string password)
        {
            var request = new AuthenticateRequest()
            {
                Username = username,
                Password = password
            };
            AuthenticateResponse response = null;
            string message = null;

            try
            {
                Uri serviceUrl = ServiceUrlResolver.GetServiceUrlFor(customerUrl, "SuperIdLoginService.svc");
                this.Execute(svc => response = svc.Authenticate(request), serviceUrl.ToString());
            }
            catch (Exception ex)
            {
                // The fallback runs only when the endpoint-not-found error is wrapped exactly one
                // level down, and the tray app result is returned unchanged.
                if (ex.InnerException is System.ServiceModel.EndpointNotFoundException)
                {
                    var trayApp = new TrayAppServiceFacade();
                    return trayApp.Authenticate(customerUrl, username, password);
                }

                // ExceptionHelper skips a "WCF Method failed" wrapper to reach the inner message.
                message = ExceptionHelper.GetMessageFor(ex);
            }

            // Success marks a valid reply, while IsSuccessful carries the login outcome, so a
            // valid reply can still produce a failed login.
            if (response != null && response.Success)
            {
                Claim[] convertedClaims = null;
                // Null service claims stay null rather than becoming an empty array.
                if (response.Claims != null)
                {
                    convertedClaims = response.Claims.Select(ConvertToSystemClaim).ToArray();
                }

                return new AuthenticationResponse()
                {
                    IsSuccessful = response.IsSuccessful,
                    Claims = convertedClaims
                };
            }
            else
            {
                // If the service answered without Success and nothing threw, message is still
                // null, so LegacyLoginProvider shows its generic error text.
                return new AuthenticationResponse()
                {
                    IsSuccessful = false,
                    ErrorMessage = message
                };
            }
        }

        private static Claim ConvertToSystemClaim(LoginService.Contracts.V01.Claim wcfClaim)
        {
            // Name becomes the claim type, Value the resource and Access the right.
            return new Claim(wcfClaim.Name, wcfClaim.Value, wcfClaim.Access);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SuperIdLoginServiceFacade"/> class.
        /// </summary>
        public SuperIdLoginServiceFacade()
            : base(false)
        {
        }
    }
}

/*
 * Logs a user in by username and password through the customer site's TrayApp2 service, which
 * SuperIdLoginServiceFacade uses when its own endpoint is missing. Success depends only on the
 * service returning a non-blank ticket, which becomes the sole claim.
 */
using System;
using System.IdentityModel.Claims;
using ZenreTix.Online.Core;
using ZenreTix.SuperId.WinClient.Contracts;
using ZenreTix.SuperId.WinClient.Contracts.TrayApp;
using ZenreTix.SuperId.WinClient.Util;
using TrayApp2 = ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2;

namespace ZenreTix.SuperId.WinClient.Services
{
    internal class TrayAppServiceFacade : WcfClientBase<ITrayApp2>
    {
        public AuthenticationResponse Authenticate(Uri customerUrl, string username, string password)
        {
            var request = new TrayApp2.AuthenticateRequest
            {
                UserName = username,
                Password = password
            };
            TrayApp2.AuthenticateResponse response = null;
            string message = null;

            try
            {
                Uri serviceUrl = ServiceUrlResolver.GetServiceUrlFor(customerUrl, "TrayApp2.svc");
                this.Execute(svc => response = svc.Authenticate(request), serviceUrl.ToString());
            }
            catch (Exception ex)
            {
                message = ExceptionHelper.GetMessageFor(ex);
            }

            // A reply with a blank ticket gives IsSuccessful false and no ErrorMessage; only a
            // call that throws fills ErrorMessage.
            if (response != null)
            {
                Claim[] convertedClaims = null;

                bool isSuccessful = !string.IsNullOrWhiteSpace(response.Ticket);
                if (isSuccessful)
                {
                    // The ticket is exposed as a claim of type "ticket" with the right "read".
                    convertedClaims = new[]
                    {
                        new Claim("ticket", response.Ticket, "read")
                    };
                }

                return new AuthenticationResponse
                {
                    IsSuccessful = isSuccessful,
                    Claims = convertedClaims,
                };
            }
            else
            {
                return new AuthenticationResponse
                {
                    IsSuccessful = false,
                    ErrorMessage = message
                };
            }
        }

        public TrayAppServiceFacade()
            : base(false)
        {   
        }
    }
}

// Stand-in for the SuperId sign-in service, which is not rebuilt here: it answers the login-service contract
// of ZenreTix.SuperId (ISuperIdLoginService01) so that the Windows client's own login code runs against it. It knows the
// users and passwords it is given, asks for federated login only when it is given a login URL, and gives a
// successful login a fresh ticket claim.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.LoginService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SuperIdLoginService : ISuperIdLoginService01
    {
        private readonly IDictionary<string, string> _passwords;
        private readonly Uri _federatedLoginUrl;

        public SuperIdLoginService(IDictionary<string, string> passwords, Uri federatedLoginUrl = null)
        {
            _passwords = passwords;
            _federatedLoginUrl = federatedLoginUrl;
        }

        public GetAuthenticationRequirementsResponse GetAuthenticationRequirements(GetAuthenticationRequirementsRequest request)
        {
            return new GetAuthenticationRequirementsResponse
            {
                Success = true,
                IsFederatedLoginRequired = _federatedLoginUrl != null,
                SuperIdLoginUrl = _federatedLoginUrl,
            };
        }

        public AuthenticateResponse Authenticate(AuthenticateRequest request)
        {
            var known = request.Username != null && _passwords.TryGetValue(request.Username, out var password) && password == request.Password;
            return new AuthenticateResponse
            {
                Success = true,
                IsSuccessful = known,
                Claims = known ? new[] { new Claim { Name = ClaimNames.Ticket, Value = Guid.NewGuid().ToString("N"), Access = "read" } } : null,
            };
        }
    }
}

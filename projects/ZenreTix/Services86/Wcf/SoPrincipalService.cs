using System;
using System.Linq;
using System.Security.Claims;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Security.Claims;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf.WcfSoPrincipalService;

namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfSoPrincipalService: signs a caller in and hands back the ticket that
    /// later requests carry in their credentials header, with the principal's carrier. It has no
    /// versioned agent; it runs on the session classes. A failed sign-in comes back with
    /// AuthenticationSucceeded false and the fault in the ExceptionInfo of the response.
    /// </summary>
    public class SoPrincipalService : IWcfSoPrincipalService
    {
        public GetSystemInfoResponse GetSystemInfo(GetSystemInfoRequest request)
        {
            return Answer(() => new GetSystemInfoResponse(SoSystemInfo.GetCurrent().PrivateGetCarrier().ToServices86()));
        }

        public AuthenticateResponse AuthenticateImplicit(AuthenticateImplicitRequest request)
        {
            return Authenticate(() => SoSession.Authenticate());
        }

        public AuthenticateResponse AuthenticateUsernamePassword(AuthenticateUsernamePasswordRequest request)
        {
            return Authenticate(() => SoSession.Authenticate(request.UserName, request.Password));
        }

        public AuthenticateResponse AuthenticateWithAccessToken(AuthenticateWithAccessTokenRequest request)
        {
            return Authenticate(() => SoSession.Authenticate(ClaimsIdentityHelper.CreateTokenIdentity(request.AccessToken)));
        }

        /// <summary>
        /// Each name/value pair of the request becomes one claim of the identity that signs in.
        /// </summary>
        public AuthenticateResponse AuthenticateGeneric(AuthenticateGenericRequest request)
        {
            var claims = (request.AuthenticationData ?? new AuthenticationGenericData()).Select(pair => new Claim(pair.Key, pair.Value ?? string.Empty));
            return Authenticate(() => SoSession.Authenticate(new ClaimsIdentity(claims)));
        }

        private static AuthenticateResponse Authenticate(Func<SoSession> signIn)
        {
            return Answer(() =>
            {
                using (signIn())
                {
                    var principal = SoContext.CurrentPrincipal;
                    var credentials = principal.GetSafeCredentials();
                    return new AuthenticateResponse
                    {
                        Response = principal.GetPrincipalCarrier().ToServices86(),
                        Credentials = new SoCredentialsHeader { Ticket = credentials != null ? credentials.Ticket : null },
                        AuthenticationSucceeded = true,
                    };
                }
            });
        }

        private static TResponse Answer<TResponse>(Func<TResponse> call) where TResponse : SoWcfResponse, new()
        {
            try
            {
                var response = call();
                response.Succeeded = true;
                return response;
            }
            catch (Exception exception)
            {
                SoLogger.LogExceptionError<SoPrincipalService>(exception, string.Empty);
                if (!ConfigFile.WebServices.WrapExceptions)
                    throw;
                return new TResponse { ExceptionInfo = ExceptionHelper.GetExceptionInfo(exception).ToServices86() };
            }
        }
    }
}

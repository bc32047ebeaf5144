/*
 * Implements ISoPrincipalService against the Services85 WCF principal service by handing each call
 * to the inherited SoWcfClient Execute, which builds the request, opens a channel and checks for
 * server failure. Each method fills any request fields it needs in the prepare delegate and then
 * converts the WCF response into the shared carrier and credential types. The AgentRemote
 * attribute ties the class to ISoPrincipalService for ServiceAgentVersion.Services85.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    [AgentRemote(typeof(ISoPrincipalService), ServiceAgentVersion.Services85)]
    public class SoPrincipalAgentWcfProxy : SoWcfClient<IWcfSoPrincipalService>, ISoPrincipalService
    {
        public SoSystemInfoCarrier GetSystemInfo()
        {
          // No extra request fields are needed here, so the prepare delegate is empty. Only the
          // SystemInfo part of the response is converted and returned.
          return SoSystemInfoCarrierConverter.FromServices85(Execute<WcfSoPrincipalService.GetSystemInfoRequest, WcfSoPrincipalService.GetSystemInfoResponse>(
            request => {},
            (service, request) => service.GetSystemInfo(request)).SystemInfo);
        }

        public PrincipalServiceAuthenticateResponse AuthenticateImplicit()
        {
            // The request carries only what the base Execute fills in, such as the application
            // token and, for authenticated request types, the current credentials. If the server
            // reports Succeeded as false, the base Execute throws SoServerException and this
            // method does not return.
            var response = Execute<WcfSoPrincipalService.AuthenticateImplicitRequest, WcfSoPrincipalService.AuthenticateResponse>(
                request => {},
                (service, request) => service.AuthenticateImplicit(request));

            // Maps the WCF authenticate response onto the shared response type, converting the
            // credentials and the principal from their Services85 forms.
            return new PrincipalServiceAuthenticateResponse
            {
                AuthenticationSucceeded = response.Succeeded,
                Credentials = SoCredentialsHeaderHelper.FromServices85(response.Credentials),
                Response = SoPrincipalCarrierConverter.FromServices85(response.Response)
            };
        }

        public PrincipalServiceAuthenticateResponse AuthenticateUsernamePassword(string userName, string password)
        {
            var response = Execute<WcfSoPrincipalService.AuthenticateUsernamePasswordRequest, WcfSoPrincipalService.AuthenticateResponse>(
                request =>
                {
                    // The prepare delegate runs after the base class has set the application token
                    // and headers, so these fields are added to an already initialised request.
                    request.UserName = userName;
                    request.Password = password;
                },
                (service, request) => service.AuthenticateUsernamePassword(request));

            return new PrincipalServiceAuthenticateResponse
            {
                AuthenticationSucceeded = response.Succeeded,
                Credentials = SoCredentialsHeaderHelper.FromServices85(response.Credentials),
                Response = SoPrincipalCarrierConverter.FromServices85(response.Response)
            };
        }

        public PrincipalServiceAuthenticateResponse AuthenticateGeneric(WcfSoPrincipalService.AuthenticationGenericData authenticationGenericData)
        {
            var response = Execute<WcfSoPrincipalService.AuthenticateGenericRequest, WcfSoPrincipalService.AuthenticateResponse>(
                request =>
                {
                    // The generic authentication data is passed to the request as the WCF type,
                    // without conversion.
                    request.AuthenticationData = authenticationGenericData;
                },
                (service, request) => service.AuthenticateGeneric(request));

            return new PrincipalServiceAuthenticateResponse
            {
                AuthenticationSucceeded = response.Succeeded,
                Credentials = SoCredentialsHeaderHelper.FromServices85(response.Credentials),
                Response = SoPrincipalCarrierConverter.FromServices85(response.Response)
            };
        }

        public PrincipalServiceAuthenticateResponse AuthenticateWithAccessToken(string accessToken)
        {
            // This proxy does not support access-token authentication and throws on every call.
            throw new System.NotSupportedException();
        }
    }
}

/*
 * Implements ISoPrincipalService by forwarding each call to a WCF service through the Execute
 * helper of SoWcfClient and turning the reply into local types. Each method passes two lambdas:
 * the first fills in the request parameters, and the second calls the matching operation on the
 * channel. The base class adds the application token, credentials and time zone before the first
 * lambda runs, and throws SoServerException when the reply's Succeeded is false. Because of that,
 * a failed authentication shows up as an exception rather than as a false AuthenticationSucceeded.
 * All five authenticate methods copy Succeeded, Credentials and Response into a
 * PrincipalServiceAuthenticateResponse in the same way.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Diagnostics;
using ZenreTix.Services88.Converters;
using ZenreTix.Exceptions;
using ZenreTix.Services88.Wcf.WcfSoPrincipalService;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	/// <summary>
	/// The attribute ties this proxy to ISoPrincipalService for the Services88 agent version.
	/// </summary>
	[AgentRemote( typeof(ISoPrincipalService ), ServiceAgentVersion.Services88 )]
	public class SoPrincipalAgentWcfProxy : SoWcfClient<IWcfSoPrincipalService>, ISoPrincipalService
	{
        #region SoPrincipalService

		public SoSystemInfoCarrier GetSystemInfo()
		{
			// The request needs no parameters, so the prepare lambda is empty and the request
			// carries only what the base class sets.
			GetSystemInfoResponse response = Execute<GetSystemInfoRequest, GetSystemInfoResponse>(
				request => { },
				( service, request ) => service.GetSystemInfo( request ) );

			// The system info carrier from the reply is converted to the local carrier type.
			return SoSystemInfoCarrierConverter.FromServices88(response.SystemInfo);
		}
        #endregion
        
		public PrincipalServiceAuthenticateResponse AuthenticateImplicit()
		{
			// No user data is sent, so the request holds only the application token plus any
			// credentials and time zone that the base class adds.
			AuthenticateResponse serviceResult = Execute<AuthenticateImplicitRequest, AuthenticateResponse>(
				request => { }, 
				(service, request) => service.AuthenticateImplicit(request));

			// The wire result is mapped field by field into the local response; credentials and
			// principal go through their Services88 converters.
			PrincipalServiceAuthenticateResponse response = new PrincipalServiceAuthenticateResponse();
			response.AuthenticationSucceeded = serviceResult.Succeeded;
			response.Credentials = SoCredentialsHeaderHelper.FromServices88(serviceResult.Credentials);
			response.Response = SoPrincipalCarrierConverter.FromServices88(serviceResult.Response);

			return response;
		}

		public PrincipalServiceAuthenticateResponse AuthenticateUsernamePassword(string userName, string password)
		{
			// Both parameters are copied onto the request inside the prepare lambda, after the
			// base class has filled its defaults.
			AuthenticateResponse serviceResult = Execute<AuthenticateUsernamePasswordRequest, AuthenticateResponse>(
				request => { request.UserName = userName; request.Password = password; },
				(service, request) => service.AuthenticateUsernamePassword(request));

			PrincipalServiceAuthenticateResponse response = new PrincipalServiceAuthenticateResponse();
			response.AuthenticationSucceeded = serviceResult.Succeeded;
			response.Credentials = SoCredentialsHeaderHelper.FromServices88(serviceResult.Credentials);
			response.Response = SoPrincipalCarrierConverter.FromServices88(serviceResult.Response);

			return response;
		}

		public PrincipalServiceAuthenticateResponse AuthenticateWithAccessToken(string accessToken)
		{
			// The token is placed on the request and sent to the AuthenticateWithAccessToken
			// operation.
			AuthenticateResponse serviceResult = Execute<AuthenticateWithAccessTokenRequest, AuthenticateResponse>(
				request => { request.AccessToken = accessToken; },
				(service, request) => service.AuthenticateWithAccessToken(request));

			PrincipalServiceAuthenticateResponse response = new PrincipalServiceAuthenticateResponse();
			response.AuthenticationSucceeded = serviceResult.Succeeded;
			response.Credentials = SoCredentialsHeaderHelper.FromServices88(serviceResult.Credentials);
			response.Response = SoPrincipalCarrierConverter.FromServices88(serviceResult.Response);

			return response;
		}

		public PrincipalServiceAuthenticateResponse AuthenticateGeneric(AuthenticationGenericData authenticationGenericData)
		{
			// The generic authentication data object is assigned to the request as it is, with no
			// conversion.
			AuthenticateResponse serviceResult = Execute<AuthenticateGenericRequest, AuthenticateResponse>(
				request => { request.AuthenticationData = authenticationGenericData; },
				(service, request) => service.AuthenticateGeneric(request));

			PrincipalServiceAuthenticateResponse response = new PrincipalServiceAuthenticateResponse();
			response.AuthenticationSucceeded = serviceResult.Succeeded;
			response.Credentials = SoCredentialsHeaderHelper.FromServices88(serviceResult.Credentials);
			response.Response = SoPrincipalCarrierConverter.FromServices88(serviceResult.Response);

			return response;
		}

        //Added for compatibility
        public PrincipalServiceAuthenticateResponse AuthenticateWithToken(string accessToken)
        {
            // The request and operation are the same as in AuthenticateWithAccessToken, so both
            // methods behave identically for the same token.
            AuthenticateResponse serviceResult = Execute<AuthenticateWithAccessTokenRequest, AuthenticateResponse>(
                request => { request.AccessToken = accessToken; },
                (service, request) => service.AuthenticateWithAccessToken(request));

            PrincipalServiceAuthenticateResponse response = new PrincipalServiceAuthenticateResponse();
            response.AuthenticationSucceeded = serviceResult.Succeeded;
            response.Credentials = SoCredentialsHeaderHelper.FromServices88(serviceResult.Credentials);
            response.Response = SoPrincipalCarrierConverter.FromServices88(serviceResult.Response);

            return response;
        }
		
	}
}

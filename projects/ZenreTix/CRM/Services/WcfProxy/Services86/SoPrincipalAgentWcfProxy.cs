/*
 * Implements the principal service contract by forwarding each call over WCF to the Services86
 * principal endpoint. Each method calls the inherited Execute helper with two lambdas. The first
 * fills the typed request, and the second calls the matching channel operation. Execute adds the
 * application token, credentials and time zone, and it manages the channel and server failures.
 * Results are mapped back through converters into carrier types, so callers never handle
 * Services86 wire types.
 */
using ZenreTix.Services86.Wcf;

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	/// <summary>
	/// The attribute binds this proxy to ISoPrincipalService for the Services86 agent version, and
	/// the generic argument fixes which WCF contract the base class builds its channel factory for.
	/// </summary>
	[AgentRemote(typeof(ISoPrincipalService), ServiceAgentVersion.Services86)]
	public class SoPrincipalAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfSoPrincipalService>, ISoPrincipalService
	{
		public SoSystemInfoCarrier GetSystemInfo()
		{
			// Execute returns only when the response reports success and throws otherwise, so
			// SystemInfo is converted without a further check.
			WcfSoPrincipalService.GetSystemInfoResponse response = Execute<WcfSoPrincipalService.GetSystemInfoRequest, WcfSoPrincipalService.GetSystemInfoResponse>(
				(WcfSoPrincipalService.GetSystemInfoRequest request) =>
				{
				},
				(IWcfSoPrincipalService service, WcfSoPrincipalService.GetSystemInfoRequest request) =>
				{
					return service.GetSystemInfo(request);
				});
			return SoSystemInfoCarrierConverter.FromServices86(response.SystemInfo);
		}
		
		/// <summary>
		/// The empty preparation lambda adds nothing to what Execute already places on the request,
		/// so the server sees only the application token and any credentials taken from the current
		/// principal. TRequest and TResponse are inferred from the lambda's parameter and return
		/// types.
		/// </summary>
		public PrincipalServiceAuthenticateResponse AuthenticateImplicit()
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute(
				(WcfSoPrincipalService.AuthenticateImplicitRequest request) =>
				{
					
				},
				(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateImplicitRequest request) =>
				{
					return service.AuthenticateImplicit(request);
				});
			
			// Execute throws when Succeeded is false, so AuthenticationSucceeded is true whenever
			// this line is reached. Credentials and the principal carrier are converted back from
			// Services86 types.
			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = SoCredentialsHeaderHelper.FromServices86(response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices86(response.Response)
			};
		}
		
		public PrincipalServiceAuthenticateResponse AuthenticateUsernamePassword(string userName, string password)
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute(
				(WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request) =>
				{
					// Username and password are copied into the request as given, and nothing here
					// checks them for null or empty values.
					request.UserName = userName;
					request.Password = password;
				},
				(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request) =>
				{
					return service.AuthenticateUsernamePassword(request);
				});
			
			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = SoCredentialsHeaderHelper.FromServices86(response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices86(response.Response)
			};
		}
		
		public PrincipalServiceAuthenticateResponse AuthenticateWithAccessToken(string accessToken)
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute(
				(WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request) =>
				{
					request.AccessToken = accessToken;
				},
				(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request) =>
				{
					return service.AuthenticateWithAccessToken(request);
				});
			
			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = SoCredentialsHeaderHelper.FromServices86(response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices86(response.Response)
			};
		}
		
		/// <summary>
		/// The Services86 generic data object is placed on the request unchanged, so callers must
		/// already hold that wire type.
		/// </summary>
		public PrincipalServiceAuthenticateResponse AuthenticateGeneric(WcfSoPrincipalService.AuthenticationGenericData authenticationGenericData)
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute(
				(WcfSoPrincipalService.AuthenticateGenericRequest request) =>
				{
					request.AuthenticationData = authenticationGenericData;
				},
				(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateGenericRequest request) =>
				{
					return service.AuthenticateGeneric(request);
				});
			
			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = SoCredentialsHeaderHelper.FromServices86(response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices86(response.Response)
			};
		}

		/// <summary>
		/// Builds the same AuthenticateWithAccessTokenRequest and calls the same operation as
		/// AuthenticateWithAccessToken, so both return the same result for the same token.
		/// </summary>
		public PrincipalServiceAuthenticateResponse AuthenticateWithToken(string accessToken)
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute(
				(WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request) =>
				{
					request.AccessToken = accessToken;
				},
				(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request) =>
				{
					return service.AuthenticateWithAccessToken(request);
				});
			
			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = SoCredentialsHeaderHelper.FromServices86(response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices86(response.Response)
			};
		}
	}
}

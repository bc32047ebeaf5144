/*
 * Wraps each principal-service operation in a strongly typed WCF call and converts the wire result
 * into local carrier types. Every method hands two delegates to the base Execute: the first fills
 * operation-specific fields on a request that already has its application token and, for
 * authenticated request types, credential and time-zone headers; the second invokes the matching
 * contract operation. Execute opens the channel and logs failures. It throws when the server
 * reports failure and copies any returned time zone onto the current principal. Each
 * authentication method then maps the shared AuthenticateResponse into the same
 * PrincipalServiceAuthenticateResponse shape.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Services87;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
#pragma warning disable 1591
	[AgentRemote(typeof(ISoPrincipalService), ServiceAgentVersion.Services87 ) ]
	public  class SoPrincipalAgentWcfProxy : SoWcfClient<IWcfSoPrincipalService>, ISoPrincipalService
	{
		public  SoSystemInfoCarrier GetSystemInfo()
		{
			// The prepare delegate is empty because this operation takes no arguments. The request
			// still carries whatever defaults the base Execute set before calling it.
			WcfSoPrincipalService.GetSystemInfoResponse response = Execute<WcfSoPrincipalService.GetSystemInfoRequest, WcfSoPrincipalService.GetSystemInfoResponse>(delegate(WcfSoPrincipalService.GetSystemInfoRequest request)
				{
				},
				delegate(IWcfSoPrincipalService service, WcfSoPrincipalService.GetSystemInfoRequest request)
				{
					return service.GetSystemInfo(request);
				});

			// Only the SystemInfo part of the response is returned, converted out of the
			// Services87 wire type.
			return SoSystemInfoCarrierConverter.FromServices87(response.SystemInfo);
		}

		public PrincipalServiceAuthenticateResponse AuthenticateImplicit()
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute<WcfSoPrincipalService.AuthenticateImplicitRequest, WcfSoPrincipalService.AuthenticateResponse>(delegate(WcfSoPrincipalService.AuthenticateImplicitRequest request)
				{
				},
				delegate(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateImplicitRequest request)
				{
					return service.AuthenticateImplicit(request);
				});

			// Execute has already thrown if the server reported failure, so this mapping only runs
			// on a response that passed that check.
			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = SoCredentialsHeaderHelper.FromServices87(response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices87(response.Response)
			};
		}

		public PrincipalServiceAuthenticateResponse AuthenticateUsernamePassword(string userName, string password)
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute<WcfSoPrincipalService.AuthenticateUsernamePasswordRequest, WcfSoPrincipalService.AuthenticateResponse>(delegate(WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request)
				{
					// Runs after the base Execute has filled the default headers, so only the
					// operation's own fields are set here.
					request.UserName = userName;
					request.Password = password;
				},
				delegate(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request)
				{
					return service.AuthenticateUsernamePassword(request);
				});

			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = SoCredentialsHeaderHelper.FromServices87(response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices87(response.Response)
			};
		}

		/// <summary>
		/// The token goes into the request unchanged. Any time zone in the response is applied to
		/// the current principal by Execute before this method maps the result.
		/// </summary>
		public PrincipalServiceAuthenticateResponse AuthenticateWithAccessToken(string accessToken)
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute<WcfSoPrincipalService.AuthenticateWithAccessTokenRequest, WcfSoPrincipalService.AuthenticateResponse>(delegate(WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request)
				{
					request.AccessToken = accessToken;
				},
				delegate(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request)
				{
					return service.AuthenticateWithAccessToken( request);
				});

			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials= SoCredentialsHeaderHelper.FromServices87( response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices87( response.Response )
			};
		}
		
		/// <summary>
		/// The caller supplies the Services87 wire type directly, so no conversion happens on the
		/// way in, only on the way out.
		/// </summary>
		public PrincipalServiceAuthenticateResponse AuthenticateGeneric(WcfSoPrincipalService.AuthenticationGenericData authenticationGenericData)
		{
			WcfSoPrincipalService.AuthenticateResponse  response = Execute<WcfSoPrincipalService.AuthenticateGenericRequest, WcfSoPrincipalService.AuthenticateResponse>( delegate(WcfSoPrincipalService.AuthenticateGenericRequest request)
				{
					request.AuthenticationData = authenticationGenericData;
				},
				delegate(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateGenericRequest request)
				{
					return service.AuthenticateGeneric( request);
				});

			return new PrincipalServiceAuthenticateResponse
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials= SoCredentialsHeaderHelper.FromServices87( response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices87( response.Response )
			};
		}
		
		/// <summary>
		/// Builds the same AuthenticateWithAccessTokenRequest and calls the same operation as
		/// AuthenticateWithAccessToken, so a given token yields the same result from either method.
		/// </summary>
		public PrincipalServiceAuthenticateResponse AuthenticateWithToken(string accessToken)
		{
			WcfSoPrincipalService.AuthenticateResponse response = Execute<WcfSoPrincipalService.AuthenticateWithAccessTokenRequest, WcfSoPrincipalService.AuthenticateResponse>(delegate(WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request)
				{
					request.AccessToken = accessToken;
				},
				delegate(IWcfSoPrincipalService service, WcfSoPrincipalService.AuthenticateWithAccessTokenRequest request)
				{
					return service.AuthenticateWithAccessToken( request);
				});

			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials= SoCredentialsHeaderHelper.FromServices87( response.Credentials),
				Response = SoPrincipalCarrierConverter.FromServices87( response.Response )
			};
		}

	}
}

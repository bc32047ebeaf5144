/*
 * Serves ISoPrincipalService calls by sending them to the Services84 WCF principal service through
 * the Execute helper of SoWcfClient. Each method fills a request in its first delegate, calls the
 * matching service operation in the second, and maps the result back to local types. The three
 * authenticate methods build the same PrincipalServiceAuthenticateResponse shape, turning the wire
 * credentials header into SoCredentials.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	using ZenreTix.CRM.Services.Reflection;
	using ZenreTix.DCF.Services;

	using ZenreTix.Security.Principal;
	using ZenreTix.Services84.Converters;

	/// <summary>
	/// Ties this proxy to ISoPrincipalService for ServiceAgentVersion.Services84; the class keeps
	/// no state of its own, and every call goes through a fresh channel built by the base class.
	/// </summary>
	[AgentRemote(typeof(ISoPrincipalService), ServiceAgentVersion.Services84)]
	public class SoPrincipalAgentWcfProxy : SoWcfClient<ZenreTix.Services84.Wcf.IWcfSoPrincipalService>, ZenreTix.CRM.Services.ISoPrincipalService
	{
		#region ISoPrincipalService Members

		public ZenreTix.CRM.Services.SoSystemInfoCarrier GetSystemInfo()
		{
			// The request needs no fields of its own; only the SystemInfo member of the response
			// is converted, and a response with Succeeded false raises an exception in Execute
			// before it is read.
			return SoSystemInfoCarrierConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfSoPrincipalService.GetSystemInfoRequest, ZenreTix.Services84.Wcf.WcfSoPrincipalService.GetSystemInfoResponse>
					(
						delegate(ZenreTix.Services84.Wcf.WcfSoPrincipalService.GetSystemInfoRequest request)
						{
						}
						, delegate(ZenreTix.Services84.Wcf.IWcfSoPrincipalService service, ZenreTix.Services84.Wcf.WcfSoPrincipalService.GetSystemInfoRequest request)
						{
							return service.GetSystemInfo(request);
						}
					).SystemInfo);
		}

		public ZenreTix.CRM.Services.PrincipalServiceAuthenticateResponse AuthenticateImplicit()
		{
			var response =
				this.Execute<ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateImplicitRequest, ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateResponse>
					(
						delegate(ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateImplicitRequest request)
						{
						}
		, delegate(ZenreTix.Services84.Wcf.IWcfSoPrincipalService service, ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateImplicitRequest request)
						{
							return service.AuthenticateImplicit(request);
						}
					);

			// Credentials can be null here, since FromServices84 maps a missing credentials header
			// to null.
			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = response.Credentials.FromServices84(),
				Response = response.Response.FromServices84(),
			};
		}

		public ZenreTix.CRM.Services.PrincipalServiceAuthenticateResponse AuthenticateUsernamePassword(string userName, string password)
		{
			var response =
				this.Execute<ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateUsernamePasswordRequest, ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request)
					{
						// Username and password are copied in after the base class has set the
						// application token and, for authenticated request types, the current
						// credentials.
						request.UserName = userName;
						request.Password = password;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfSoPrincipalService service, ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateUsernamePasswordRequest request)
					{
						return service.AuthenticateUsernamePassword(request);
					}
				);

			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = response.Credentials.FromServices84(),
				Response = response.Response.FromServices84(),
			};
		}

		public ZenreTix.CRM.Services.PrincipalServiceAuthenticateResponse AuthenticateGeneric(ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticationGenericData authenticationGenericData)
		{
			var response =
				this.Execute<ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateGenericRequest, ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateGenericRequest request)
					{
						// The generic data is already a Services84 wire type, so it is passed
						// through without conversion.
						request.AuthenticationData = authenticationGenericData;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfSoPrincipalService service, ZenreTix.Services84.Wcf.WcfSoPrincipalService.AuthenticateGenericRequest request)
					{
						return service.AuthenticateGeneric(request);
					}
				);

			return new PrincipalServiceAuthenticateResponse()
			{
				AuthenticationSucceeded = response.Succeeded,
				Credentials = response.Credentials.FromServices84(),
				Response = response.Response.FromServices84(),
			};
		}

		public ZenreTix.CRM.Services.PrincipalServiceAuthenticateResponse AuthenticateWithAccessToken(string accessToken)
		{
			// Access-token authentication is not offered by this proxy; callers always get
			// NotSupportedException.
			throw new System.NotSupportedException();
		}

		#endregion
	}
}

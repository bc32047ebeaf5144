/*
 * Defines the GetCacheNames request. It has no body members, so the wrapper element and the
 * inherited headers are all that is sent.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "GetCacheNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class GetCacheNamesRequest : SoWcfAuthenticatedRequest
	{
		public GetCacheNamesRequest()
		{
		}

		public GetCacheNamesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}
	}
}

/*
 * Defines the FlushCaches request, which sends an empty FlushCaches wrapper element along with the
 * authentication headers from the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "FlushCaches", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class FlushCachesRequest : SoWcfAuthenticatedRequest
	{
		public FlushCachesRequest()
		{
		}

		public FlushCachesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}
	}
}

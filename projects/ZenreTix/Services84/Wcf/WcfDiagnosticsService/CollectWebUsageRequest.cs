/*
 * Defines the CollectWebUsage request as an empty wrapped body. The only data it sends is the pair
 * of headers that the base authenticated request holds.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "CollectWebUsage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class CollectWebUsageRequest : SoWcfAuthenticatedRequest
	{
		public CollectWebUsageRequest()
		{
		}

		public CollectWebUsageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}
	}
}

/*
 * Defines the CollectWinUsage request as an empty wrapped body. The only data it sends is the pair
 * of headers that the base authenticated request holds.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "CollectWinUsage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class CollectWinUsageRequest : SoWcfAuthenticatedRequest
	{
		public CollectWinUsageRequest()
		{
		}

		public CollectWinUsageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}
	}
}

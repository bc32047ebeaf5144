/*
 * Defines the CollectTableSizes request. Its wrapper element has no body members, so only the
 * credential and time-zone headers from the base class carry data.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "CollectTableSizes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class CollectTableSizesRequest : SoWcfAuthenticatedRequest
	{
		public CollectTableSizesRequest()
		{
		}

		public CollectTableSizesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}
	}
}

/*
 * Defines the CollectDataAdditions request, which has no body members. The empty wrapper element
 * and the base request's credential and time-zone headers make up the whole message.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "CollectDataAdditions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class CollectDataAdditionsRequest : SoWcfAuthenticatedRequest
	{
		public CollectDataAdditionsRequest()
		{
		}

		public CollectDataAdditionsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}
	}
}

/*
 * Defines the wrapped message for the AddWebAppUsage operation. The credential and time-zone
 * headers come from the base request, and the body holds a single array of usage records inside an
 * AddWebAppUsage element.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "AddWebAppUsage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class AddWebAppUsageRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public WebAppUsage[] WebAppUsages;

		public AddWebAppUsageRequest()
		{
		}

		public AddWebAppUsageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		public AddWebAppUsageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WebAppUsage[] webAppUsages ) : base( soCredentials, timeZone )
		{
			// Stores the caller's array reference without copying it, so any change to that array
			// before sending shows up in the message.
			this.WebAppUsages = webAppUsages;
		}
	}
}

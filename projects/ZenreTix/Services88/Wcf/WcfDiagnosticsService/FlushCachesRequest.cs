/*
 * Wrapped WCF message contract named FlushCaches with no body members; its two-argument
 * constructor only passes credentials and time zone headers to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDiagnosticsService
{
	[MessageContract(WrapperName = "FlushCaches", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FlushCachesRequest : SoWcfAuthenticatedRequest
	{
		public FlushCachesRequest()
		{
		}

		public FlushCachesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

}

/*
 * WCF reply that returns a Sale array under a GetSaleListResponse wrapper, with the time zone
 * passed to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetSaleListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleListResponse : SoWcfResponse
	{
		public GetSaleListResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetSaleListResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone)
		{
			// The array reference is kept as given, with no null or length check.
			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Sale[] Response;
	}
}

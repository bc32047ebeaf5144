/*
 * WCF reply that wraps a Sale array in a GetMyOpportunitiesResponse element, with the time zone
 * given to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetMyOpportunitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetMyOpportunitiesResponse : SoWcfResponse
	{
		public GetMyOpportunitiesResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetMyOpportunitiesResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone)
		{
			// Stores the caller's array reference; the elements are not copied.
			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Sale[] Response;
	}
}

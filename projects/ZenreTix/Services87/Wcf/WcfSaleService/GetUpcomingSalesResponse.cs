/*
 * WCF reply wrapping a Sale array in a GetUpcomingSalesResponse element; its constructor forwards
 * the time zone to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetUpcomingSalesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetUpcomingSalesResponse : SoWcfResponse
	{
		public GetUpcomingSalesResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetUpcomingSalesResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone)
		{
			// The array is stored without copying or checking, so a null argument stays null.
			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Sale[] Response;
	}
}

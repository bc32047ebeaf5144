/*
 * WCF reply wrapping a Sale array in a GetRecentSalesResponse element; the constructor hands the
 * time zone to SoWcfResponse and keeps the array as given.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetRecentSalesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetRecentSalesResponse : SoWcfResponse
	{
		public GetRecentSalesResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetRecentSalesResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// A null or empty array is stored unchanged, since the constructor does no checks.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Sale[] Response;
	}
}

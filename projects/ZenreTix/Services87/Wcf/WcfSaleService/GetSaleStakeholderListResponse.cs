/*
 * WCF reply returning a SaleStakeholder array in a GetSaleStakeholderListResponse wrapper; its
 * constructor forwards the time zone to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetSaleStakeholderListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleStakeholderListResponse : SoWcfResponse
	{
		public GetSaleStakeholderListResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetSaleStakeholderListResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// Order 0 puts this first inside the wrapper; it is the only body member this class
		/// declares.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaleStakeholder[] Response;
	}
}

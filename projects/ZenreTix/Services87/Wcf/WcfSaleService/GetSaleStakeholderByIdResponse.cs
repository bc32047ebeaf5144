/*
 * WCF reply wrapping SaleStakeholder results in a GetSaleStakeholderByIdResponse element; the
 * result is typed as an array of SaleStakeholder, and the time zone goes to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetSaleStakeholderByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleStakeholderByIdResponse : SoWcfResponse
	{
		public GetSaleStakeholderByIdResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetSaleStakeholderByIdResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// Held by reference; the constructor neither copies the array nor checks it for null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaleStakeholder[] Response;
	}
}

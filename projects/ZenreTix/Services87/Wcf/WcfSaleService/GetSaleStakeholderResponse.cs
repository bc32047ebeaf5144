/*
 * WCF reply carrying one SaleStakeholder, not an array, inside a GetSaleStakeholderResponse
 * wrapper, with the time zone handed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleStakeholderResponse : SoWcfResponse
	{
		public GetSaleStakeholderResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// A single object reference; it is null when the reply comes from the parameterless
		/// constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaleStakeholder Response;
	}
}

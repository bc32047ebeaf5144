/*
 * WCF reply wrapping a SaleStakeholder array in a GetSaleStakeholdersResponse element; the time
 * zone goes to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleStakeholdersResponse : SoWcfResponse
	{
		public GetSaleStakeholdersResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetSaleStakeholdersResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
		{
			// Keeps the caller's array as is, so later changes to it show in this reply until it
			// is serialized.
			Response = response;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaleStakeholder[] Response;
	}
}

/*
 * WCF reply for adding sale stakeholders, wrapped in one named element; it declares no body
 * members of its own, so its constructor only passes the time zone on to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "AddSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class AddSaleStakeholdersResponse : SoWcfResponse
	{
		public AddSaleStakeholdersResponse()
		{
			// This constructor and all fields must be public.
		}

		public AddSaleStakeholdersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}

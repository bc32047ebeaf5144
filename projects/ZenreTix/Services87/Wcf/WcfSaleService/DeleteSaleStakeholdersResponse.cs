/*
 * WCF reply for deleting sale stakeholders, wrapped under its WrapperName element; with no body
 * members declared here, the constructor just hands the time zone to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "DeleteSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteSaleStakeholdersResponse : SoWcfResponse
	{
		public DeleteSaleStakeholdersResponse()
		{
			// This constructor and all fields must be public.
		}

		public DeleteSaleStakeholdersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}

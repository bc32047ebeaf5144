/*
 * WCF reply wrapping a SaleStakeholder array in an UpdateSaleStakeholdersResponse element, with
 * the time zone sent to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "UpdateSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class UpdateSaleStakeholdersResponse : SoWcfResponse
	{
		public UpdateSaleStakeholdersResponse()
		{
			// This constructor and all fields must be public.
		}

		public UpdateSaleStakeholdersResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// Held by reference, not copied; it stays null when the parameterless constructor builds
		/// the reply.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaleStakeholder[] Response;
	}
}

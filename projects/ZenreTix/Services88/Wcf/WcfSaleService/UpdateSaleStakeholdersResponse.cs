/*
 * Returns the SaleStakeholder array from an update call as the single body element of an
 * UpdateSaleStakeholdersResponse wrapper, and forwards the time zone to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
	[MessageContract(WrapperName="UpdateSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class UpdateSaleStakeholdersResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public SaleStakeholder[] Response;
		
		public UpdateSaleStakeholdersResponse()
		{
		}

		public UpdateSaleStakeholdersResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response)
			: base(timeZone)
		{
			// The array is kept by reference, so changes the caller makes to it later show up in
			// the reply.
			Response = response;
		}
	}
}

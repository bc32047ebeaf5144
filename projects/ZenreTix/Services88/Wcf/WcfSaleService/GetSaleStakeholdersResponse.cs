/*
 * Wraps a SaleStakeholder array as the single body element of the GetSaleStakeholdersResponse
 * reply; the time zone is handed to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
	[MessageContract(WrapperName="GetSaleStakeholdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSaleStakeholdersResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public SaleStakeholder[] Response;
		
		public GetSaleStakeholdersResponse()
		{
		}

		public GetSaleStakeholdersResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response)
			: base(timeZone)
		{
			// Stores the array as given, so a null argument leaves the reply's body element empty.
			Response = response;
		}
	}
}

/*
 * Carries a SaleStakeholder array as the sole body member of a wrapped
 * GetSaleStakeholderListResponse message, with the time zone forwarded to SoWcfResponse by the
 * two-argument constructor.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
	[MessageContract(WrapperName="GetSaleStakeholderListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSaleStakeholderListResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public SaleStakeholder[] Response;
		
		public GetSaleStakeholderListResponse()
		{
		}

		public GetSaleStakeholderListResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

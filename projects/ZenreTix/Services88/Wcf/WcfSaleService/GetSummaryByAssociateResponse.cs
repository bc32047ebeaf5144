/*
 * Returns one SaleSummary as the first and only body element of a GetSummaryByAssociateResponse
 * wrapper, passing the time zone to the SoWcfResponse base constructor.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
	[MessageContract(WrapperName="GetSummaryByAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSummaryByAssociateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public SaleSummary Response;
		
		public GetSummaryByAssociateResponse()
		{
		}

		public GetSummaryByAssociateResponse(SoTimeZoneHeader timeZone, SaleSummary response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

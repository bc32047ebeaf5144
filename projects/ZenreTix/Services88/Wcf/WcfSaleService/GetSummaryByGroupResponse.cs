/*
 * Carries a SaleSummary as the only body element of the GetSummaryByGroupResponse wrapper, with
 * the time zone going to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
	[MessageContract(WrapperName="GetSummaryByGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSummaryByGroupResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public SaleSummary Response;
		
		public GetSummaryByGroupResponse()
		{
		}

		public GetSummaryByGroupResponse(SoTimeZoneHeader timeZone, SaleSummary response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

/*
 * Sends a SaleSummary as the sole body member of a wrapped GetSummaryByContactResponse message;
 * the two-argument constructor forwards the time zone to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
	[MessageContract(WrapperName="GetSummaryByContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSummaryByContactResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public SaleSummary Response;
		
		public GetSummaryByContactResponse()
		{
		}

		public GetSummaryByContactResponse(SoTimeZoneHeader timeZone, SaleSummary response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

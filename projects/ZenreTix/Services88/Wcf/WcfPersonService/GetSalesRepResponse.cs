/*
 * Carries one PersonEntity as the only body member of a wrapped GetSalesRepResponse message,
 * forwarding the time zone to the SoWcfResponse base constructor.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="GetSalesRepResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSalesRepResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public PersonEntity Response;
		
		public GetSalesRepResponse()
		{
		}

		public GetSalesRepResponse(SoTimeZoneHeader timeZone, PersonEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

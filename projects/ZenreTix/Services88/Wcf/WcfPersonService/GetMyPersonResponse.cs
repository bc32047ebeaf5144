/*
 * Sends the PersonEntity from a get-my-person call as the sole body element of a wrapped SOAP
 * reply; the second constructor stores the entity reference as given and forwards the time zone.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="GetMyPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetMyPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public PersonEntity Response;
		
		public GetMyPersonResponse()
		{
		}

		public GetMyPersonResponse(SoTimeZoneHeader timeZone, PersonEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

/*
 * Wraps a Person, rather than a PersonEntity, as the only body element of the GetPersonResponse
 * reply, passing the time zone to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="GetPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public Person Response;
		
		public GetPersonResponse()
		{
		}

		public GetPersonResponse(SoTimeZoneHeader timeZone, Person response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

/*
 * Carries the reply to a create-default person-entity call as a wrapped SOAP message with a single
 * PersonEntity body element; the two-argument constructor hands the time zone to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="CreateDefaultPersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateDefaultPersonEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		[XmlElement(IsNullable=true)]
		public PersonEntity Response;
		
		public CreateDefaultPersonEntityResponse()
		{
		}

		public CreateDefaultPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

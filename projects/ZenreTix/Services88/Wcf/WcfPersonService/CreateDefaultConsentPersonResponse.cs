/*
 * Wraps the reply to a create-default consent-person call in a SOAP message whose only body
 * element carries a ConsentPerson, and passes a time zone to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="CreateDefaultConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateDefaultConsentPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		[XmlElement(IsNullable=true)]
		public ConsentPerson Response;
		
		public CreateDefaultConsentPersonResponse()
		{
		}

		public CreateDefaultConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

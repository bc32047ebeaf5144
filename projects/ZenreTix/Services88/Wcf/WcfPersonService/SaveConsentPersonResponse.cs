/*
 * Returns the ConsentPerson from a save call as the first and only body element of a
 * SaveConsentPersonResponse wrapper, with the time zone forwarded to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="SaveConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveConsentPersonResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ConsentPerson Response;
		
		public SaveConsentPersonResponse()
		{
		}

		public SaveConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

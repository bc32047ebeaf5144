/*
 * Sends back the PersonEntity from a save call as the single body member of a wrapped SOAP reply;
 * the time zone goes to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="SavePersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SavePersonEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public PersonEntity Response;
		
		public SavePersonEntityResponse()
		{
		}

		public SavePersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}

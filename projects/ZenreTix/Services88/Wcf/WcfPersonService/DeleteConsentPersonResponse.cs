/*
 * Answers a consent-person delete with a wrapped message that declares no body members of its own;
 * its only input is the time zone forwarded to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="DeleteConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class DeleteConsentPersonResponse : SoWcfResponse
	{
		public DeleteConsentPersonResponse()
		{
		}

		public DeleteConsentPersonResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}

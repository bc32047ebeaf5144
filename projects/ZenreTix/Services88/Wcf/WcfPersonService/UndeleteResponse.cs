/*
 * Acknowledges an undelete with an empty wrapper that has no result member; the constructor only
 * forwards a time zone to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="UndeleteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class UndeleteResponse : SoWcfResponse
	{
		public UndeleteResponse()
		{
		}

		public UndeleteResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}

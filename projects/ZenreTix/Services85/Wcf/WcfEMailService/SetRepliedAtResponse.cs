/*
 * WCF message contract with no body members of its own; its reply is the SetRepliedAtResponse
 * wrapper plus whatever the base type defines.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "SetRepliedAtResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetRepliedAtResponse : SoWcfResponse
	{
		public SetRepliedAtResponse()
		{
		}

		public SetRepliedAtResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{

		}
	}
}

/*
 * WCF message contract with no body members of its own; the reply consists of the wrapper plus
 * whatever the base type defines.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "MoveEmailsToTrashResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class MoveEmailsToTrashResponse : SoWcfResponse
	{
		public MoveEmailsToTrashResponse()
		{
		}

		public MoveEmailsToTrashResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{

		}
	}
}

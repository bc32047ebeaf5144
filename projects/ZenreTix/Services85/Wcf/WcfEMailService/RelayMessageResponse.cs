/*
 * WCF message contract that declares no body members of its own, so the reply holds only the
 * wrapper and base content.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "RelayMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RelayMessageResponse : SoWcfResponse
	{
		public RelayMessageResponse()
		{
		}

		public RelayMessageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{

		}
	}
}

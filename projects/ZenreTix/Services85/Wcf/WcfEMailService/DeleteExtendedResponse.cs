/*
 * WCF message contract with no body members of its own; the wrapper element alone marks which
 * reply this is.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "DeleteExtendedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteExtendedResponse : SoWcfResponse
	{
		public DeleteExtendedResponse()
		{
		}

		public DeleteExtendedResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{

		}
	}
}

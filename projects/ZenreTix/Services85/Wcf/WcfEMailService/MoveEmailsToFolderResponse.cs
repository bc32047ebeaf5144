/*
 * WCF message contract with no body members of its own, so its reply signals only by the
 * MoveEmailsToFolderResponse wrapper and base content.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "MoveEmailsToFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class MoveEmailsToFolderResponse : SoWcfResponse
	{
		public MoveEmailsToFolderResponse()
		{
		}

		public MoveEmailsToFolderResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{

		}
	}
}

/*
 * WCF message contract that declares no body members of its own, so its reply carries only what
 * the base type defines.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "DeleteEmailsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteEmailsResponse : SoWcfResponse
	{
		public DeleteEmailsResponse()
		{
		}

		public DeleteEmailsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{

		}
	}
}

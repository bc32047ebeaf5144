/*
 * WCF message contract with no body members of its own; the reply carries only the wrapper and
 * whatever the base type defines.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "MarkEmailsAsReadResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class MarkEmailsAsReadResponse : SoWcfResponse
	{
		public MarkEmailsAsReadResponse()
		{
		}

		public MarkEmailsAsReadResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{

		}
	}
}

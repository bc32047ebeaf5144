/*
 * WCF message contract whose wrapped reply body is an array of email entities.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "SendResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SendResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity[] Response;

		public SendResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and keeps the array reference rather than a
		/// copy, null included.
		/// </summary>
		public SendResponse(SoTimeZoneHeader timeZone, EMailEntity[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}

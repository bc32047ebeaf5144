/*
 * WCF message contract that wraps a single email entity as the reply body, under the
 * GetMailFromInReplyToResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "GetMailFromInReplyToResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMailFromInReplyToResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 makes this the first, and only, element inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Response;

		public GetMailFromInReplyToResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and stores the entity unchanged.
		/// </summary>
		public GetMailFromInReplyToResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}

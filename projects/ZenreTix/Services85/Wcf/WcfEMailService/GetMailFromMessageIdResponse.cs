/*
 * WCF message contract that wraps a single email entity as the reply body, under the
 * GetMailFromMessageIdResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "GetMailFromMessageIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMailFromMessageIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 makes this the first, and only, element inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Response;

		public GetMailFromMessageIdResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and stores the entity unchanged.
		/// </summary>
		public GetMailFromMessageIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}

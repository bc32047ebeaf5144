/*
 * WCF message contract whose wrapped reply body carries one email entity, placed under the service
 * namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "CreateForwardEmailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateForwardEmailResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Response;

		public CreateForwardEmailResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and stores the entity as given, so a null entity
		/// yields an empty body member.
		/// </summary>
		public CreateForwardEmailResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}

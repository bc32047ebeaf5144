/*
 * WCF message contract whose reply body carries one email entity, wrapped in a
 * SaveToMailServerResponse element.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "SaveToMailServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveToMailServerResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Response;

		public SaveToMailServerResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor; the entity is stored as given, so a null entity
		/// yields an empty body member.
		/// </summary>
		public SaveToMailServerResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}

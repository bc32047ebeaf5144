/*
 * Wraps the integer WebhookId argument of a DeleteWebhook call in a DeleteWebhook message element.
 * The credential and time-zone headers are passed to the base request type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::DeleteWebhook()
	/// </summary>
	[MessageContract(WrapperName = "DeleteWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteWebhookRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int WebhookId;

		/// <summary>
		/// WebhookId starts at zero here.
		/// </summary>
		public DeleteWebhookRequest() {}

		public DeleteWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// For example, webhookId 7 gives a body holding WebhookId 7.
		/// </summary>
		public DeleteWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			int webhookId) :
                base(soCredentials, timeZone)
		{
			this.WebhookId = webhookId;
		}
}

}

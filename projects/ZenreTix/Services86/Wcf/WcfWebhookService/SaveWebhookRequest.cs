/*
 * Wraps one Webhook object as the body of a SaveWebhook call, in a SaveWebhook element. The base
 * request type carries the credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::SaveWebhook()
	/// </summary>
	[MessageContract(WrapperName = "SaveWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveWebhookRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public Webhook Webhook;

		/// <summary>
		/// Webhook stays null until set.
		/// </summary>
		public SaveWebhookRequest() {}

		public SaveWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the headers and the Webhook to send in one call.
		/// </summary>
		public SaveWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			Webhook webhook) :
                base(soCredentials, timeZone)
		{
			this.Webhook = webhook;
		}
}

}

/*
 * Wraps one Webhook object as the body of a TestWebhook call, in a TestWebhook element. The base
 * request type carries the credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::TestWebhook()
	/// </summary>
	[MessageContract(WrapperName = "TestWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class TestWebhookRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public Webhook Webhook;

		/// <summary>
		/// Webhook stays null until set.
		/// </summary>
		public TestWebhookRequest() {}

		public TestWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the headers and the Webhook to test in one call.
		/// </summary>
		public TestWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			Webhook webhook) :
                base(soCredentials, timeZone)
		{
			this.Webhook = webhook;
		}
}

}

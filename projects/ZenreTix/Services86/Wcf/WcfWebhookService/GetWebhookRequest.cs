/*
 * Packs the integer WebhookId argument of a GetWebhook call into a wrapped GetWebhook element. The
 * base request type carries the credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::GetWebhook()
	/// </summary>
	[MessageContract(WrapperName = "GetWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWebhookRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int WebhookId;

		/// <summary>
		/// WebhookId is zero until assigned.
		/// </summary>
		public GetWebhookRequest() {}

		public GetWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// For example, webhookId 4 yields a body holding WebhookId 4 beside the given headers.
		/// </summary>
		public GetWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			int webhookId) :
                base(soCredentials, timeZone)
		{
			this.WebhookId = webhookId;
		}
}

}

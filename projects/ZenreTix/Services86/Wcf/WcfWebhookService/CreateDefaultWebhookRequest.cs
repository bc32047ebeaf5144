/*
 * Represents a CreateDefaultWebhook call with no body arguments. The wrapped CreateDefaultWebhook
 * element is empty, and only the credential and time-zone headers, kept by the base request type,
 * are sent.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
	/// <summary>
	/// WebhookService::CreateDefaultWebhook()
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultWebhook", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultWebhookRequest : SoWcfAuthenticatedRequest
    {
		public CreateDefaultWebhookRequest() {}

		public CreateDefaultWebhookRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {}
}

}

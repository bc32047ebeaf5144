/*
 * Defines the DeleteWebhook request. It sends one integer, WebhookId, at Order 0 inside its
 * wrapper, and forwards the credentials and time zone headers to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfWebhookService {
    [MessageContract(WrapperName = "DeleteWebhook", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteWebhookRequest: SoWcfAuthenticatedRequest {

        /// <summary>
        /// WebhookId is an int, so it holds 0 after the header-only constructor. That 0 is sent
        /// unless the field is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int WebhookId;
        public DeleteWebhookRequest() {}
        public DeleteWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public DeleteWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int webhookId) 
                : base(soCredentials, timeZone) {
            this.WebhookId = webhookId;
        }
    }
}

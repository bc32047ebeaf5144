/*
 * Defines the GetLastError request. It sends one integer, WebhookId, at Order 0 inside its
 * wrapper, and forwards the credentials and time zone headers to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfWebhookService {
    [MessageContract(WrapperName = "GetLastError", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLastErrorRequest: SoWcfAuthenticatedRequest {

        /// <summary>
        /// WebhookId holds 0 after the header-only constructor. That 0 is serialized unless the
        /// field is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int WebhookId;
        public GetLastErrorRequest() {}
        public GetLastErrorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        public GetLastErrorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int webhookId) 
                : base(soCredentials, timeZone) {
            this.WebhookId = webhookId;
        }
    }
}

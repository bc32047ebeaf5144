/*
 * Defines the TestWebhook request. Its single body member is a Webhook object, serialized at Order
 * 0 inside the wrapper element. The credentials and time zone headers go to the
 * SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfWebhookService {
    [MessageContract(WrapperName = "TestWebhook", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class TestWebhookRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public Webhook Webhook;
        public TestWebhookRequest() {}
        public TestWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Stores the caller's Webhook reference itself, so changes made to that object before
        /// serialization appear in the message.
        /// </summary>
        public TestWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Webhook webhook) 
                : base(soCredentials, timeZone) {
            this.Webhook = webhook;
        }
    }
}

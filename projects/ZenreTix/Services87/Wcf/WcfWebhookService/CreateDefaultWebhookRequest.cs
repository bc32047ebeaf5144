/*
 * Defines the CreateDefaultWebhook request, whose wrapper element has no body members. Only the
 * headers handed to the SoWcfAuthenticatedRequest base travel with it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfWebhookService {
    [MessageContract(WrapperName = "CreateDefaultWebhook", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultWebhookRequest: SoWcfAuthenticatedRequest {

        public CreateDefaultWebhookRequest() {}
        /// <summary>
        /// With no fields declared, forwarding the two headers completes construction.
        /// </summary>
        public CreateDefaultWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
    }
}

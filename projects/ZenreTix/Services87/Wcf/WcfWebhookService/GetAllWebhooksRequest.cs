/*
 * Defines the GetAllWebhooks request. Its body holds a name filter, an event filter and a
 * WebhookState status filter, serialized at Order 0 to 2 inside the wrapper. The credentials and
 * time zone headers go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfWebhookService {
    [MessageContract(WrapperName = "GetAllWebhooks", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllWebhooksRequest: SoWcfAuthenticatedRequest {

        /// <summary>
        /// The two string filters stay null after the header-only constructor. The full constructor
        /// stores whatever values it is given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string NameFilter;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string EventFilter;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public WebhookState StatusFilter;
        public GetAllWebhooksRequest() {}
        public GetAllWebhooksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Assigns the three filters in the same order as their Order numbers: name, event, then
        /// status.
        /// </summary>
        public GetAllWebhooksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string nameFilter, string eventFilter, WebhookState statusFilter) 
                : base(soCredentials, timeZone) {
            this.NameFilter = nameFilter;
            this.EventFilter = eventFilter;
            this.StatusFilter = statusFilter;
        }
    }
}

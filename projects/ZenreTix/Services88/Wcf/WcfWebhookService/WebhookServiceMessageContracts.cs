/*
 * Defines wrapped WCF request message contracts for webhook operations. Each holds one to three
 * body members, placed in Order sequence inside a wrapper element named after the operation. Every
 * class derives from SoWcfAuthenticatedRequest and follows the same pattern of three constructors:
 * parameterless, headers only, and headers plus every body field. The classes only carry data and
 * share no state.
 */
using System.ServiceModel;
using ZenreTix.Runtime;
using ZenreTix.Services88;
namespace ZenreTix.Services88.Wcf.WcfWebhookService {
    /// <summary>
    /// The whole Webhook value is the single body member at Order 0 inside the SaveWebhook wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWebhook", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveWebhookRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Webhook Webhook;

        /// <summary>
        /// Leaves Webhook unset and relies on the base's parameterless constructor, so the caller
        /// must assign both the headers and the body.
        /// </summary>
        public SaveWebhookRequest() {
        }

        public SaveWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public SaveWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.Webhook webhook) : 
                base(soCredentials, timeZone) {
            this.Webhook = webhook;
        }
    }

    /// <summary>
    /// Identifies the target only by an int WebhookId. Built without the full constructor, the id
    /// is 0, because an int cannot be null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteWebhook", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteWebhookRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int WebhookId;

        public DeleteWebhookRequest() {
        }

        public DeleteWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Passes the headers to the base and stores the id as given, with no check on its range.
        /// </summary>
        public DeleteWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int webhookId) : 
                base(soCredentials, timeZone) {
            this.WebhookId = webhookId;
        }
    }

    /// <summary>
    /// Same body shape as DeleteWebhookRequest; only the GetWebhook wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWebhook", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWebhookRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int WebhookId;

        public GetWebhookRequest() {
        }

        public GetWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int webhookId) : 
                base(soCredentials, timeZone) {
            this.WebhookId = webhookId;
        }
    }

    /// <summary>
    /// Three filters in fixed Order: name, event, then status. The string filters stay null unless
    /// set, and StatusFilter holds its type's default value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllWebhooks", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAllWebhooksRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string NameFilter;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string EventFilter;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public ZenreTix.Services88.WebhookState StatusFilter;

        public GetAllWebhooksRequest() {
        }

        public GetAllWebhooksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Assigns all three filters after the base takes the headers; null strings are kept as
        /// null.
        /// </summary>
        public GetAllWebhooksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string nameFilter, string eventFilter, ZenreTix.Services88.WebhookState statusFilter) : 
                base(soCredentials, timeZone) {
            this.NameFilter = nameFilter;
            this.EventFilter = eventFilter;
            this.StatusFilter = statusFilter;
        }
    }

    /// <summary>
    /// Same single-member shape as SaveWebhookRequest under the TestWebhook wrapper, so one Webhook
    /// value can be placed in either request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestWebhook", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class TestWebhookRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Webhook Webhook;

        public TestWebhookRequest() {
        }

        public TestWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public TestWebhookRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.Webhook webhook) : 
                base(soCredentials, timeZone) {
            this.Webhook = webhook;
        }
    }

    /// <summary>
    /// Carries an event name, an int primary key and a StringObjectDictionary payload, in that
    /// Order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SignalEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SignalEventRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string EventName;
        /// <summary>
        /// PrimaryKey is an int, so it is 0 unless it is set through the full constructor or
        /// assigned directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int PrimaryKey;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public ZenreTix.Services88.StringObjectDictionary Data;

        public SignalEventRequest() {
        }

        public SignalEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the name, key and data as given; data is not copied or checked.
        /// </summary>
        public SignalEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string eventName, int primaryKey, ZenreTix.Services88.StringObjectDictionary data) : 
                base(soCredentials, timeZone) {
            this.EventName = eventName;
            this.PrimaryKey = primaryKey;
            this.Data = data;
        }
    }

    /// <summary>
    /// Same WebhookId-only body as GetWebhookRequest, wrapped as GetLastError; an unset id stays 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastError", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLastErrorRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int WebhookId;

        public GetLastErrorRequest() {
        }

        public GetLastErrorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public GetLastErrorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int webhookId) : 
                base(soCredentials, timeZone) {
            this.WebhookId = webhookId;
        }
    }
}

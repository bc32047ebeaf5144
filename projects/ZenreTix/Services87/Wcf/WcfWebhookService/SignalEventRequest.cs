/*
 * Defines the SignalEvent request. Its body holds an event name, an integer primary key and a
 * StringObjectDictionary of data, serialized at Order 0 to 2 inside the wrapper. The credentials
 * and time zone headers go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfWebhookService {
    [MessageContract(WrapperName = "SignalEvent", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SignalEventRequest: SoWcfAuthenticatedRequest {

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string EventName;
        /// <summary>
        /// PrimaryKey is an int, so it holds 0 after the header-only constructor. EventName and
        /// Data stay null until assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int PrimaryKey;
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public StringObjectDictionary Data;
        public SignalEventRequest() {}
        public SignalEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
                : base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Stores the Data reference as passed, so entries the caller adds before serialization are
        /// included in the message.
        /// </summary>
        public SignalEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string eventName, int primaryKey, StringObjectDictionary data) 
                : base(soCredentials, timeZone) {
            this.EventName = eventName;
            this.PrimaryKey = primaryKey;
            this.Data = data;
        }
    }
}

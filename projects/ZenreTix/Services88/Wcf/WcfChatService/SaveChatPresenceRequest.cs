/*
 * Defines the wrapped WCF message for saving chat presence. Its body is a single array of
 * ChatPresence items, and the credentials and time zone are handed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "SaveChatPresence", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveChatPresenceRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// Null unless assigned. The three-argument constructor stores the caller's array reference
        /// as given and does not copy it, so later changes to that array show up in this request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatPresence[] ChatPresence;

        public SaveChatPresenceRequest() {
        }

        public SaveChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public SaveChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            ChatPresence[] chatPresence)
            : base(soCredentials, timeZone) {
            ChatPresence = chatPresence;
        }
    }
}

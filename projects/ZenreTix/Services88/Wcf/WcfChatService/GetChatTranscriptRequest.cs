/*
 * Defines the wrapped WCF message for a chat transcript request. Its body carries a session id and
 * a format flag, in that order, and the credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "GetChatTranscript", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatTranscriptRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// Order 0 serializes this before Html. It defaults to 0 unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;

        /// <summary>
        /// Order 1 places this after ChatSessionId. It defaults to false, so a request built by a
        /// shorter constructor sends Html as false unless the field is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool Html;

        public GetChatTranscriptRequest() {
        }

        public GetChatTranscriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public GetChatTranscriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionId, bool html)
            : base(soCredentials, timeZone) {
            ChatSessionId = chatSessionId;
            Html = html;
        }
    }
}

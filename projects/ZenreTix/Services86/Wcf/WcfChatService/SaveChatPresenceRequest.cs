/*
 * Defines the wrapped SOAP request for SaveChatPresence, whose body carries an array of
 * ChatPresence objects. The constructors pass the credentials and time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfChatService
{
    [MessageContract(WrapperName = "SaveChatPresence", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveChatPresenceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ChatPresence[] ChatPresence;

        public SaveChatPresenceRequest()
            : base()
        {
        }

        public SaveChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services86.ChatPresence[] chatPresence)
            : base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference; a null or empty array is stored without any
            // check.
            this.ChatPresence = chatPresence;
        }
    }
}

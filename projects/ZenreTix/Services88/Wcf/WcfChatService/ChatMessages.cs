/*
 * Declares two wrapped WCF message contracts, GetChatMessages and AddChatMessage. Inside a wrapper
 * element in the shared Services88 namespace, each carries ChatSessionId as body element 0 and a
 * second element, either an int After or a ChatMessage. Each class has three constructors: a
 * parameterless one that leaves the fields at 0 or null, one that only passes the credentials and
 * time zone headers to SoWcfAuthenticatedRequest, and one that also fills the body fields.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService
{
    /// <summary>
    /// Request to return Chat Messages
    /// </summary>
    [MessageContract(WrapperName = "GetChatMessages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatMessagesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int After;

        /// <summary />
        public GetChatMessagesRequest() { }

        /// <summary />
        public GetChatMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }
        
        /// <summary />
        public GetChatMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatSessionId, int after) 
            : 
            base(soCredentials, timeZone)
        {
            // The id is copied without range checks, so 0 or a negative value is sent as given,
            // and it is serialized first because its Order is 0.
            ChatSessionId = chatSessionId;
            // After is written as the second element of the GetChatMessages wrapper, and changing
            // its Order would change the element sequence that existing messages use.
            After = after;
        }
    }

    /// <summary>
    /// Request to Add Chat Message
    /// </summary>
    [MessageContract(WrapperName = "AddChatMessage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddChatMessageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ChatMessage Message;

        /// <summary />
        public AddChatMessageRequest() { }

        /// <summary />
        public AddChatMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary />
        public AddChatMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatSessionId, ChatMessage message) 
            : 
            base(soCredentials, timeZone)
        {
            // ChatSessionId has the same Order 0 position as in GetChatMessagesRequest, so both
            // wrappers begin with the session id.
            ChatSessionId = chatSessionId;
            // Message is stored as passed, null included, and is serialized after ChatSessionId in
            // the AddChatMessage wrapper.
            Message = message;
        }
    }
}

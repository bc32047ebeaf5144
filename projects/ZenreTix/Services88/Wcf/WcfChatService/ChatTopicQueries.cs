using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService
{
    /// <summary>
    /// Request to check if the Chat Service is within opening hours
    /// </summary>
    [MessageContract(WrapperName="IsWithinOpeningHours", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsWithinOpeningHoursRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ChatTopicId;

        /// <summary />
        public IsWithinOpeningHoursRequest() { }

        /// <summary />
        public IsWithinOpeningHoursRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public IsWithinOpeningHoursRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId) 
            : 
            base(soCredentials, timeZone)
        {
            // ChatTopicId is the only body member of this request. The two-argument constructor
            // leaves it at 0, and that 0 is serialized like any other id. Renaming the field
            // changes its element name on the wire, because the attribute sets no Name.
            ChatTopicId = chatTopicId;
        }
    }

    /// <summary>
    /// Request to get the chat topics for the current user
    /// </summary>
    [MessageContract(WrapperName="ChatTopicsForUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ChatTopicsForUserRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        public ChatTopicsForUserRequest() { }

        /// <summary />
        public ChatTopicsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }
    }
}

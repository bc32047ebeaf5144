/*
 * Declares one wrapped WCF request, GetChatTopicEntity, whose body holds a single int
 * ChatTopicEntityId at Order 0, while the credentials and time zone headers are passed to the
 * SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService
{
    /// <summary>
    /// Request to Get ChatTopicEntity 
    /// </summary>
    [MessageContract(WrapperName = "GetChatTopicEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatTopicEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicEntityId;

        /// <summary />
        public GetChatTopicEntityRequest() { }
        
        /// <summary />
        public GetChatTopicEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary />
        public GetChatTopicEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicEntityId) : base(soCredentials, timeZone)
        {
            // The id is copied unchecked, and the parameterless constructor instead leaves it at
            // 0.
            ChatTopicEntityId = chatTopicEntityId;
        }
    }
}

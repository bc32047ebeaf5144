/*
 * Defines wrapped request messages for three chat operations, each passing credentials and a time
 * zone to the shared base constructor and adding zero or one body field. Callers build one with
 * credentials and time zone, and optionally the body value. The WrapperName set on each class
 * becomes the element that encloses that body.
 */
namespace ZenreTix.Services87.Wcf.WcfChatService
{
    using System.ServiceModel;

    /// <summary>
    /// With no body members, the GetChatPresence wrapper element is sent with nothing inside it.
    /// </summary>
    [MessageContract(WrapperName="GetChatPresence", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetChatPresenceRequest : SoWcfAuthenticatedRequest
    {
        public GetChatPresenceRequest()
        {
        }

        public GetChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName="SaveChatPresence", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveChatPresenceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as a ChatPresence element inside the SaveChatPresence wrapper. It stays null when
        /// the request is built with the parameterless or two-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ChatPresence[] ChatPresence;
        
        public SaveChatPresenceRequest()
        {
        }

        public SaveChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        public SaveChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ChatPresence[] chatPresence) :
                base(soCredentials, timeZone)
        {
            this.ChatPresence = chatPresence;
        }
    }

    [MessageContract(WrapperName="IsWithinOpeningHours", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class IsWithinOpeningHoursRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ChatTopicId;

        public IsWithinOpeningHoursRequest()
        {
        }

        public IsWithinOpeningHoursRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the topic id as given. With either shorter constructor the field keeps the int
        /// default of 0.
        /// </summary>
        public IsWithinOpeningHoursRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId) :
                base(soCredentials, timeZone)
        {
            this.ChatTopicId = chatTopicId;
        }
    }
}

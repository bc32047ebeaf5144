/*
 * Defines the request messages for customer-service operations, built the same way as the contact
 * requests. Each class is a wrapped WCF message named after its operation in the Services84
 * namespace, derives from SoWcfAuthenticatedRequest and forwards the credentials and time zone
 * headers to its base. HasChatNotify, GetSmsConfig and ChatSessionsForUser carry headers only; the
 * other classes add a constructor that fills their single body field.
 */
namespace ZenreTix.Services84.Wcf.WcfCustomerServiceService
{
    /// <summary>
    /// Has no body members, so the message is an empty HasChatNotify wrapper plus the headers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasChatNotify", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class HasChatNotifyRequest : SoWcfAuthenticatedRequest
    {
        
        public HasChatNotifyRequest()
        {
        }
        
        public HasChatNotifyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateFeatureToggles", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class UpdateFeatureTogglesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Arrays are reference types, so the request holds the caller's array itself; later
        /// changes to its elements show up in the message. Left unset, it is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public CsFeatureToggle[] FeatureToggles;
        
        public UpdateFeatureTogglesRequest()
        {
        }
        
        public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the array reference after the base has received the headers.
        /// </summary>
        public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CsFeatureToggle[] featureToggles) : 
                base(soCredentials, timeZone)
        {
            this.FeatureToggles = featureToggles;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EventHandlerExists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class EventHandlerExistsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An enum field; if it is never set, it holds the EventHandlerType value whose number is
        /// 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public EventHandlerType EventHandlerType;
        
        public EventHandlerExistsRequest()
        {
        }
        
        public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EventHandlerType eventHandlerType) : 
                base(soCredentials, timeZone)
        {
            this.EventHandlerType = eventHandlerType;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatistics", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetStatisticsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the caller's array by reference and defaults to null. Its elements are written in
        /// array order inside the GetStatistics wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public StatusScreenPanelType[] Functions;
        
        public GetStatisticsRequest()
        {
        }
        
        public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusScreenPanelType[] functions) : 
                base(soCredentials, timeZone)
        {
            this.Functions = functions;
        }
    }

    /// <summary>
    /// Has no body members, so only the headers distinguish one GetSmsConfig call from another.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSmsConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSmsConfigRequest : SoWcfAuthenticatedRequest
    {
        public GetSmsConfigRequest()
        {
        }
        
        public GetSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteChatSessions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteChatSessionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the caller's id array by reference and defaults to null; the elements of the
        /// array, not a copy, are sent at send time.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] Ids;
        
        public DeleteChatSessionsRequest()
        {
        }
        
        public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the ids after the base has received the headers.
        /// </summary>
        public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : 
                base(soCredentials, timeZone)
        {
            this.Ids = ids;
        }
    }

    /// <summary>
    /// Has no body members, so the message is an empty ChatSessionsForUser wrapper plus the headers
    /// passed to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChatSessionsForUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ChatSessionsForUserRequest : SoWcfAuthenticatedRequest
    {
        public ChatSessionsForUserRequest()
        {
        }
        
        public ChatSessionsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
}

/*
 * Declares WCF reply message contracts for the customer service's session, chat, feature toggle,
 * event handler, statistics and SMS configuration operations, one class per operation, all in a
 * single shared wrapper namespace. The service builds each reply with the constructor that passes
 * the time zone header to SoWcfResponse and stores the result in Response. WCF uses the
 * parameterless constructor when reading a reply and then fills Response from the body. Replies
 * for removing a session, updating feature toggles and deleting chat sessions have no body member
 * and carry only the base class content.
 */
namespace ZenreTix.Services85.Wcf.WcfCustomerServiceService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSessionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateSessionResponse : SoWcfResponse
    {
        
        /// <summary>
        /// The CsSessionKey produced for a new session is the only body member, written as the sole
        /// child of the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public CsSessionKey Response;
        
        public CreateSessionResponse()
        {
        }

        /// <summary>
        /// Forwards the time zone header to the base class and keeps the key as given, including
        /// null.
        /// </summary>
        public CreateSessionResponse(SoTimeZoneHeader timeZone, CsSessionKey response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member, so the reply's wrapper element is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSessionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RemoveSessionResponse : SoWcfResponse
    {

        public RemoveSessionResponse()
        {
        }

        public RemoveSessionResponse(SoTimeZoneHeader timeZone):
            base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SessionIsValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SessionIsValidResponse : SoWcfResponse
    {
        
        /// <summary>
        /// bool is a value type and cannot be null: an instance from the parameterless constructor
        /// holds false until the body is read, so a reply with no value set still reports false
        /// rather than no answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public SessionIsValidResponse()
        {
        }

        public SessionIsValidResponse(SoTimeZoneHeader timeZone, bool response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasChatNotifyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class HasChatNotifyResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Same bool pattern as SessionIsValidResponse, where false is also the default before the
        /// body is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public HasChatNotifyResponse()
        {
        }

        public HasChatNotifyResponse(SoTimeZoneHeader timeZone, bool response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no body member; the wrapper carries only what SoWcfResponse supplies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateFeatureTogglesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class UpdateFeatureTogglesResponse : SoWcfResponse
    {

        public UpdateFeatureTogglesResponse()
        {
        }

        public UpdateFeatureTogglesResponse(SoTimeZoneHeader timeZone):
            base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EventHandlerExistsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class EventHandlerExistsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Another bool body, defaulting to false, so an unset reply and a genuine false look the
        /// same to the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public EventHandlerExistsResponse()
        {
        }

        public EventHandlerExistsResponse(SoTimeZoneHeader timeZone, bool response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatisticsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetStatisticsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Array of StatisticsDataSet; a null array and an empty one reach the caller as different
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public StatisticsDataSet[] Response;
        
        public GetStatisticsResponse()
        {
        }

        public GetStatisticsResponse(SoTimeZoneHeader timeZone, StatisticsDataSet[] response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSmsConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetSmsConfigResponse : SoWcfResponse
    {
        
        /// <summary>
        /// A single SmsConfig object, stored and sent as given, including null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SmsConfig Response;
        
        public GetSmsConfigResponse()
        {
        }

        public GetSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response):
            base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteChatSessionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteChatSessionsResponse : SoWcfResponse
    {

        /// <summary>
        /// No body member; the parameterless constructor exists so WCF can create the reply while
        /// reading it.
        /// </summary>
        public DeleteChatSessionsResponse()
        {
        }

        public DeleteChatSessionsResponse(SoTimeZoneHeader timeZone):
            base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChatSessionsForUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChatSessionsForUserResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Array of ChatSession results, passed through the constructor without copying, so later
        /// changes to the same array before sending are what gets serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ChatSession[] Response;
        
        public ChatSessionsForUserResponse()
        {
        }

        public ChatSessionsForUserResponse(SoTimeZoneHeader timeZone, ChatSession[] response):
            base(timeZone)
        {
            this.Response = response;
        }
    }
}

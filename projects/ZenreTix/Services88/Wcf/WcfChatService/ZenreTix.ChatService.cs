/*
 * Declares the reply message contracts for the chat service operations, one class per operation.
 * WCF serializes each class as a wrapped message: a single element named by its WrapperName in the
 * shared service namespace, holding the class's body members. All classes but
 * DeleteChatTopicUserAgentResponse carry one public Response field as their only body member.
 * Every class has a parameterless constructor, which leaves Response at its type default, and a
 * second constructor that hands the time zone header to the SoWcfResponse base and stores the
 * result.
 */
namespace ZenreTix.Services88.Wcf.WcfChatService {
    /// <summary>
    /// IsWrapped=true nests the body members inside one element named GetChatTranscriptResponse, so
    /// changing WrapperName or WrapperNamespace changes the element name clients must match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatTranscriptResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetChatTranscriptResponse : SoWcfResponse {
        
        /// <summary>
        /// The body member uses the same namespace as the wrapper, and Order=0 places it first
        /// among the body members; the transcript travels as one string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        /// <summary>
        /// Leaves Response null, so a reply made this way carries no transcript unless the field is
        /// set afterwards.
        /// </summary>
        public GetChatTranscriptResponse() {
        }
        
        /// <summary>
        /// Passes timeZone to the base constructor before storing response; response is not
        /// checked, so a null transcript is stored as is.
        /// </summary>
        public GetChatTranscriptResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The wrapper element is named GetChatMessagesResponse and sits in the same namespace as every
    /// other reply in this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatMessagesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetChatMessagesResponse : SoWcfResponse {
        
        /// <summary>
        /// The messages go back as one array in a single body member rather than as separate
        /// members per message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatMessage[] Response;
        
        public GetChatMessagesResponse() {
        }
        
        public GetChatMessagesResponse(SoTimeZoneHeader timeZone, ChatMessage[] response) : 
                base(timeZone) {
            // Stores the array reference itself, not a copy, so later changes to the caller's
            // array show up in this reply until it is serialized.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddChatMessageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddChatMessageResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds a single ChatMessage, unlike GetChatMessagesResponse, which returns an array of
        /// them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatMessage Response;
        
        public AddChatMessageResponse() {
        }
        
        public AddChatMessageResponse(SoTimeZoneHeader timeZone, ChatMessage response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply for reading one chat topic, wrapped like the others in this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatTopicEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetChatTopicEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds one ChatTopicEntity; ChatTopicsForUserResponse returns an array of the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatTopicEntity Response;
        
        public GetChatTopicEntityResponse() {
        }
        
        public GetChatTopicEntityResponse(SoTimeZoneHeader timeZone, ChatTopicEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply for the opening-hours check, carrying a plain bool.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsWithinOpeningHoursResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsWithinOpeningHoursResponse : SoWcfResponse {
        
        /// <summary>
        /// Being a bool, Response defaults to false, so a reply built with the parameterless
        /// constructor reads as "not within opening hours" and cannot be told apart from a real
        /// false answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
        public IsWithinOpeningHoursResponse() {
        }
        
        public IsWithinOpeningHoursResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply listing chat topics, wrapped under the name ChatTopicsForUserResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChatTopicsForUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ChatTopicsForUserResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of ChatTopicEntity; as with the other array replies, the constructor stores the
        /// caller's array reference directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatTopicEntity[] Response;
        
        public ChatTopicsForUserResponse() {
        }
        
        public ChatTopicsForUserResponse(SoTimeZoneHeader timeZone, ChatTopicEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply for the agent list, wrapped under the name GetUserAgentListResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserAgentListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUserAgentListResponse : SoWcfResponse {
        
        /// <summary>
        /// Items are MDOListItem values rather than ChatTopicAgent, unlike the topic agent replies
        /// below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public MDOListItem[] Response;
        
        public GetUserAgentListResponse() {
        }
        
        public GetUserAgentListResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply for the topic agent list, wrapped under GetChatTopicUserAgentListResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatTopicUserAgentListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetChatTopicUserAgentListResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of ChatTopicAgent, the same element type that the single-agent get, add and
        /// update replies return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatTopicAgent[] Response;
        
        public GetChatTopicUserAgentListResponse() {
        }
        
        public GetChatTopicUserAgentListResponse(SoTimeZoneHeader timeZone, ChatTopicAgent[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply for reading one topic agent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatTopicUserAgentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetChatTopicUserAgentResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatTopicAgent Response;
        
        public GetChatTopicUserAgentResponse() {
        }
        
        public GetChatTopicUserAgentResponse(SoTimeZoneHeader timeZone, ChatTopicAgent response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply for adding a topic agent, which returns the agent as a ChatTopicAgent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddChatTopicUserAgentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddChatTopicUserAgentResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatTopicAgent Response;
        
        public AddChatTopicUserAgentResponse() {
        }
        
        public AddChatTopicUserAgentResponse(SoTimeZoneHeader timeZone, ChatTopicAgent response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The reply for updating one topic agent; it has the same shape as the add reply but a
    /// different wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateChatTopicUserAgentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateChatTopicUserAgentResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatTopicAgent Response;
        
        public UpdateChatTopicUserAgentResponse() {
        }
        
        public UpdateChatTopicUserAgentResponse(SoTimeZoneHeader timeZone, ChatTopicAgent response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The plural update reply returns an array of ChatTopicAgent, where
    /// UpdateChatTopicUserAgentResponse returns one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateChatTopicUserAgentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UpdateChatTopicUserAgentsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatTopicAgent[] Response;
        
        public UpdateChatTopicUserAgentsResponse() {
        }
        
        public UpdateChatTopicUserAgentsResponse(SoTimeZoneHeader timeZone, ChatTopicAgent[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Declares no MessageBodyMember, so this class adds nothing inside the wrapper element; its
    /// constructors only pass the time zone to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteChatTopicUserAgentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteChatTopicUserAgentResponse : SoWcfResponse {
        
        public DeleteChatTopicUserAgentResponse() {
        }
        
        public DeleteChatTopicUserAgentResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// The reply for starting a chat session on a topic.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateChatSessionForTopicResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateChatSessionForTopicResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds the ChatSessionEntity; null if the reply is built with the parameterless
        /// constructor and the field is never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ChatSessionEntity Response;
        
        public CreateChatSessionForTopicResponse() {
        }
        
        public CreateChatSessionForTopicResponse(SoTimeZoneHeader timeZone, ChatSessionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}

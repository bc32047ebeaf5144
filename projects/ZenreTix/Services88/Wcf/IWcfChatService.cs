/*
 * Declares the WCF service contract for chat, covering chat topics, the sessions opened on them,
 * the messages in those sessions, user presence, and which users serve each topic. Every operation
 * is request/reply with one request and one response message declared in WcfChatService. Session
 * handling is spread over several calls: a session is created on a topic, picked up from the
 * queue, optionally transferred and then accepted or rejected, and can be reset back onto the
 * queue. Topic membership is built by listing eligible users and then adding, updating or removing
 * them on a topic.
 */
using System.Linq;
using System.ServiceModel;
using System.Web.Services.Description;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// ConfigurationName must match the contract named by endpoint entries in configuration, while
    /// Name and Namespace set the WSDL contract name and the base of every SOAP action. This
    /// contract shares its Namespace with the CRMScript contract, so only the differing Name values
    /// keep the two contracts' actions apart.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfChatService", Name = "Chat")]
    [WsdlDocumentation(@"Declaration of Wcf web services for Chat")]
    public interface IWcfChatService
    {
        /// <summary>
        /// Chat sessions follow the create-default, save, get and delete pattern.
        /// GetChatSessionEntity is declared further down with the other read operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Loading default values into a new ChatSessionEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfChatService.CreateDefaultChatSessionEntityResponse CreateDefaultChatSessionEntity(WcfChatService.CreateDefaultChatSessionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Updates the existing ChatSessionEntity or creates a new ChatSessionEntity if the id parameter is empty.")]
        WcfChatService.SaveChatSessionEntityResponse SaveChatSessionEntity(WcfChatService.SaveChatSessionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Deletes the ChatSessionEntity")]
        WcfChatService.DeleteChatSessionEntityResponse DeleteChatSessionEntity(WcfChatService.DeleteChatSessionEntityRequest request);
        
        /// <summary>
        /// No Save or Delete operation for ChatTopicAgent is declared in this contract. User
        /// assignments to topics go through the UserAgent operations near the end.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Loading default values into a new ChatTopicAgent.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfChatService.CreateDefaultChatTopicAgentResponse CreateDefaultChatTopicAgent(WcfChatService.CreateDefaultChatTopicAgentRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Loading default values into a new ChatTopicEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfChatService.CreateDefaultChatTopicEntityResponse CreateDefaultChatTopicEntity(WcfChatService.CreateDefaultChatTopicEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Updates the existing ChatTopicEntity or creates a new ChatTopicEntity if the id parameter is empty.")]
        WcfChatService.SaveChatTopicEntityResponse SaveChatTopicEntity(WcfChatService.SaveChatTopicEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Deletes the ChatTopicEntity")]
        WcfChatService.DeleteChatTopicEntityResponse DeleteChatTopicEntity(WcfChatService.DeleteChatTopicEntityRequest request);
        
        /// <summary>
        /// GetChatPresence and SaveChatPresence read and write the same presence data. The read
        /// covers all chat users, while the save touches only the users named in its request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get the chat presence status for all chat users")]
        WcfChatService.GetChatPresenceResponse GetChatPresence(WcfChatService.GetChatPresenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Save the chat presence for specified users")]
        WcfChatService.SaveChatPresenceResponse SaveChatPresence(WcfChatService.SaveChatPresenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Gets a ChatSessionEntity object..")]
        WcfChatService.GetChatSessionEntityResponse GetChatSessionEntity(WcfChatService.GetChatSessionEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get all chat sessions which this user is a member of. Members means that you have at least one of: Can Respond, Notifications, Listen or Manager")]
        WcfChatService.ChatSessionsForUserResponse ChatSessionsForUser(WcfChatService.ChatSessionsForUserRequest request);
        
        /// <summary>
        /// Transfer is a two-step handshake. TransferChatSession starts it, and the receiving user
        /// then calls AcceptChatSessionTransfer or RejectChatSessionTransfer. Accept or reject
        /// without a pending transfer, or a transfer of a session the caller does not own, leaves
        /// the session unchanged. A successful call therefore does not by itself prove that the
        /// session state moved.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Request to send the session to another user. If the session does not belong to the user, nothing happens.")]
        WcfChatService.TransferChatSessionResponse TransferChatSession(WcfChatService.TransferChatSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Accept the transfer: assign the session to the user. If the session is not being transferred, nothing happens.")]
        WcfChatService.AcceptChatSessionTransferResponse AcceptChatSessionTransfer(WcfChatService.AcceptChatSessionTransferRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Do not want. Deny the transfer to the user. If the session is not being transferred, nothing happens.")]
        WcfChatService.RejectChatSessionTransferResponse RejectChatSessionTransfer(WcfChatService.RejectChatSessionTransferRequest request);
        
        /// <summary>
        /// PickUpChatSession takes one specific queued session, and PickUpFirstChatSession takes
        /// whichever is first. Both assign the session and send the welcome message. Only the
        /// specific variant is documented to return null, which happens when the named session was
        /// not in the queue.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"'answer' the session: assign the session to the user. The welcome message is sent to the customer. Returns NULL if session was not in queue.")]
        WcfChatService.PickUpChatSessionResponse PickUpChatSession(WcfChatService.PickUpChatSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"'answer' the first available session from the queue: assign the session to the user. The welcome message is sent to the customer.")]
        WcfChatService.PickUpFirstChatSessionResponse PickUpFirstChatSession(WcfChatService.PickUpFirstChatSessionRequest request);
        
        /// <summary>
        /// ResetChatSession reverses a pick-up. It puts the session back on the queue, where either
        /// pick-up operation can take it again.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Reset chat session, put it back on the queue for pickup. Used by bots to hand off a session to human")]
        WcfChatService.ResetChatSessionResponse ResetChatSession(WcfChatService.ResetChatSessionRequest request);
        
        /// <summary>
        /// GetChatTranscript returns a formatted rendering of a whole session. GetChatMessages
        /// returns the messages themselves and can return a subset. AddChatMessage is the write
        /// side of the same data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get the chat transcript, formatted as plain text or html")]
        WcfChatService.GetChatTranscriptResponse GetChatTranscript(WcfChatService.GetChatTranscriptRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get all or some of the messages in a chat session")]
        WcfChatService.GetChatMessagesResponse GetChatMessages(WcfChatService.GetChatMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Add a new message to a chat session")]
        WcfChatService.AddChatMessageResponse AddChatMessage(WcfChatService.AddChatMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Gets a ChatTopicEntity object..")]
        WcfChatService.GetChatTopicEntityResponse GetChatTopicEntity(WcfChatService.GetChatTopicEntityRequest request);
        
        /// <summary>
        /// The result depends on the moment of the call, so two calls close together can disagree
        /// near an opening or closing boundary.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Check if we are right now within the opening hours of the given topic. Will use timezones to calculate if configured.")]
        WcfChatService.IsWithinOpeningHoursResponse IsWithinOpeningHours(WcfChatService.IsWithinOpeningHoursRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get all chat topics which this user is a member of. Members means that you have at least one of: Can Respond, Notifications, Listen or Manager")]
        WcfChatService.ChatTopicsForUserResponse ChatTopicsForUser(WcfChatService.ChatTopicsForUserRequest request);
        
        /// <summary>
        /// GetUserAgentList returns the pool of users eligible for topics.
        /// GetChatTopicUserAgentList and GetChatTopicUserAgent read the current assignments, and
        /// the Add, Update and Delete operations below change them. UpdateChatTopicUserAgents is
        /// the multi-user form of UpdateChatTopicUserAgent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get list of users that can be assigned to chat topics. Users with Chat-CALs from the MDO list 'chatuser'")]
        WcfChatService.GetUserAgentListResponse GetUserAgentList(WcfChatService.GetUserAgentListRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get list of users assigned to a chat topic")]
        WcfChatService.GetChatTopicUserAgentListResponse GetChatTopicUserAgentList(WcfChatService.GetChatTopicUserAgentListRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get a user assigned to a topic")]
        WcfChatService.GetChatTopicUserAgentResponse GetChatTopicUserAgent(WcfChatService.GetChatTopicUserAgentRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Add a user to a chat topic")]
        WcfChatService.AddChatTopicUserAgentResponse AddChatTopicUserAgent(WcfChatService.AddChatTopicUserAgentRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Update a user's role in a chat topic")]
        WcfChatService.UpdateChatTopicUserAgentResponse UpdateChatTopicUserAgent(WcfChatService.UpdateChatTopicUserAgentRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Update users roles in a chat topic")]
        WcfChatService.UpdateChatTopicUserAgentsResponse UpdateChatTopicUserAgents(WcfChatService.UpdateChatTopicUserAgentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Remove a user from a topic")]
        WcfChatService.DeleteChatTopicUserAgentResponse DeleteChatTopicUserAgent(WcfChatService.DeleteChatTopicUserAgentRequest request);
        
        /// <summary>
        /// CreateChatSessionForTopic opens a session on a given topic. SaveChatSessionEntity
        /// instead stores a session entity directly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Create a new session on a chat topic")]
        WcfChatService.CreateChatSessionForTopicResponse CreateChatSessionForTopic(WcfChatService.CreateChatSessionForTopicRequest request);
    }
}

/*
 * Implements the CRM chat agent interface by calling the Services88 WCF chat service. Every method
 * follows one path: Execute, inherited from the WCF client base, gets a lambda that fills a typed
 * request from the caller's arguments and a lambda that calls the matching service operation.
 * Entities going out pass through a converter's ToServices88, and the Response coming back passes
 * through FromServices88, except for plain strings and booleans, which are returned as they are.
 * The class has no fields, so each method is a single request with nothing shared between calls.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using BraviVan;
    using ZenreTix.Services;
    using ZenreTix.Services88;
    using ZenreTix.Services88.Wcf;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services88.Converters;
    using WcfChatService = ZenreTix.Services88.Wcf.WcfChatService;

    /// <summary>
    /// The attribute pairs this proxy with the IChatAgent interface at the Services88 version; the
    /// class also names IChatAgent directly among its implemented interfaces.
    /// </summary>
    [AgentRemote(typeof(ZenreTix.CRM.Services.IChatAgent), ServiceAgentVersion.Services88)]
    public class ChatAgentWcfProxy : SoWcfClient<IWcfChatService>, ZenreTix.CRM.Services.IChatAgent
    {
        /// <summary>
        /// No request fields are set, so any default values in the result come from the service's
        /// response and not from this client.
        /// </summary>
        public ZenreTix.CRM.Services.ChatSessionEntity CreateDefaultChatSessionEntity()
        {
                // The first lambda's explicit parameter type is what lets C# infer which request
                // class Execute works with, and every other method repeats this shape with its own
                // request type and operation.
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.CreateDefaultChatSessionEntityRequest request) => {
                }, (service, request) => service.CreateDefaultChatSessionEntity(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatSessionEntity SaveChatSessionEntity(ZenreTix.CRM.Services.ChatSessionEntity chatSessionEntity)
        {
                // The session entity the caller gets back is whatever the converter builds from
                // the service's Response, not the instance passed in.
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.SaveChatSessionEntityRequest request) => {
                    // The CRM entity must be converted to its Services88 form before it can be
                    // placed on the request.
                    request.ChatSessionEntity = ChatSessionEntityConverter.ToServices88(chatSessionEntity);
                }, (service, request) => service.SaveChatSessionEntity(request)).Response);
        }
        public void DeleteChatSessionEntity(int chatSessionEntityId)
        {
                // Execute's result is not read, because the service operation gives the caller
                // nothing back.
                Execute((WcfChatService.DeleteChatSessionEntityRequest request) => {
                    request.ChatSessionEntityId = chatSessionEntityId;
                }, (service, request) => service.DeleteChatSessionEntity(request));
                return;
        }
        public ZenreTix.CRM.Services.ChatTopicAgent CreateDefaultChatTopicAgent()
        {
                return ChatTopicAgentConverter.FromServices88(Execute((WcfChatService.CreateDefaultChatTopicAgentRequest request) => {
                }, (service, request) => service.CreateDefaultChatTopicAgent(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicEntity CreateDefaultChatTopicEntity()
        {
                return ChatTopicEntityConverter.FromServices88(Execute((WcfChatService.CreateDefaultChatTopicEntityRequest request) => {
                }, (service, request) => service.CreateDefaultChatTopicEntity(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicEntity SaveChatTopicEntity(ZenreTix.CRM.Services.ChatTopicEntity chatTopicEntity)
        {
                // The topic entity makes the same round trip as a session save: it is converted
                // out, sent, and the Response is converted back into a CRM topic entity.
                return ChatTopicEntityConverter.FromServices88(Execute((WcfChatService.SaveChatTopicEntityRequest request) => {
                    request.ChatTopicEntity = ChatTopicEntityConverter.ToServices88(chatTopicEntity);
                }, (service, request) => service.SaveChatTopicEntity(request)).Response);
        }
        public void DeleteChatTopicEntity(int chatTopicEntityId)
        {
                // The delete request carries only the id, and Execute's result is discarded as in
                // the session delete.
                Execute((WcfChatService.DeleteChatTopicEntityRequest request) => {
                    request.ChatTopicEntityId = chatTopicEntityId;
                }, (service, request) => service.DeleteChatTopicEntity(request));
                return;
        }
        public ZenreTix.CRM.Services.ChatPresence[] GetChatPresence()
        {
                // The array overload of the presence converter maps the whole Response in one
                // call.
                return ChatPresenceConverter.FromServices88(Execute((WcfChatService.GetChatPresenceRequest request) => {
                }, (service, request) => service.GetChatPresence(request)).Response);
        }
        public void SaveChatPresence(ZenreTix.CRM.Services.ChatPresence[] chatPresence)
        {
                // The caller's presence array is converted as a whole and sent in one request, and
                // nothing is returned.
                Execute((WcfChatService.SaveChatPresenceRequest request) => {
                    request.ChatPresence = ChatPresenceConverter.ToServices88(chatPresence);
                }, (service, request) => service.SaveChatPresence(request));
                return;
        }
        public ZenreTix.CRM.Services.ChatSessionEntity GetChatSessionEntity(int chatSessionEntityId)
        {
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.GetChatSessionEntityRequest request) => {
                    request.ChatSessionEntityId = chatSessionEntityId;
                }, (service, request) => service.GetChatSessionEntity(request)).Response);
        }
        /// <summary>
        /// The request has no fields, so no user is named here and the set of sessions returned is
        /// decided by the service.
        /// </summary>
        public ZenreTix.CRM.Services.ChatSessionEntity[] ChatSessionsForUser()
        {
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.ChatSessionsForUserRequest request) => {
                }, (service, request) => service.ChatSessionsForUser(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatSessionEntity TransferChatSession(int chatSessionId, string toAssociate)
        {
                // Both the session id and the associate string are copied onto the request
                // unchanged.
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.TransferChatSessionRequest request) => {
                    request.ChatSessionId = chatSessionId;
                    request.ToAssociate = toAssociate;
                }, (service, request) => service.TransferChatSession(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatSessionEntity AcceptChatSessionTransfer(int chatSessionId)
        {
                // Accept, reject, pick-up and reset each send only the session id and return the
                // session as converted from the response.
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.AcceptChatSessionTransferRequest request) => {
                    request.ChatSessionId = chatSessionId;
                }, (service, request) => service.AcceptChatSessionTransfer(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatSessionEntity RejectChatSessionTransfer(int chatSessionId)
        {
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.RejectChatSessionTransferRequest request) => {
                    request.ChatSessionId = chatSessionId;
                }, (service, request) => service.RejectChatSessionTransfer(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatSessionEntity PickUpChatSession(int chatSessionId)
        {
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.PickUpChatSessionRequest request) => {
                    request.ChatSessionId = chatSessionId;
                }, (service, request) => service.PickUpChatSession(request)).Response);
        }
        /// <summary>
        /// No session id is sent, so which session comes back is decided entirely by the service.
        /// </summary>
        public ZenreTix.CRM.Services.ChatSessionEntity PickUpFirstChatSession()
        {
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.PickUpFirstChatSessionRequest request) => {
                }, (service, request) => service.PickUpFirstChatSession(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatSessionEntity ResetChatSession(int chatSessionId)
        {
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.ResetChatSessionRequest request) => {
                    request.ChatSessionId = chatSessionId;
                }, (service, request) => service.ResetChatSession(request)).Response);
        }
        public string GetChatTranscript(int chatSessionId, bool html)
        {
                // The transcript comes back as a string, so Response is returned directly with no
                // converter.
                return Execute((WcfChatService.GetChatTranscriptRequest request) => {
                    request.ChatSessionId = chatSessionId;
                    // The html flag is only forwarded; how it changes the transcript is decided by
                    // the service.
                    request.Html = html;
                }, (service, request) => service.GetChatTranscript(request)).Response;
        }
        public ZenreTix.CRM.Services.ChatMessage[] GetChatMessages(int chatSessionId, int after)
        {
                // The message array from the response is converted by the array overload of the
                // message converter.
                return ChatMessageConverter.FromServices88(Execute((WcfChatService.GetChatMessagesRequest request) => {
                    request.ChatSessionId = chatSessionId;
                    // The after value is copied onto the request unchanged, and this proxy places
                    // no limits on it.
                    request.After = after;
                }, (service, request) => service.GetChatMessages(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatMessage AddChatMessage(int chatSessionId, ZenreTix.CRM.Services.ChatMessage message)
        {
                // The message is converted out and the service's returned message is converted
                // back, so the result is a separate object from the argument.
                return ChatMessageConverter.FromServices88(Execute((WcfChatService.AddChatMessageRequest request) => {
                    request.ChatSessionId = chatSessionId;
                    request.Message = ChatMessageConverter.ToServices88(message);
                }, (service, request) => service.AddChatMessage(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicEntity GetChatTopicEntity(int chatTopicEntityId)
        {
                return ChatTopicEntityConverter.FromServices88(Execute((WcfChatService.GetChatTopicEntityRequest request) => {
                    request.ChatTopicEntityId = chatTopicEntityId;
                }, (service, request) => service.GetChatTopicEntity(request)).Response);
        }
        public bool IsWithinOpeningHours(int chatTopicId)
        {
                // Response is a bool here, so it is returned as it comes from the service without
                // conversion.
                return Execute((WcfChatService.IsWithinOpeningHoursRequest request) => {
                    request.ChatTopicId = chatTopicId;
                }, (service, request) => service.IsWithinOpeningHours(request)).Response;
        }
        public ZenreTix.CRM.Services.ChatTopicEntity[] ChatTopicsForUser()
        {
                // Like the session list, the request has no fields, and the set of topics returned
                // is decided by the service.
                return ChatTopicEntityConverter.FromServices88(Execute((WcfChatService.ChatTopicsForUserRequest request) => {
                }, (service, request) => service.ChatTopicsForUser(request)).Response);
        }
        public ZenreTix.CRM.Services.MDOListItem[] GetUserAgentList(bool flat, bool onlyPresent)
        {
                // Both flags are forwarded unchanged, and the items in the response go through the
                // list-item converter.
                return MDOListItemConverter.FromServices88(Execute((WcfChatService.GetUserAgentListRequest request) => {
                    request.Flat = flat;
                    request.OnlyPresent = onlyPresent;
                }, (service, request) => service.GetUserAgentList(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicAgent[] GetChatTopicUserAgentList(int chatTopicId)
        {
                // The topic id alone selects the agent list, which the array overload of the topic
                // agent converter maps.
                return ChatTopicAgentConverter.FromServices88(Execute((WcfChatService.GetChatTopicUserAgentListRequest request) => {
                    request.ChatTopicId = chatTopicId;
                }, (service, request) => service.GetChatTopicUserAgentList(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicAgent GetChatTopicUserAgent(int chatTopicId, string username)
        {
                // The topic id and username together select one agent, which is returned as
                // converted from the response.
                return ChatTopicAgentConverter.FromServices88(Execute((WcfChatService.GetChatTopicUserAgentRequest request) => {
                    request.ChatTopicId = chatTopicId;
                    request.Username = username;
                }, (service, request) => service.GetChatTopicUserAgent(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicAgent AddChatTopicUserAgent(int chatTopicId, ZenreTix.CRM.Services.ChatTopicAgent useragent)
        {
                // The new agent is converted out before sending, and the agent the service returns
                // is converted back.
                return ChatTopicAgentConverter.FromServices88(Execute((WcfChatService.AddChatTopicUserAgentRequest request) => {
                    request.ChatTopicId = chatTopicId;
                    request.Useragent = ChatTopicAgentConverter.ToServices88(useragent);
                }, (service, request) => service.AddChatTopicUserAgent(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicAgent UpdateChatTopicUserAgent(int chatTopicId, string username, ZenreTix.CRM.Services.ChatTopicAgent useragent)
        {
                // The username is sent next to the converted agent, so the request carries both
                // the name and the agent data.
                return ChatTopicAgentConverter.FromServices88(Execute((WcfChatService.UpdateChatTopicUserAgentRequest request) => {
                    request.ChatTopicId = chatTopicId;
                    request.Username = username;
                    request.Useragent = ChatTopicAgentConverter.ToServices88(useragent);
                }, (service, request) => service.UpdateChatTopicUserAgent(request)).Response);
        }
        public ZenreTix.CRM.Services.ChatTopicAgent[] UpdateChatTopicUserAgents(int chatTopicId, ZenreTix.CRM.Services.ChatTopicAgent[] useragents)
        {
                // The whole agent array goes out in one request, and the array the service returns
                // is converted back.
                return ChatTopicAgentConverter.FromServices88(Execute((WcfChatService.UpdateChatTopicUserAgentsRequest request) => {
                    request.ChatTopicId = chatTopicId;
                    request.Useragents = ChatTopicAgentConverter.ToServices88(useragents);
                }, (service, request) => service.UpdateChatTopicUserAgents(request)).Response);
        }
        public void DeleteChatTopicUserAgent(int chatTopicId, string username)
        {
                // The topic id and username identify the agent link to delete, and Execute's
                // result is not read.
                Execute((WcfChatService.DeleteChatTopicUserAgentRequest request) => {
                    request.ChatTopicId = chatTopicId;
                    request.Username = username;
                }, (service, request) => service.DeleteChatTopicUserAgent(request));
                return;
        }
        public ZenreTix.CRM.Services.ChatSessionEntity CreateChatSessionForTopic(int chatTopicId)
        {
                // Only the topic id is sent, and the new session comes back through the session
                // converter.
                return ChatSessionEntityConverter.FromServices88(Execute((WcfChatService.CreateChatSessionForTopicRequest request) => {
                    request.ChatTopicId = chatTopicId;
                }, (service, request) => service.CreateChatSessionForTopic(request)).Response);
        }

    }
}

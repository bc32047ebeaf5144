/*
 * Exposes chat operations through the inherited Execute helper: each method passes its request and
 * a lambda that calls the matching ChatAgent method on the agent Execute supplies, then wraps the
 * agent's result in Response. Operations fall into groups for chat sessions, chat topics,
 * presence, messages and the user agents attached to a topic. Several calls read no request field
 * at all, so whatever selects their result is not taken from the request. Void agent calls return
 * an empty response after the call. The class holds no state.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfChatService: each operation runs on the versioned ChatAgent.
    /// </summary>
    public class ChatService : SoWcfService<ZenreTix.Services88.ChatAgent>, IWcfChatService
    {
        public global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatSessionEntityResponse CreateDefaultChatSessionEntity(global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatSessionEntityRequest request)
        {
            // No request field is read; the default session entity comes entirely from the agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatSessionEntityResponse { Response = agent.CreateDefaultChatSessionEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatSessionEntityResponse SaveChatSessionEntity(global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatSessionEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatSessionEntityResponse { Response = agent.SaveChatSessionEntity(request.ChatSessionEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatSessionEntityResponse DeleteChatSessionEntity(global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatSessionEntityRequest request)
        {
            // Statement lambda because DeleteChatSessionEntity returns nothing; if it throws, the
            // empty response is never created.
            return Execute(request, agent => { agent.DeleteChatSessionEntity(request.ChatSessionEntityId); return new global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatSessionEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatTopicAgentResponse CreateDefaultChatTopicAgent(global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatTopicAgentRequest request)
        {
            // Although it sits among the topic-entity calls, this returns the agent's
            // CreateDefaultChatTopicAgent result and takes no input from the request.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatTopicAgentResponse { Response = agent.CreateDefaultChatTopicAgent() });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatTopicEntityResponse CreateDefaultChatTopicEntity(global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatTopicEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.CreateDefaultChatTopicEntityResponse { Response = agent.CreateDefaultChatTopicEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatTopicEntityResponse SaveChatTopicEntity(global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatTopicEntityRequest request)
        {
            // The topic entity from the request is forwarded whole, and the agent's return value
            // becomes Response without mapping.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatTopicEntityResponse { Response = agent.SaveChatTopicEntity(request.ChatTopicEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatTopicEntityResponse DeleteChatTopicEntity(global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatTopicEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteChatTopicEntity(request.ChatTopicEntityId); return new global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatTopicEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetChatPresenceResponse GetChatPresence(global::ZenreTix.Services88.Wcf.WcfChatService.GetChatPresenceRequest request)
        {
            // GetChatPresence takes no argument, so the presence it returns is not chosen by any
            // request field.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetChatPresenceResponse { Response = agent.GetChatPresence() });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatPresenceResponse SaveChatPresence(global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatPresenceRequest request)
        {
            // SaveChatPresence returns nothing, so the response carries no data and is built only
            // after the agent call returns.
            return Execute(request, agent => { agent.SaveChatPresence(request.ChatPresence); return new global::ZenreTix.Services88.Wcf.WcfChatService.SaveChatPresenceResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetChatSessionEntityResponse GetChatSessionEntity(global::ZenreTix.Services88.Wcf.WcfChatService.GetChatSessionEntityRequest request)
        {
            // Fetches by ChatSessionEntityId, the same property name the delete operation reads.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetChatSessionEntityResponse { Response = agent.GetChatSessionEntity(request.ChatSessionEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.ChatSessionsForUserResponse ChatSessionsForUser(global::ZenreTix.Services88.Wcf.WcfChatService.ChatSessionsForUserRequest request)
        {
            // No arguments are passed; the set of sessions returned is decided wholly inside the
            // agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.ChatSessionsForUserResponse { Response = agent.ChatSessionsForUser() });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.TransferChatSessionResponse TransferChatSession(global::ZenreTix.Services88.Wcf.WcfChatService.TransferChatSessionRequest request)
        {
            // Two values go to the agent in order: the session id, then ToAssociate. Accept and
            // reject below take only the session id.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.TransferChatSessionResponse { Response = agent.TransferChatSession(request.ChatSessionId, request.ToAssociate) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.AcceptChatSessionTransferResponse AcceptChatSessionTransfer(global::ZenreTix.Services88.Wcf.WcfChatService.AcceptChatSessionTransferRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.AcceptChatSessionTransferResponse { Response = agent.AcceptChatSessionTransfer(request.ChatSessionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.RejectChatSessionTransferResponse RejectChatSessionTransfer(global::ZenreTix.Services88.Wcf.WcfChatService.RejectChatSessionTransferRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.RejectChatSessionTransferResponse { Response = agent.RejectChatSessionTransfer(request.ChatSessionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.PickUpChatSessionResponse PickUpChatSession(global::ZenreTix.Services88.Wcf.WcfChatService.PickUpChatSessionRequest request)
        {
            // PickUpChatSession names a session by ChatSessionId, while PickUpFirstChatSession
            // below takes nothing and leaves the choice to the agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.PickUpChatSessionResponse { Response = agent.PickUpChatSession(request.ChatSessionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.PickUpFirstChatSessionResponse PickUpFirstChatSession(global::ZenreTix.Services88.Wcf.WcfChatService.PickUpFirstChatSessionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.PickUpFirstChatSessionResponse { Response = agent.PickUpFirstChatSession() });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.ResetChatSessionResponse ResetChatSession(global::ZenreTix.Services88.Wcf.WcfChatService.ResetChatSessionRequest request)
        {
            // Resetting needs only the session id; the agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.ResetChatSessionResponse { Response = agent.ResetChatSession(request.ChatSessionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTranscriptResponse GetChatTranscript(global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTranscriptRequest request)
        {
            // Html is forwarded unchanged as the second argument next to the session id, so its
            // value is chosen by the caller on each request.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTranscriptResponse { Response = agent.GetChatTranscript(request.ChatSessionId, request.Html) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetChatMessagesResponse GetChatMessages(global::ZenreTix.Services88.Wcf.WcfChatService.GetChatMessagesRequest request)
        {
            // After is forwarded unchanged with the session id; this layer applies no default, so
            // whatever value the request holds, including an empty one, reaches the agent as is.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetChatMessagesResponse { Response = agent.GetChatMessages(request.ChatSessionId, request.After) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.AddChatMessageResponse AddChatMessage(global::ZenreTix.Services88.Wcf.WcfChatService.AddChatMessageRequest request)
        {
            // The message is forwarded with its session id, and the agent's return becomes
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.AddChatMessageResponse { Response = agent.AddChatMessage(request.ChatSessionId, request.Message) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicEntityResponse GetChatTopicEntity(global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicEntityResponse { Response = agent.GetChatTopicEntity(request.ChatTopicEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.IsWithinOpeningHoursResponse IsWithinOpeningHours(global::ZenreTix.Services88.Wcf.WcfChatService.IsWithinOpeningHoursRequest request)
        {
            // The check is per topic, using ChatTopicId; no time value comes from the request.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.IsWithinOpeningHoursResponse { Response = agent.IsWithinOpeningHours(request.ChatTopicId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.ChatTopicsForUserResponse ChatTopicsForUser(global::ZenreTix.Services88.Wcf.WcfChatService.ChatTopicsForUserRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.ChatTopicsForUserResponse { Response = agent.ChatTopicsForUser() });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetUserAgentListResponse GetUserAgentList(global::ZenreTix.Services88.Wcf.WcfChatService.GetUserAgentListRequest request)
        {
            // Flat and OnlyPresent go to the agent in that order; swapping them would compile if
            // both share a type and would silently exchange their meaning.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetUserAgentListResponse { Response = agent.GetUserAgentList(request.Flat, request.OnlyPresent) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicUserAgentListResponse GetChatTopicUserAgentList(global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicUserAgentListRequest request)
        {
            // The list form needs only ChatTopicId; GetChatTopicUserAgent below narrows it with a
            // Username as well.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicUserAgentListResponse { Response = agent.GetChatTopicUserAgentList(request.ChatTopicId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicUserAgentResponse GetChatTopicUserAgent(global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicUserAgentRequest request)
        {
            // A single topic user agent is looked up by ChatTopicId and Username together.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.GetChatTopicUserAgentResponse { Response = agent.GetChatTopicUserAgent(request.ChatTopicId, request.Username) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.AddChatTopicUserAgentResponse AddChatTopicUserAgent(global::ZenreTix.Services88.Wcf.WcfChatService.AddChatTopicUserAgentRequest request)
        {
            // Adding reads the Useragent object, whereas update also passes Username before it and
            // delete passes only the Username.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.AddChatTopicUserAgentResponse { Response = agent.AddChatTopicUserAgent(request.ChatTopicId, request.Useragent) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.UpdateChatTopicUserAgentResponse UpdateChatTopicUserAgent(global::ZenreTix.Services88.Wcf.WcfChatService.UpdateChatTopicUserAgentRequest request)
        {
            // Three arguments in order: topic id, username, then the new Useragent value.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.UpdateChatTopicUserAgentResponse { Response = agent.UpdateChatTopicUserAgent(request.ChatTopicId, request.Username, request.Useragent) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.UpdateChatTopicUserAgentsResponse UpdateChatTopicUserAgents(global::ZenreTix.Services88.Wcf.WcfChatService.UpdateChatTopicUserAgentsRequest request)
        {
            // The plural Useragents property is forwarded with the topic id in a single agent
            // call.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.UpdateChatTopicUserAgentsResponse { Response = agent.UpdateChatTopicUserAgents(request.ChatTopicId, request.Useragents) });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatTopicUserAgentResponse DeleteChatTopicUserAgent(global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatTopicUserAgentRequest request)
        {
            // The agent returns nothing, so an empty response is created once
            // DeleteChatTopicUserAgent returns; both topic id and username are passed to name the
            // entry.
            return Execute(request, agent => { agent.DeleteChatTopicUserAgent(request.ChatTopicId, request.Username); return new global::ZenreTix.Services88.Wcf.WcfChatService.DeleteChatTopicUserAgentResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfChatService.CreateChatSessionForTopicResponse CreateChatSessionForTopic(global::ZenreTix.Services88.Wcf.WcfChatService.CreateChatSessionForTopicRequest request)
        {
            // Only ChatTopicId is read; the agent's result, returned in Response, is the sole
            // output of this operation.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfChatService.CreateChatSessionForTopicResponse { Response = agent.CreateChatSessionForTopic(request.ChatTopicId) });
        }
    }
}

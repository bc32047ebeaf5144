/*
 * Exposes chat operations as web service calls. Each method gives its request and a lambda to the
 * inherited Execute; the lambda receives a ChatAgent, calls the agent method of the same name with
 * values taken from the request, and returns the operation's response object built around the
 * result.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfChatService: each operation runs on the versioned ChatAgent.
    /// </summary>
    public class ChatService : SoWcfService<ZenreTix.Services87.ChatAgent>, IWcfChatService
    {
        public global::ZenreTix.Services87.Wcf.WcfChatService.GetChatPresenceResponse GetChatPresence(global::ZenreTix.Services87.Wcf.WcfChatService.GetChatPresenceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfChatService.GetChatPresenceResponse { Response = agent.GetChatPresence() });
        }

        public global::ZenreTix.Services87.Wcf.WcfChatService.SaveChatPresenceResponse SaveChatPresence(global::ZenreTix.Services87.Wcf.WcfChatService.SaveChatPresenceRequest request)
        {
            // SaveChatPresence has no result to return, so the lambda calls the agent first and
            // then returns a response object with no fields set.
            return Execute(request, agent => { agent.SaveChatPresence(request.ChatPresence); return new global::ZenreTix.Services87.Wcf.WcfChatService.SaveChatPresenceResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfChatService.IsWithinOpeningHoursResponse IsWithinOpeningHours(global::ZenreTix.Services87.Wcf.WcfChatService.IsWithinOpeningHoursRequest request)
        {
            // Only ChatTopicId is forwarded, and the agent's answer is placed in Response
            // unchanged.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfChatService.IsWithinOpeningHoursResponse { Response = agent.IsWithinOpeningHours(request.ChatTopicId) });
        }
    }
}

/*
 * Exposes customer service operations over the IWcfCustomerServiceService contract. Each operation
 * turns one typed request into one call on the CustomerServiceAgent that the inherited Execute
 * helper hands to its lambda. Every method has the same shape: it passes its request and a lambda
 * to Execute, and the lambda reads the request properties it needs, calls the agent and wraps the
 * result in that operation's response type. When the agent method returns nothing, the lambda
 * builds an empty response after the call, so those responses carry no payload. The class declares
 * no fields of its own, and no method here depends on another having been called first.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfCustomerServiceService: each operation runs on the versioned CustomerServiceAgent.
    /// </summary>
    public class CustomerServiceService : SoWcfService<ZenreTix.Services85.CustomerServiceAgent>, IWcfCustomerServiceService
    {
        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse CreateDefaultSmsConfig(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigRequest request)
        {
            // The request has no property that is read here, yet it is still passed to Execute.
            // The default SMS config built by the agent goes into Response unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse { Response = agent.CreateDefaultSmsConfig() });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse SaveSmsConfig(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.SaveSmsConfigRequest request)
        {
            // The caller gets back the agent's return value, not request.SmsConfig, so anything
            // the agent sets while saving reaches the client only through Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse { Response = agent.SaveSmsConfig(request.SmsConfig) });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.CreateSessionResponse CreateSession(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.CreateSessionRequest request)
        {
            // Only request.RemoteIp is forwarded. The session value the agent creates is returned
            // as is, and no other request property affects it.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.CreateSessionResponse { Response = agent.CreateSession(request.RemoteIp) });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.RemoveSessionResponse RemoveSession(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.RemoveSessionRequest request)
        {
            // The agent method returns nothing, so the response is constructed only after
            // RemoveSession has returned and has no Response value to set. request.LoginId is the
            // only input.
            return Execute(request, agent => { agent.RemoveSession(request.LoginId); return new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.RemoveSessionResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.SessionIsValidResponse SessionIsValid(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.SessionIsValidRequest request)
        {
            // request.CsSessionKey is passed through without checks, and the agent's answer
            // becomes Response directly.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.SessionIsValidResponse { Response = agent.SessionIsValid(request.CsSessionKey) });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.HasChatNotifyResponse HasChatNotify(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.HasChatNotifyRequest request)
        {
            // No request property is read. The result comes from the agent alone.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.HasChatNotifyResponse { Response = agent.HasChatNotify() });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse UpdateFeatureToggles(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesRequest request)
        {
            // The call has no result, so the lambda runs the agent call first and then returns a
            // new empty response. request.FeatureToggles is handed over as one value.
            return Execute(request, agent => { agent.UpdateFeatureToggles(request.FeatureToggles); return new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse EventHandlerExists(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.EventHandlerExistsRequest request)
        {
            // request.EventHandlerType is the only input, and the agent's result is placed in
            // Response as returned.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse { Response = agent.EventHandlerExists(request.EventHandlerType) });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.GetStatisticsResponse GetStatistics(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.GetStatisticsRequest request)
        {
            // request.Functions is forwarded as a whole. This method does not split it or loop
            // over it, so one agent call handles every requested function.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.GetStatisticsResponse { Response = agent.GetStatistics(request.Functions) });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.GetSmsConfigResponse GetSmsConfig(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.GetSmsConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.GetSmsConfigResponse { Response = agent.GetSmsConfig() });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse DeleteChatSessions(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.DeleteChatSessionsRequest request)
        {
            // request.Ids goes to the agent in a single call with no check here for empty or
            // repeated ids. The response is created empty once the call has returned.
            return Execute(request, agent => { agent.DeleteChatSessions(request.Ids); return new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse ChatSessionsForUser(global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.ChatSessionsForUserRequest request)
        {
            // No user identifier is read from the request. The agent is called with no arguments
            // and its result is returned unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse { Response = agent.ChatSessionsForUser() });
        }
    }
}

/*
 * Exposes customer-service operations over WCF. Each method unpacks its request message and calls
 * the same-named CustomerServiceAgent method inside the inherited Execute helper, then wraps the
 * outcome in the matching response message. Operations take one of two shapes. When the agent call
 * returns a value, that value is assigned to the response's Response property. When the agent call
 * is void, it runs first and an empty response object follows. The class declares no fields, so
 * its operations share no state here and impose no call order; whatever Execute does around each
 * call is inherited from SoWcfService.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfCustomerServiceService: each operation runs on the versioned CustomerServiceAgent.
    /// </summary>
    public class CustomerServiceService : SoWcfService<ZenreTix.Services87.CustomerServiceAgent>, IWcfCustomerServiceService
    {
        /// <summary>
        /// CreateDefaultCustomerCenterConfig reads no request fields. The request object is only
        /// handed to Execute, and the agent's return value becomes Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse CreateDefaultCustomerCenterConfig(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest request)
        {
            // The response is built inside the lambda, so if the agent call throws, no response
            // object is created here and what reaches the caller is decided by Execute.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse { Response = agent.CreateDefaultCustomerCenterConfig() });
        }

        /// <summary>
        /// Passes request.CustomerCenterConfig unchanged to SaveCustomerCenterConfig and sends back
        /// whatever the agent returns in Response, rather than echoing the input.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigResponse SaveCustomerCenterConfig(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigResponse { Response = agent.SaveCustomerCenterConfig(request.CustomerCenterConfig) });
        }

        /// <summary>
        /// The agent's DeleteCustomerCenterConfig returns nothing, so the lambda is a statement
        /// block. It runs the delete first and only then creates an empty
        /// DeleteCustomerCenterConfigResponse, so the empty response exists only after the delete
        /// call has returned.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigResponse DeleteCustomerCenterConfig(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigRequest request)
        {
            return Execute(request, agent => { agent.DeleteCustomerCenterConfig(request.CustomerCenterConfigId); return new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigResponse(); });
        }

        /// <summary>
        /// Like the other CreateDefault operations, CreateDefaultSmsConfig reads nothing from the
        /// request and relays the agent's result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse CreateDefaultSmsConfig(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse { Response = agent.CreateDefaultSmsConfig() });
        }

        /// <summary>
        /// request.SmsConfig is forwarded as-is to SaveSmsConfig, and the agent's return value goes
        /// back in Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse SaveSmsConfig(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveSmsConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse { Response = agent.SaveSmsConfig(request.SmsConfig) });
        }

        /// <summary>
        /// request.ProgramName and request.External are passed positionally to GetProgramUrl, so
        /// their order here must match the agent method's parameter list.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetProgramUrlResponse GetProgramUrl(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetProgramUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetProgramUrlResponse { Response = agent.GetProgramUrl(request.ProgramName, request.External) });
        }

        /// <summary>
        /// request.MailboxId and request.Data go to CreateTicketFromMailData in that order, and the
        /// agent's result is returned in Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataResponse CreateTicketFromMailData(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataResponse { Response = agent.CreateTicketFromMailData(request.MailboxId, request.Data) });
        }

        /// <summary>
        /// Same shape as CreateTicketFromMailData, but the first argument is request.TicketId
        /// instead of a mailbox id.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.AddMessageFromMailDataResponse AddMessageFromMailData(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.AddMessageFromMailDataRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.AddMessageFromMailDataResponse { Response = agent.AddMessageFromMailData(request.TicketId, request.Data) });
        }

        /// <summary>
        /// request.TitleOrId and request.MaxRows are forwarded untouched. No bound is applied to
        /// MaxRows in this layer, so how zero or negative values behave depends on the agent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdResponse FindTicketsByTitleOrId(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdResponse { Response = agent.FindTicketsByTitleOrId(request.TitleOrId, request.MaxRows) });
        }

        /// <summary>
        /// Parameterless read; the lambda uses nothing from the request.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetMailboxesResponse GetMailboxes(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetMailboxesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetMailboxesResponse { Response = agent.GetMailboxes() });
        }

        /// <summary>
        /// Forwards request.SmtpUri, request.From and request.UseStoredPassword to TestSmtpServer
        /// in that order and relays its result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.TestSmtpServerResponse TestSmtpServer(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.TestSmtpServerRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.TestSmtpServerResponse { Response = agent.TestSmtpServer(request.SmtpUri, request.From, request.UseStoredPassword) });
        }

        /// <summary>
        /// GetCustomerServiceStartup takes no arguments, and its result is the only content of the
        /// response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupResponse GetCustomerServiceStartup(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupResponse { Response = agent.GetCustomerServiceStartup() });
        }

        /// <summary>
        /// Looks up by request.CustomerCenterConfigId. Whatever the agent returns for an unknown
        /// id, including null, is placed in Response unchanged.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigResponse GetCustomerCenterConfig(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigResponse { Response = agent.GetCustomerCenterConfig(request.CustomerCenterConfigId) });
        }

        /// <summary>
        /// No filtering or paging happens here; the whole result of GetAllCustomerCenterConfigs is
        /// returned.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse GetAllCustomerCenterConfigs(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse { Response = agent.GetAllCustomerCenterConfigs() });
        }

        /// <summary>
        /// Void agent call: request.CustConfigs goes to SaveAllCustomerCenterConfigs and an empty
        /// response follows, so this operation returns no saved values to the caller.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse SaveAllCustomerCenterConfigs(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest request)
        {
            return Execute(request, agent => { agent.SaveAllCustomerCenterConfigs(request.CustConfigs); return new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse(); });
        }

        /// <summary>
        /// Parameterless check whose agent result is relayed as-is.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse CheckIfCustomizedTemplates(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse { Response = agent.CheckIfCustomizedTemplates() });
        }

        /// <summary>
        /// request.RemoteIp is the only input passed to CreateSession, and the agent's result is
        /// returned in Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateSessionResponse CreateSession(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateSessionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CreateSessionResponse { Response = agent.CreateSession(request.RemoteIp) });
        }

        /// <summary>
        /// RemoveSession takes request.LoginId and returns nothing, so the response is empty once
        /// the agent call completes.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.RemoveSessionResponse RemoveSession(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.RemoveSessionRequest request)
        {
            return Execute(request, agent => { agent.RemoveSession(request.LoginId); return new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.RemoveSessionResponse(); });
        }

        /// <summary>
        /// The agent judges request.CsSessionKey; this layer only relays its answer.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SessionIsValidResponse SessionIsValid(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SessionIsValidRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.SessionIsValidResponse { Response = agent.SessionIsValid(request.CsSessionKey) });
        }

        /// <summary>
        /// Parameterless; relays HasChatNotify's result.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.HasChatNotifyResponse HasChatNotify(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.HasChatNotifyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.HasChatNotifyResponse { Response = agent.HasChatNotify() });
        }

        /// <summary>
        /// request.EncryptedString is passed unchanged to CheckSymmetricEncryption, and no decoding
        /// happens in this layer.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionResponse CheckSymmetricEncryption(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionResponse { Response = agent.CheckSymmetricEncryption(request.EncryptedString) });
        }

        /// <summary>
        /// Void call with request.FeatureToggles; the empty response is created only after the
        /// agent call returns.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse UpdateFeatureToggles(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesRequest request)
        {
            return Execute(request, agent => { agent.UpdateFeatureToggles(request.FeatureToggles); return new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse(); });
        }

        /// <summary>
        /// request.EventHandlerType is forwarded, and the agent's answer is returned in Response.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse EventHandlerExists(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.EventHandlerExistsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse { Response = agent.EventHandlerExists(request.EventHandlerType) });
        }

        /// <summary>
        /// request.EventData is forwarded to ExecuteEventHandlers, and its result is relayed
        /// unchanged.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.ExecuteEventHandlersResponse ExecuteEventHandlers(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.ExecuteEventHandlersRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.ExecuteEventHandlersResponse { Response = agent.ExecuteEventHandlers(request.EventData) });
        }

        /// <summary>
        /// request.Functions is forwarded unchanged to GetStatistics, which decides what is
        /// computed.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetStatisticsResponse GetStatistics(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetStatisticsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetStatisticsResponse { Response = agent.GetStatistics(request.Functions) });
        }

        /// <summary>
        /// Parameterless read, the counterpart of SaveSmsConfig above.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetSmsConfigResponse GetSmsConfig(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetSmsConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.GetSmsConfigResponse { Response = agent.GetSmsConfig() });
        }

        /// <summary>
        /// request.Ids goes to DeleteChatSessions, which returns nothing, so the response is empty.
        /// What an empty or null id list does depends on the agent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse DeleteChatSessions(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteChatSessionsRequest request)
        {
            return Execute(request, agent => { agent.DeleteChatSessions(request.Ids); return new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse(); });
        }

        /// <summary>
        /// Parameterless; ChatSessionsForUser receives no user id from the request.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse ChatSessionsForUser(global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.ChatSessionsForUserRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse { Response = agent.ChatSessionsForUser() });
        }
    }
}

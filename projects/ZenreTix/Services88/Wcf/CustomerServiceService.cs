/*
 * Exposes customer-service operations as service endpoints by forwarding each request to an agent
 * of the base class's type argument. Every public method hands its request and a lambda to the
 * inherited Execute. Execute supplies the agent, and whatever the lambda returns is what the
 * method returns. The lambda reads request fields through its closure, passes them unchanged to
 * exactly one agent method, and wraps the result in the matching response type. Operations whose
 * agent method has no result send back an empty response object instead. This class keeps no state
 * of its own and checks no values.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfCustomerServiceService: each operation runs on the versioned CustomerServiceAgent.
    /// </summary>
    public class CustomerServiceService : SoWcfService<ZenreTix.Services88.CustomerServiceAgent>, IWcfCustomerServiceService
    {
        /// <summary>
        /// Nothing from the request reaches the agent here. The request object is only handed to
        /// Execute, and the default config in Response comes from the agent alone.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse CreateDefaultCustomerCenterConfig(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse { Response = agent.CreateDefaultCustomerCenterConfig() });
        }

        /// <summary>
        /// The config object from the request is passed through as is, so a null or incomplete
        /// value reaches the agent unchecked. Response holds the agent's return value, not the
        /// object that was sent in.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigResponse SaveCustomerCenterConfig(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigResponse { Response = agent.SaveCustomerCenterConfig(request.CustomerCenterConfig) });
        }

        /// <summary>
        /// The agent method has no result, so a statement lambda calls it first and then builds an
        /// empty response. If the agent call throws, the return statement is never reached and no
        /// response object is created.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigResponse DeleteCustomerCenterConfig(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigRequest request)
        {
            return Execute(request, agent => { agent.DeleteCustomerCenterConfig(request.CustomerCenterConfigId); return new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigResponse(); });
        }

        /// <summary>
        /// Like CreateDefaultCustomerCenterConfig, this reads no request field. The agent call
        /// takes no arguments.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultMailboxEntityResponse CreateDefaultMailboxEntity(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultMailboxEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultMailboxEntityResponse { Response = agent.CreateDefaultMailboxEntity() });
        }

        /// <summary>
        /// MailboxEntity is forwarded unchanged. Response carries whatever the agent returns for
        /// it, which is not necessarily the same instance the caller sent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveMailboxEntityResponse SaveMailboxEntity(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveMailboxEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveMailboxEntityResponse { Response = agent.SaveMailboxEntity(request.MailboxEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse CreateDefaultSmsConfig(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse { Response = agent.CreateDefaultSmsConfig() });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse SaveSmsConfig(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSmsConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse { Response = agent.SaveSmsConfig(request.SmsConfig) });
        }

        /// <summary>
        /// Ids is forwarded as a whole in a single agent call, so how an empty or duplicate list is
        /// handled is decided by the agent. The empty response gives the caller no count of removed
        /// sessions.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse DeleteChatSessions(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteChatSessionsRequest request)
        {
            return Execute(request, agent => { agent.DeleteChatSessions(request.Ids); return new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse(); });
        }

        /// <summary>
        /// The lambda reads nothing from the request and the agent call takes no argument. Any user
        /// this refers to is therefore not taken from the request fields.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse ChatSessionsForUser(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.ChatSessionsForUserRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse { Response = agent.ChatSessionsForUser() });
        }

        /// <summary>
        /// FeatureToggles is passed unchanged. The empty response returns nothing about the
        /// resulting toggle state, so a caller that needs that state must fetch it by another
        /// operation.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse UpdateFeatureToggles(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesRequest request)
        {
            return Execute(request, agent => { agent.UpdateFeatureToggles(request.FeatureToggles); return new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse(); });
        }

        /// <summary>
        /// EventHandlerType is the only input, and the agent's answer goes back in Response as is.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse EventHandlerExists(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.EventHandlerExistsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse { Response = agent.EventHandlerExists(request.EventHandlerType) });
        }

        /// <summary>
        /// Only RemoteIp goes to the agent. The value is whatever the client placed in the request;
        /// this method does not read it from the connection.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateSessionResponse CreateSession(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateSessionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateSessionResponse { Response = agent.CreateSession(request.RemoteIp) });
        }

        /// <summary>
        /// Removal is keyed by LoginId, while SessionIsValid below is keyed by CsSessionKey. The
        /// two operations take different identifiers and are not interchangeable.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.RemoveSessionResponse RemoveSession(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.RemoveSessionRequest request)
        {
            return Execute(request, agent => { agent.RemoveSession(request.LoginId); return new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.RemoveSessionResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SessionIsValidResponse SessionIsValid(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SessionIsValidRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SessionIsValidResponse { Response = agent.SessionIsValid(request.CsSessionKey) });
        }

        /// <summary>
        /// Like ChatSessionsForUser, the request carries no field that the agent call uses.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.HasChatNotifyResponse HasChatNotify(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.HasChatNotifyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.HasChatNotifyResponse { Response = agent.HasChatNotify() });
        }

        /// <summary>
        /// EncryptedString is passed through untouched. No decoding or checking happens in this
        /// class, and the agent's result is returned in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionResponse CheckSymmetricEncryption(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionResponse { Response = agent.CheckSymmetricEncryption(request.EncryptedString) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigResponse GetCustomerCenterConfig(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigResponse { Response = agent.GetCustomerCenterConfig(request.CustomerCenterConfigId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse GetAllCustomerCenterConfigs(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse { Response = agent.GetAllCustomerCenterConfigs() });
        }

        /// <summary>
        /// CustConfigs are saved in one agent call. Unlike SaveCustomerCenterConfig, this returns
        /// an empty response, so no saved copies come back to the caller.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse SaveAllCustomerCenterConfigs(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest request)
        {
            return Execute(request, agent => { agent.SaveAllCustomerCenterConfigs(request.CustConfigs); return new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse CheckIfCustomizedTemplates(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse { Response = agent.CheckIfCustomizedTemplates() });
        }

        /// <summary>
        /// The arguments go in the order ProgramName, then External, matching the agent method's
        /// parameters. Both are taken straight from the request.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetProgramUrlResponse GetProgramUrl(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetProgramUrlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetProgramUrlResponse { Response = agent.GetProgramUrl(request.ProgramName, request.External) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetFaqForCustomerResponse GetFaqForCustomer(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetFaqForCustomerRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetFaqForCustomerResponse { Response = agent.GetFaqForCustomer(request.FaqEntryId) });
        }

        /// <summary>
        /// This takes no input. The startup data in Response is produced entirely by the agent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupResponse GetCustomerServiceStartup(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupResponse { Response = agent.GetCustomerServiceStartup() });
        }

        /// <summary>
        /// EventData is handed on unchanged and the agent's result is returned. Which handlers run
        /// is decided by the agent, not here.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.ExecuteEventHandlersResponse ExecuteEventHandlers(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.ExecuteEventHandlersRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.ExecuteEventHandlersResponse { Response = agent.ExecuteEventHandlers(request.EventData) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxesResponse GetMailboxes(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxesResponse { Response = agent.GetMailboxes() });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxEntityResponse GetMailboxEntity(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxEntityResponse { Response = agent.GetMailboxEntity(request.MailboxEntityId) });
        }

        /// <summary>
        /// Four request fields go to the agent in the fixed order ReplyTemplateId, LanguageId,
        /// PersonId, TicketId. If any of these share a type, reordering them would still compile
        /// but would pass ids into the wrong parameters.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetParsedTemplateResponse GetParsedTemplate(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetParsedTemplateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetParsedTemplateResponse { Response = agent.GetParsedTemplate(request.ReplyTemplateId, request.LanguageId, request.PersonId, request.TicketId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSmsConfigResponse GetSmsConfig(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSmsConfigRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSmsConfigResponse { Response = agent.GetSmsConfig() });
        }

        /// <summary>
        /// SmtpUri, From and UseStoredPassword are forwarded in that order. The flag is passed as
        /// given, and this method neither reads nor supplies a password itself.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.TestSmtpServerResponse TestSmtpServer(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.TestSmtpServerRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.TestSmtpServerResponse { Response = agent.TestSmtpServer(request.SmtpUri, request.From, request.UseStoredPassword) });
        }

        /// <summary>
        /// Functions is passed through, and whatever the agent computes for it comes back in
        /// Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetStatisticsResponse GetStatistics(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetStatisticsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetStatisticsResponse { Response = agent.GetStatistics(request.Functions) });
        }

        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSystemTemplateSettingsResponse GetSystemTemplateSettings(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSystemTemplateSettingsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSystemTemplateSettingsResponse { Response = agent.GetSystemTemplateSettings() });
        }

        /// <summary>
        /// SystemTemplateSettings from the request goes to the agent, and the agent's result is
        /// returned. The paired GetSystemTemplateSettings takes no input at all.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSystemTemplateSettingsResponse SaveSystemTemplateSettings(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSystemTemplateSettingsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSystemTemplateSettingsResponse { Response = agent.SaveSystemTemplateSettings(request.SystemTemplateSettings) });
        }

        /// <summary>
        /// MailboxId and Data go to the agent in that order. Building the ticket from the data is
        /// the agent's work, and its result is returned unchanged.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataResponse CreateTicketFromMailData(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataResponse { Response = agent.CreateTicketFromMailData(request.MailboxId, request.Data) });
        }

        /// <summary>
        /// This has the same shape as CreateTicketFromMailData but is keyed by TicketId instead of
        /// MailboxId. Data is forwarded untouched.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.AddMessageFromMailDataResponse AddMessageFromMailData(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.AddMessageFromMailDataRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.AddMessageFromMailDataResponse { Response = agent.AddMessageFromMailData(request.TicketId, request.Data) });
        }

        /// <summary>
        /// TitleOrId and MaxRows are forwarded as given. This class applies no default or bound to
        /// MaxRows, so zero or negative values reach the agent unchanged.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdResponse FindTicketsByTitleOrId(global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdResponse { Response = agent.FindTicketsByTitleOrId(request.TitleOrId, request.MaxRows) });
        }
    }
}

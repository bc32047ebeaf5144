using WcfCustomerServiceService = ZenreTix.Services88.Wcf.WcfCustomerServiceService;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services88.Converters;
    using ZenreTix.Services88.Wcf;
    using ServicesData = ZenreTix.Data;
    using System;

    /// <summary>
    /// The attribute pairs this proxy with ICustomerServiceAgent and
    /// ServiceAgentVersion.Services88. The namespace, the Services88 converters and the Wcf request
    /// types all carry the same version, so a version change has to touch all of them together.
    /// </summary>
    [AgentRemote(typeof(ICustomerServiceAgent), ServiceAgentVersion.Services88)]
    public class CustomerServiceAgentWcfProxy : SoWcfClient<IWcfCustomerServiceService>, ICustomerServiceAgent
    {
        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.CreateDefaultCustomerCenterConfig().
        /// <para>CreateDefaultCustomerCenterConfig - Creates a customer center config to be used when a new customer center is created.</para>
        /// </summary>
        public CustomerCenterConfig CreateDefaultCustomerCenterConfig()
        {
            // Every method here follows one shape. The first delegate fills in the request object.
            // The second delegate sends that request through the service contract. The result's
            // Response is then converted back to the local type. Here the fill delegate is empty,
            // so the request goes out with only its default field values.
            return CustomerCenterConfigConverter.FromServices88(
                Execute<WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest, WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse>(
                    delegate (WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest request)
                    {
                    },
                    (service, request) => service.CreateDefaultCustomerCenterConfig(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.SaveCustomerCenterConfig().
        /// <para>SaveCustomerCenterConfig - Saves the customer center configuration.</para>
        /// </summary>
        /// <param name="customerCenterConfig">The customer center configuration.</param>
        public CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig)
        {
            // The saved config is read back from the response and converted. Callers should use
            // the returned object, since the server's copy may differ from the one that was passed
            // in.
            return CustomerCenterConfigConverter.FromServices88(
                Execute<WcfCustomerServiceService.SaveCustomerCenterConfigRequest, WcfCustomerServiceService.SaveCustomerCenterConfigResponse>(
                    delegate (WcfCustomerServiceService.SaveCustomerCenterConfigRequest request)
                    { request.CustomerCenterConfig = CustomerCenterConfigConverter.ToServices88(customerCenterConfig); },
                    (service, request) => service.SaveCustomerCenterConfig(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.DeleteCustomerCenterConfig().
        /// <para>DeleteCustomerCenterConfig - Deletes a customer center.</para>
        /// </summary>
        /// <param name="customerCenterConfigId">The customer center config identifier.</param>
        public void DeleteCustomerCenterConfig(int customerCenterConfigId)
        {
            // Nothing from the response is read, so the method returns no data about the delete.
            Execute<WcfCustomerServiceService.DeleteCustomerCenterConfigRequest, WcfCustomerServiceService.DeleteCustomerCenterConfigResponse>(
                delegate (WcfCustomerServiceService.DeleteCustomerCenterConfigRequest request)
                { request.CustomerCenterConfigId = customerCenterConfigId; },
                (service, request) => service.DeleteCustomerCenterConfig(request));
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.CreateDefaultMailboxEntity().
        /// <para>CreateDefaultMailboxEntity - Creates a mailbox entity to be used when a new mailbox is created.</para>
        /// </summary>
        public MailboxEntity CreateDefaultMailboxEntity()
        {
            // Like the other CreateDefault calls, this sends an empty request. The default entity
            // is built from the response alone.
            return MailboxEntityConverter.FromServices88(
                Execute<WcfCustomerServiceService.CreateDefaultMailboxEntityRequest, WcfCustomerServiceService.CreateDefaultMailboxEntityResponse>(
                    delegate (WcfCustomerServiceService.CreateDefaultMailboxEntityRequest request)
                    {
                    },
                    (service, request) => service.CreateDefaultMailboxEntity(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.SaveMailboxEntity().
        /// <para>SaveMailboxEntity - Saves the mailbox entity.</para>
        /// </summary>
        /// <param name="mailboxEntity">The mailbox entity.</param>
        public MailboxEntity SaveMailboxEntity(MailboxEntity mailboxEntity)
        {
            // The argument is converted to the Services88 form before sending. The returned entity
            // comes from the response, not from the argument.
            return MailboxEntityConverter.FromServices88(
                Execute<WcfCustomerServiceService.SaveMailboxEntityRequest, WcfCustomerServiceService.SaveMailboxEntityResponse>(
                    delegate (WcfCustomerServiceService.SaveMailboxEntityRequest request)
                    { request.MailboxEntity = MailboxEntityConverter.ToServices88(mailboxEntity); },
                    (service, request) => service.SaveMailboxEntity(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.CreateDefaultSmsConfig().
        /// <para>CreateDefaultSmsConfig - Creates a SMS config to be used when a new customer center is created.</para>
        /// </summary>
        public SmsConfig CreateDefaultSmsConfig()
        {
            // This is an empty request. The default SMS config is whatever the service returns.
            return SmsConfigConverter.FromServices88(
                Execute<WcfCustomerServiceService.CreateDefaultSmsConfigRequest, WcfCustomerServiceService.CreateDefaultSmsConfigResponse>(
                    delegate (WcfCustomerServiceService.CreateDefaultSmsConfigRequest request)
                    {
                    },
                    (service, request) => service.CreateDefaultSmsConfig(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.SaveSmsConfig().
        /// <para>SaveSmsConfig - Saves the SMS configuration.</para>
        /// </summary>
        /// <param name="smsConfig">The smsConfiguration.</param>
        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            // As with the other Save methods, the caller gets back the converted response and not
            // its own object.
            return SmsConfigConverter.FromServices88(
                Execute<WcfCustomerServiceService.SaveSmsConfigRequest, WcfCustomerServiceService.SaveSmsConfigResponse>(
                    delegate (WcfCustomerServiceService.SaveSmsConfigRequest request)
                    { request.SmsConfig = SmsConfigConverter.ToServices88(smsConfig); },
                    (service, request) => service.SaveSmsConfig(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.DeleteChatSessions().
        /// <para>DeleteChatSessions - Deletes the chat session with the specified ids.</para>
        /// </summary>
        /// <param name="ids">The chat session ids</param>
        public void DeleteChatSessions(int[] ids)
        {
            // The id array is assigned directly, with no converter, unlike the entity arguments in
            // this class. The same array reference is placed on the request.
            Execute<WcfCustomerServiceService.DeleteChatSessionsRequest, WcfCustomerServiceService.DeleteChatSessionsResponse>(
                delegate (WcfCustomerServiceService.DeleteChatSessionsRequest request)
                { request.Ids = ids; },
                (service, request) => service.DeleteChatSessions(request));
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.ChatSessionsForUser().
        /// <para>ChatSessionsForUser - Gets a list of chat sessions for the current CRM user.</para>
        /// </summary>
        public ChatSession[] ChatSessionsForUser()
        {
            // The request carries no user id. The list is scoped by the service's notion of the
            // current user, not by anything set here.
            return ChatSessionConverter.FromServices88(
                Execute<WcfCustomerServiceService.ChatSessionsForUserRequest, WcfCustomerServiceService.ChatSessionsForUserResponse>(
                    delegate (WcfCustomerServiceService.ChatSessionsForUserRequest request)
                    {
                    },
                    (service, request) => service.ChatSessionsForUser(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.UpdateFeatureToggles().
        /// <para>UpdateFeatureToggles - Updates feature toggles</para>
        /// </summary>
        /// <param name="featureToggles">Updated values for a list of feature toggles.</param>
        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            // Toggles are converted to the Services88 form, and no response data is used.
            Execute<WcfCustomerServiceService.UpdateFeatureTogglesRequest, WcfCustomerServiceService.UpdateFeatureTogglesResponse>(
                delegate (WcfCustomerServiceService.UpdateFeatureTogglesRequest request)
                { request.FeatureToggles = CsFeatureToggleConverter.ToServices88(featureToggles); },
                (service, request) => service.UpdateFeatureToggles(request));
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.EventHandlerExists().
        /// <para>EventHandlerExists - Checks if any event handlers are registered for the specified event handler type.</para>
        /// </summary>
        /// <param name="eventHandlerType">Type of the event handler.</param>
        public bool EventHandlerExists(ServicesData.EventHandlerType eventHandlerType)
        {
            // The enum is converted before sending, because the local and Services88 enum types
            // are distinct. The bool Response is returned directly without any converter.
            return
                Execute<WcfCustomerServiceService.EventHandlerExistsRequest, WcfCustomerServiceService.EventHandlerExistsResponse>(
                    delegate (WcfCustomerServiceService.EventHandlerExistsRequest request)
                    { request.EventHandlerType = EventHandlerTypeConverter.ToServices88(eventHandlerType); },
                    (service, request) => service.EventHandlerExists(request)).Response;
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.CreateSession().
        /// <para>CreateSession - Creates a session for a user and returns a session key.</para>
        /// </summary>
        /// <param name="remoteIp">The remote ip.</param>
        public CsSessionKey CreateSession(string remoteIp)
        {
            // The remote IP string is passed unchanged. The session key comes back through
            // CsSessionKeyConverter.
            return CsSessionKeyConverter.FromServices88(
                Execute<WcfCustomerServiceService.CreateSessionRequest, WcfCustomerServiceService.CreateSessionResponse>(
                    delegate (WcfCustomerServiceService.CreateSessionRequest request)
                    { request.RemoteIp = remoteIp; },
                    (service, request) => service.CreateSession(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.RemoveSession().
        /// <para>RemoveSession - Removes the specified CS session.</para>
        /// </summary>
        /// <param name="loginId">The login id.</param>
        public void RemoveSession(int loginId)
        {
            // Only the login id is sent, and the response is not read.
            Execute<WcfCustomerServiceService.RemoveSessionRequest, WcfCustomerServiceService.RemoveSessionResponse>(
                delegate (WcfCustomerServiceService.RemoveSessionRequest request)
                { request.LoginId = loginId; },
                (service, request) => service.RemoveSession(request));
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.SessionIsValid().
        /// <para>SessionIsValid - Verifies that the CS session is still valid.</para>
        /// </summary>
        /// <param name="csSessionKey">The cs session key.</param>
        public bool SessionIsValid(System.String csSessionKey)
        {
            // The key string and the bool result both cross without conversion.
            return
                Execute<WcfCustomerServiceService.SessionIsValidRequest, WcfCustomerServiceService.SessionIsValidResponse>(
                    delegate (WcfCustomerServiceService.SessionIsValidRequest request)
                    { request.CsSessionKey = csSessionKey; },
                    (service, request) => service.SessionIsValid(request)).Response;
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.HasChatNotify().
        /// <para>HasChatNotify - Determines if Chat should notify someone.</para>
        /// </summary>
        public bool HasChatNotify()
        {
            // This is an empty request, and the bool Response is returned as is.
            return
                Execute<WcfCustomerServiceService.HasChatNotifyRequest, WcfCustomerServiceService.HasChatNotifyResponse>(
                    delegate (WcfCustomerServiceService.HasChatNotifyRequest request)
                    {
                    },
                    (service, request) => service.HasChatNotify(request)).Response;
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.CheckSymmetricEncryption().
        /// <para>CheckSymmetricEncryption - Set a string encrypted with the deprecated symmetric key pair as expectation to be decrypted.</para>
        /// </summary>
        /// <param name="encryptedString">The encrypted string.</param>
        public System.String CheckSymmetricEncryption(System.String encryptedString)
        {
            // Both the input string and the returned string cross unchanged, with no converter on
            // either side.
            return
                Execute<WcfCustomerServiceService.CheckSymmetricEncryptionRequest, WcfCustomerServiceService.CheckSymmetricEncryptionResponse>(
                    delegate (WcfCustomerServiceService.CheckSymmetricEncryptionRequest request)
                    { request.EncryptedString = encryptedString; },
                    (service, request) => service.CheckSymmetricEncryption(request)).Response;
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetCustomerCenterConfig().
        /// <para>GetCustomerCenterConfig - Gets a customer center configuration.</para>
        /// </summary>
        /// <param name="customerCenterConfigId">The customer center config identifier.</param>
        public CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId)
        {
            // Only the id is set on the request. The config is converted from the response.
            return CustomerCenterConfigConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetCustomerCenterConfigRequest, WcfCustomerServiceService.GetCustomerCenterConfigResponse>(
                    delegate (WcfCustomerServiceService.GetCustomerCenterConfigRequest request)
                    { request.CustomerCenterConfigId = customerCenterConfigId; },
                    (service, request) => service.GetCustomerCenterConfig(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetAllCustomerCenterConfigs().
        /// <para>GetAllCustomerCenterConfigs - Gets all customer center configurations.</para>
        /// </summary>
        public CustomerCenterConfig[] GetAllCustomerCenterConfigs()
        {
            // The array overload of FromServices88 converts the whole set of configs returned.
            return CustomerCenterConfigConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest, WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse>(
                    delegate (WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest request)
                    {
                    },
                    (service, request) => service.GetAllCustomerCenterConfigs(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.SaveAllCustomerCenterConfigs().
        /// <para>SaveAllCustomerCenterConfigs - Saves multiple customer center configurations in one transaction, to enable sync to secondary.</para>
        /// </summary>
        /// <param name="custConfigs">Values for the customer center configs to update.</param>
        public void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs)
        {
            // The array overload of ToServices88 converts every config into one request, so they
            // are sent in a single call. No response data is returned to the caller.
            Execute<WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest, WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse>(
                delegate (WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest request)
                { request.CustConfigs = CustomerCenterConfigConverter.ToServices88(custConfigs); },
                (service, request) => service.SaveAllCustomerCenterConfigs(request));
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.CheckIfCustomizedTemplates().
        /// <para>CheckIfCustomizedTemplates - Checks through the filesystem in the place where templates should be stored if any customization has been done.</para>
        /// </summary>
        public System.Boolean CheckIfCustomizedTemplates()
        {
            // This is an empty request. The bool Response is returned directly.
            return
                Execute<WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest, WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse>(
                    delegate (WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest request)
                    {
                    },
                    (service, request) => service.CheckIfCustomizedTemplates(request)).Response;
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetProgramUrl().
        /// <para>GetProgramUrl - Gets the program url for the specified program name.</para>
        /// </summary>
        /// <param name="programName">Name of the program.</param>
        /// <param name="external">Should the url be external(visible outside the corporate network)?</param>
        public System.String GetProgramUrl(System.String programName, System.Boolean external)
        {
            // Both fields are set before the request is sent, and the order in which they are
            // assigned does not matter.
            return
                Execute<WcfCustomerServiceService.GetProgramUrlRequest, WcfCustomerServiceService.GetProgramUrlResponse>(
                    delegate (WcfCustomerServiceService.GetProgramUrlRequest request)
                    { request.ProgramName = programName;
                          // The external flag chooses which form of url the service returns.
                          request.External = external;
                        },
                    (service, request) => service.GetProgramUrl(request)).Response;
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetFaqForCustomer().
        /// <para>GetFaqForCustomer - Gets faq content for a specified faq entry</para>
        /// </summary>
        /// <param name="faqEntryId">Faq entry</param>
        public System.String GetFaqForCustomer(System.Int32 faqEntryId)
        {
            // Only the entry id is sent. The string response is returned unconverted.
            return
                Execute<WcfCustomerServiceService.GetFaqForCustomerRequest, WcfCustomerServiceService.GetFaqForCustomerResponse>(
                    delegate (WcfCustomerServiceService.GetFaqForCustomerRequest request)
                    { request.FaqEntryId = faqEntryId; },
                    (service, request) => service.GetFaqForCustomer(request)).Response;
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetCustomerServiceStartup().
        /// </summary>
        public CustomerServiceStartup GetCustomerServiceStartup()
        {
            // This is an empty request. The startup data is built from the converted response
            // only.
            return CustomerServiceStartupConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetCustomerServiceStartupRequest, WcfCustomerServiceService.GetCustomerServiceStartupResponse>(
                    delegate (WcfCustomerServiceService.GetCustomerServiceStartupRequest request)
                    {
                    },
                    (service, request) => service.GetCustomerServiceStartup(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.ExecuteEventHandlers().
        /// <para>ExecuteEventHandlers - Executes event handlers of specific type</para>
        /// </summary>
        /// <param name="eventData">Event data to process.</param>
        public EventData ExecuteEventHandlers(EventData eventData)
        {
            // The event data is converted out and the response is converted back. The returned
            // object is the service's result, not the argument.
            return EventDataConverter.FromServices88(
                Execute<WcfCustomerServiceService.ExecuteEventHandlersRequest, WcfCustomerServiceService.ExecuteEventHandlersResponse>(
                    delegate (WcfCustomerServiceService.ExecuteEventHandlersRequest request)
                    { request.EventData = EventDataConverter.ToServices88(eventData); },
                    (service, request) => service.ExecuteEventHandlers(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetMailboxes().
        /// <para>GetMailboxes - Gets all mailboxes</para>
        /// </summary>
        public Mailbox[] GetMailboxes()
        {
            // This is an empty request. The array overload of MailboxConverter converts the full
            // list.
            return MailboxConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetMailboxesRequest, WcfCustomerServiceService.GetMailboxesResponse>(
                    delegate (WcfCustomerServiceService.GetMailboxesRequest request)
                    {
                    },
                    (service, request) => service.GetMailboxes(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetMailboxEntity().
        /// <para>GetMailboxEntity - Gets the mailbox entity.</para>
        /// </summary>
        /// <param name="mailboxEntityId">The mailbox entity identifier.</param>
        public MailboxEntity GetMailboxEntity(int mailboxEntityId)
        {
            // Only the id is set on the request. The entity is converted from the response.
            return MailboxEntityConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetMailboxEntityRequest, WcfCustomerServiceService.GetMailboxEntityResponse>(
                    delegate (WcfCustomerServiceService.GetMailboxEntityRequest request)
                    { request.MailboxEntityId = mailboxEntityId; },
                    (service, request) => service.GetMailboxEntity(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetParsedTemplate().
        /// <para>GetParsedTemplate - Parses a template with a particular language, person and ticket.</para>
        /// </summary>
        /// <param name="replyTemplateId">The reply template id.</param>
        /// <param name="languageId">The language id.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="ticketId">The ticket id.</param>
        public ReplyTemplateParsed GetParsedTemplate(int replyTemplateId, int languageId, int personId, int ticketId)
        {
            // All four arguments are ints, so the compiler will not catch a mix-up. Each one must
            // go to its matching request field by name, or the service will parse the wrong
            // template, language, person or ticket.
            return ReplyTemplateParsedConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetParsedTemplateRequest, WcfCustomerServiceService.GetParsedTemplateResponse>(
                    delegate (WcfCustomerServiceService.GetParsedTemplateRequest request)
                    {
                        // The reply template id selects the template. The other three fields
                        // supply the context it is parsed with.
                        request.ReplyTemplateId = replyTemplateId;
                          request.LanguageId = languageId;
                          request.PersonId = personId;
                          request.TicketId = ticketId;
                        },
                    (service, request) => service.GetParsedTemplate(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetSmsConfig().
        /// <para>GetSmsConfig - Gets Sms configuration.</para>
        /// </summary>
        public SmsConfig GetSmsConfig()
        {
            // This is an empty request. The SMS config comes from the converted response.
            return SmsConfigConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetSmsConfigRequest, WcfCustomerServiceService.GetSmsConfigResponse>(
                    delegate (WcfCustomerServiceService.GetSmsConfigRequest request)
                    {
                    },
                    (service, request) => service.GetSmsConfig(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.TestSmtpServer().
        /// <para>TestSmtpServer - Tests an SMTP server</para>
        /// </summary>
        /// <param name="smtpUri">Smtp uri</param>
        /// <param name="from">From e-mail address for inbound mailbox</param>
        /// <param name="useStoredPassword">True to use stored password, false to send a dummy password.</param>
        public SmtpTestResult TestSmtpServer(System.String smtpUri, System.String from, System.Boolean useStoredPassword)
        {
            // All three values are copied onto the request unchanged, before it is sent.
            return SmtpTestResultConverter.FromServices88(
                Execute<WcfCustomerServiceService.TestSmtpServerRequest, WcfCustomerServiceService.TestSmtpServerResponse>(
                    delegate (WcfCustomerServiceService.TestSmtpServerRequest request)
                    { request.SmtpUri = smtpUri;
                          // The from address is passed as given, with no validation here.
                          request.From = from;
                          // When this is false, the service is expected to use a dummy password in
                          // place of the stored one.
                          request.UseStoredPassword = useStoredPassword;
                        },
                    (service, request) => service.TestSmtpServer(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetStatistics().
        /// <para>GetStatistics - Gets the statistics for the specified panels.</para>
        /// </summary>
        /// <param name="functions">The functions.</param>
        public StatisticsDataSet[] GetStatistics(ServicesData.StatusScreenPanelType[] functions)
        {
            // The panel types are converted as an array to the Services88 enum. Each result set
            // comes back through the array overload of StatisticsDataSetConverter.
            return StatisticsDataSetConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetStatisticsRequest, WcfCustomerServiceService.GetStatisticsResponse>(
                    delegate (WcfCustomerServiceService.GetStatisticsRequest request)
                    { request.Functions = StatusScreenPanelTypeConverter.ToServices88(functions); },
                    (service, request) => service.GetStatistics(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.GetSystemTemplateSettings().
        /// <para>GetSystemTemplateSettings - Gets system template settings</para>
        /// </summary>
        public SystemTemplateSettings GetSystemTemplateSettings()
        {
            // This is an empty request. The settings come from the converted response.
            return SystemTemplateSettingsConverter.FromServices88(
                Execute<WcfCustomerServiceService.GetSystemTemplateSettingsRequest, WcfCustomerServiceService.GetSystemTemplateSettingsResponse>(
                    delegate (WcfCustomerServiceService.GetSystemTemplateSettingsRequest request)
                    {
                    },
                    (service, request) => service.GetSystemTemplateSettings(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.SaveSystemTemplateSettings().
        /// <para>SaveSystemTemplateSettings - Saves the system template settings.</para>
        /// </summary>
        /// <param name="systemTemplateSettings">The system template settings.</param>
        public SystemTemplateSettings SaveSystemTemplateSettings(SystemTemplateSettings systemTemplateSettings)
        {
            // The settings are converted before sending. The caller receives the response copy
            // rather than its own object.
            return SystemTemplateSettingsConverter.FromServices88(
                Execute<WcfCustomerServiceService.SaveSystemTemplateSettingsRequest, WcfCustomerServiceService.SaveSystemTemplateSettingsResponse>(
                    delegate (WcfCustomerServiceService.SaveSystemTemplateSettingsRequest request)
                    { request.SystemTemplateSettings = SystemTemplateSettingsConverter.ToServices88(systemTemplateSettings); },
                    (service, request) => service.SaveSystemTemplateSettings(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.CreateTicketFromMailData().
        /// <para>CreateTicketFromMailData - Creates a ticket from a MIME string that has been retrieved from a mail server.</para>
        /// </summary>
        /// <param name="mailboxId">The mailbox identifier.</param>
        /// <param name="data">The data.</param>
        public TicketInfo CreateTicketFromMailData(int mailboxId, System.String data)
        {
            // The first argument is a mailbox id, not a ticket id. AddMessageFromMailData below
            // has the same signature shape but sends a ticket id instead. Keep the two apart when
            // changing either one.
            return TicketInfoConverter.FromServices88(
                Execute<WcfCustomerServiceService.CreateTicketFromMailDataRequest, WcfCustomerServiceService.CreateTicketFromMailDataResponse>(
                    delegate (WcfCustomerServiceService.CreateTicketFromMailDataRequest request)
                    { request.MailboxId = mailboxId;
                          // The MIME data is sent as the raw string, with no conversion or checks
                          // on this side.
                          request.Data = data;
                        },
                    (service, request) => service.CreateTicketFromMailData(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.AddMessageFromMailData().
        /// <para>AddMessageFromMailData - Adds a reply to a ticket from a MIME string that has been retrieved from a mail server.</para>
        /// </summary>
        /// <param name="ticketId">The ticket id.</param>
        /// <param name="data">The data.</param>
        public TicketInfo AddMessageFromMailData(int ticketId, System.String data)
        {
            // Both arguments here are the same types as in CreateTicketFromMailData. This one sets
            // TicketId, so the reply is added to an existing ticket rather than creating a new
            // one.
            return TicketInfoConverter.FromServices88(
                Execute<WcfCustomerServiceService.AddMessageFromMailDataRequest, WcfCustomerServiceService.AddMessageFromMailDataResponse>(
                    delegate (WcfCustomerServiceService.AddMessageFromMailDataRequest request)
                    { request.TicketId = ticketId;
                          // The MIME text goes out unchanged, just as it does when a ticket is
                          // created.
                          request.Data = data;
                        },
                    (service, request) => service.AddMessageFromMailData(request)).Response);
        }

        /// <summary>
        /// Forwards the call to ICustomerServiceAgent.FindTicketsByTitleOrId().
        /// <para>FindTicketsByTitleOrId - Finds tickets by a full or partial match on its title and/or an exact match on its id.</para>
        /// </summary>
        /// <param name="titleOrId">The title or id.</param>
        /// <param name="maxRows">The max rows.</param>
        public TicketInfo[] FindTicketsByTitleOrId(System.String titleOrId, System.Int32 maxRows)
        {
            // The search text and the row limit go out as given. No trimming, range check or
            // default for maxRows is applied here.
            return TicketInfoConverter.FromServices88(
                Execute<WcfCustomerServiceService.FindTicketsByTitleOrIdRequest, WcfCustomerServiceService.FindTicketsByTitleOrIdResponse>(
                    delegate (WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request)
                    { request.TitleOrId = titleOrId;
                          // maxRows is copied as is, so zero or negative values reach the service
                          // unchanged.
                          request.MaxRows = maxRows;
                        },
                    (service, request) => service.FindTicketsByTitleOrId(request)).Response);
        }
    }
}

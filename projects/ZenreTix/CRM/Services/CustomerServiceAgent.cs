/*
 * Provides customer-service operations. These include customer center configs, mailboxes, SMS
 * config, chat sessions, feature toggles, event handlers, customer session keys, templates,
 * program URLs, FAQ text, statistics, SMTP tests, and tickets built from mail data. Each method is
 * a single forward to the same-named InnerAgent method from AgentBase<ICustomerServiceAgent>, with
 * the result returned as is. No state, checks or call ordering are added here.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Data;
    using ZenreTix.Services;

    public class CustomerServiceAgent : AgentBase<ICustomerServiceAgent>, ICustomerServiceAgent
    {
        public CustomerCenterConfig CreateDefaultCustomerCenterConfig()
        {
            return InnerAgent.CreateDefaultCustomerCenterConfig();
        }
        public CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig)
        {
            return InnerAgent.SaveCustomerCenterConfig(customerCenterConfig);
        }
        public void DeleteCustomerCenterConfig(int customerCenterConfigId)
        {
            InnerAgent.DeleteCustomerCenterConfig(customerCenterConfigId);
        }
        public MailboxEntity CreateDefaultMailboxEntity()
        {
            return InnerAgent.CreateDefaultMailboxEntity();
        }
        public MailboxEntity SaveMailboxEntity(MailboxEntity mailboxEntity)
        {
            return InnerAgent.SaveMailboxEntity(mailboxEntity);
        }
        public SmsConfig CreateDefaultSmsConfig()
        {
            return InnerAgent.CreateDefaultSmsConfig();
        }
        public SmsConfig SaveSmsConfig(SmsConfig smsConfig)
        {
            return InnerAgent.SaveSmsConfig(smsConfig);
        }
        /// <summary>
        /// Bulk delete by id array. A null or empty array is not checked in this class.
        /// </summary>
        public void DeleteChatSessions(int[] ids)
        {
            InnerAgent.DeleteChatSessions(ids);
        }
        public ChatSession[] ChatSessionsForUser()
        {
            return InnerAgent.ChatSessionsForUser();
        }
        public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles)
        {
            InnerAgent.UpdateFeatureToggles(featureToggles);
        }
        public bool EventHandlerExists(EventHandlerType eventHandlerType)
        {
            return InnerAgent.EventHandlerExists(eventHandlerType);
        }
        /// <summary>
        /// The remote IP string is forwarded as given, and the CsSessionKey comes straight back
        /// from the inner agent.
        /// </summary>
        public CsSessionKey CreateSession(string remoteIp)
        {
            return InnerAgent.CreateSession(remoteIp);
        }
        /// <summary>
        /// Removes a session by login id, while SessionIsValid below takes the session key string.
        /// The two calls identify a session in different ways.
        /// </summary>
        public void RemoveSession(int loginId)
        {
            InnerAgent.RemoveSession(loginId);
        }
        public bool SessionIsValid(string csSessionKey)
        {
            return InnerAgent.SessionIsValid(csSessionKey);
        }
        public bool HasChatNotify()
        {
            return InnerAgent.HasChatNotify();
        }
        /// <summary>
        /// The encrypted string is handed over untouched, and whatever string the inner agent
        /// returns is passed back.
        /// </summary>
        public string CheckSymmetricEncryption(string encryptedString)
        {
            return InnerAgent.CheckSymmetricEncryption(encryptedString);
        }
        public CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId)
        {
            return InnerAgent.GetCustomerCenterConfig(customerCenterConfigId);
        }
        public CustomerCenterConfig[] GetAllCustomerCenterConfigs()
        {
            return InnerAgent.GetAllCustomerCenterConfigs();
        }
        /// <summary>
        /// Saves the whole array in one forward. This class does not iterate over the array or
        /// validate its elements.
        /// </summary>
        public void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs)
        {
            InnerAgent.SaveAllCustomerCenterConfigs(custConfigs);
        }
        public bool CheckIfCustomizedTemplates()
        {
            return InnerAgent.CheckIfCustomizedTemplates();
        }
        /// <summary>
        /// The external flag is passed through to the inner agent, which chooses the URL form.
        /// </summary>
        public string GetProgramUrl(string programName, bool external)
        {
            return InnerAgent.GetProgramUrl(programName, external);
        }
        public string GetFaqForCustomer(int faqEntryId)
        {
            return InnerAgent.GetFaqForCustomer(faqEntryId);
        }
        public CustomerServiceStartup GetCustomerServiceStartup()
        {
            return InnerAgent.GetCustomerServiceStartup();
        }
        public EventData ExecuteEventHandlers(EventData eventData)
        {
            return InnerAgent.ExecuteEventHandlers(eventData);
        }
        public Mailbox[] GetMailboxes()
        {
            return InnerAgent.GetMailboxes();
        }
        public MailboxEntity GetMailboxEntity(int mailboxEntityId)
        {
            return InnerAgent.GetMailboxEntity(mailboxEntityId);
        }
        /// <summary>
        /// Four ids select the template, language, person and ticket for parsing. None of them is
        /// range-checked here.
        /// </summary>
        public ReplyTemplateParsed GetParsedTemplate(int replyTemplateId, int languageId, int personId, int ticketId)
        {
            return InnerAgent.GetParsedTemplate(replyTemplateId, languageId, personId, ticketId);
        }
        public SmsConfig GetSmsConfig()
        {
            return InnerAgent.GetSmsConfig();
        }
        /// <summary>
        /// The SMTP URI, the from address and the stored-password flag go to the inner agent
        /// unchanged, and its test result is returned.
        /// </summary>
        public SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword)
        {
            return InnerAgent.TestSmtpServer(smtpUri, from, useStoredPassword);
        }
        public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions)
        {
            return InnerAgent.GetStatistics(functions);
        }
        public SystemTemplateSettings GetSystemTemplateSettings()
        {
            return InnerAgent.GetSystemTemplateSettings();
        }
        public SystemTemplateSettings SaveSystemTemplateSettings(SystemTemplateSettings systemTemplateSettings)
        {
            return InnerAgent.SaveSystemTemplateSettings(systemTemplateSettings);
        }
        /// <summary>
        /// The raw mail data string goes to the inner agent unparsed, together with the mailbox id.
        /// The resulting TicketInfo comes back as is.
        /// </summary>
        public TicketInfo CreateTicketFromMailData(int mailboxId, string data)
        {
            return InnerAgent.CreateTicketFromMailData(mailboxId, data);
        }
        public TicketInfo AddMessageFromMailData(int ticketId, string data)
        {
            return InnerAgent.AddMessageFromMailData(ticketId, data);
        }
        /// <summary>
        /// The search text and maxRows pass through unchecked, so a zero or negative row limit
        /// reaches the inner agent as given.
        /// </summary>
        public TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows)
        {
            return InnerAgent.FindTicketsByTitleOrId(titleOrId, maxRows);
        }
    }
}

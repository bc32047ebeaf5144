/*
 * Contract, derived from IAgent, for customer service configuration, mailboxes, SMS settings,
 * sessions, event handlers, templates, statistics and tickets. CustomerCenterConfig, MailboxEntity
 * and SmsConfig each have create-default and save members, but only CustomerCenterConfig has a
 * delete. SmsConfig is read with no id argument. Tickets can be created, or given a new message,
 * from raw mail data strings.
 */
namespace ZenreTix.Services88
{
  [Agent("CustomerService Agent", "Interface for the CustomerService Agent. Agent used for Customer Service methods")]
  public interface ICustomerServiceAgent : IAgent
  {
    CustomerCenterConfig CreateDefaultCustomerCenterConfig();

    CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig);

    void DeleteCustomerCenterConfig(int customerCenterConfigId);

    MailboxEntity CreateDefaultMailboxEntity();

    MailboxEntity SaveMailboxEntity(MailboxEntity mailboxEntity);

    SmsConfig CreateDefaultSmsConfig();

    SmsConfig SaveSmsConfig(SmsConfig smsConfig);

    void DeleteChatSessions(int[] ids);

    ChatSession[] ChatSessionsForUser();

    void UpdateFeatureToggles(CsFeatureToggle[] featureToggles);

    bool EventHandlerExists(EventHandlerType eventHandlerType);

    /// <summary>
    /// A session made from a remote IP comes back as a CsSessionKey. It is checked later through a
    /// string key and removed through an int login id, so the three members do not share one key
    /// type.
    /// </summary>
    CsSessionKey CreateSession(string remoteIp);

    void RemoveSession(int loginId);

    bool SessionIsValid(string csSessionKey);

    bool HasChatNotify();

    string CheckSymmetricEncryption(string encryptedString);

    CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId);

    CustomerCenterConfig[] GetAllCustomerCenterConfigs();

    void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs);

    bool CheckIfCustomizedTemplates();

    string GetProgramUrl(string programName, bool external);

    string GetFaqForCustomer(int faqEntryId);

    CustomerServiceStartup GetCustomerServiceStartup();

    EventData ExecuteEventHandlers(EventData eventData);

    Mailbox[] GetMailboxes();

    MailboxEntity GetMailboxEntity(int mailboxEntityId);

    ReplyTemplateParsed GetParsedTemplate(int replyTemplateId, int languageId, int personId, int ticketId);

    SmsConfig GetSmsConfig();

    SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword);

    StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions);

    SystemTemplateSettings GetSystemTemplateSettings();

    SystemTemplateSettings SaveSystemTemplateSettings(SystemTemplateSettings systemTemplateSettings);

    TicketInfo CreateTicketFromMailData(int mailboxId, string data);

    TicketInfo AddMessageFromMailData(int ticketId, string data);

    /// <summary>
    /// One string carries either a title or an id, and an int caps how many rows are returned.
    /// </summary>
    TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows);
  }
}

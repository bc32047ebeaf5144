namespace ZenreTix.Services87
{
    [Agent("CustomerService Agent", "Interface for the CustomerService Agent. Agent used for Customer Service methods")]
    public interface ICustomerServiceAgent : IAgent
    {
        ZenreTix.Services87.CustomerCenterConfig CreateDefaultCustomerCenterConfig();
        ZenreTix.Services87.CustomerCenterConfig SaveCustomerCenterConfig(ZenreTix.Services87.CustomerCenterConfig customerCenterConfig);
        void DeleteCustomerCenterConfig(int customerCenterConfigId);
        ZenreTix.Services87.SmsConfig CreateDefaultSmsConfig();
        ZenreTix.Services87.SmsConfig SaveSmsConfig(ZenreTix.Services87.SmsConfig smsConfig);
        string GetProgramUrl(string programName, bool external);
        ZenreTix.Services87.TicketInfo CreateTicketFromMailData(int mailboxId, string data);
        ZenreTix.Services87.TicketInfo AddMessageFromMailData(int ticketId, string data);
        ZenreTix.Services87.TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows);
        ZenreTix.Services87.Mailbox[] GetMailboxes();
        ZenreTix.Services87.SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword);
        ZenreTix.Services87.CustomerServiceStartup GetCustomerServiceStartup();
        ZenreTix.Services87.CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId);
        ZenreTix.Services87.CustomerCenterConfig[] GetAllCustomerCenterConfigs();
        void SaveAllCustomerCenterConfigs(ZenreTix.Services87.CustomerCenterConfig[] custConfigs);
        bool CheckIfCustomizedTemplates();
        ZenreTix.Services87.CsSessionKey CreateSession(string remoteIp);
        void RemoveSession(int loginId);
        bool SessionIsValid(string csSessionKey);
        bool HasChatNotify();
        string CheckSymmetricEncryption(string encryptedString);
        void UpdateFeatureToggles(ZenreTix.Services87.CsFeatureToggle[] featureToggles);
        bool EventHandlerExists(ZenreTix.Services87.EventHandlerType eventHandlerType);
        ZenreTix.Services87.EventData ExecuteEventHandlers(ZenreTix.Services87.EventData eventData);
        ZenreTix.Services87.StatisticsDataSet[] GetStatistics(ZenreTix.Services87.StatusScreenPanelType[] functions);
        ZenreTix.Services87.SmsConfig GetSmsConfig();
        void DeleteChatSessions(int[] ids);
        ZenreTix.Services87.ChatSession[] ChatSessionsForUser();
    }
}

namespace ZenreTix.Services86
{
    [Agent("CustomerService Agent", "Interface for the CustomerService Agent. Agent used for Customer Service methods")]
    public interface ICustomerServiceAgent : IAgent
    {
        ZenreTix.Services86.SmsConfig CreateDefaultSmsConfig();
        ZenreTix.Services86.SmsConfig SaveSmsConfig(ZenreTix.Services86.SmsConfig smsConfig);
        string GetProgramUrl(string programName, bool external);
        ZenreTix.Services86.TicketInfo CreateTicketFromMailData(int mailboxId, string data);
        ZenreTix.Services86.TicketInfo AddMessageFromMailData(int ticketId, string data);
        ZenreTix.Services86.TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows);
        ZenreTix.Services86.Mailbox[] GetMailboxes();
        ZenreTix.Services86.CsSessionKey CreateSession(string remoteIp);
        void RemoveSession(int loginId);
        bool SessionIsValid(string csSessionKey);
        bool HasChatNotify();
        string CheckSymmetricEncryption(string encryptedString);
        void UpdateFeatureToggles(ZenreTix.Services86.CsFeatureToggle[] featureToggles);
        bool EventHandlerExists(ZenreTix.Services86.EventHandlerType eventHandlerType);
        ZenreTix.Services86.StatisticsDataSet[] GetStatistics(ZenreTix.Services86.StatusScreenPanelType[] functions);
        ZenreTix.Services86.SmsConfig GetSmsConfig();
        void DeleteChatSessions(int[] ids);
        ZenreTix.Services86.ChatSession[] ChatSessionsForUser();
    }
}

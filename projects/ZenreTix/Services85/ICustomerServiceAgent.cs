namespace ZenreTix.Services85
{
    [Agent("CustomerService Agent", "Interface for the CustomerService Agent. Agent used for Customer Service methods")]
    public interface ICustomerServiceAgent : IAgent
    {
        ZenreTix.Services85.SmsConfig CreateDefaultSmsConfig();
        ZenreTix.Services85.SmsConfig SaveSmsConfig(ZenreTix.Services85.SmsConfig smsConfig);
        ZenreTix.Services85.CsSessionKey CreateSession(string remoteIp);
        void RemoveSession(int loginId);
        bool SessionIsValid(string csSessionKey);
        bool HasChatNotify();
        void UpdateFeatureToggles(ZenreTix.Services85.CsFeatureToggle[] featureToggles);
        bool EventHandlerExists(ZenreTix.Services85.EventHandlerType eventHandlerType);
        ZenreTix.Services85.StatisticsDataSet[] GetStatistics(ZenreTix.Services85.StatusScreenPanelType[] functions);
        ZenreTix.Services85.SmsConfig GetSmsConfig();
        void DeleteChatSessions(int[] ids);
        ZenreTix.Services85.ChatSession[] ChatSessionsForUser();
    }
}

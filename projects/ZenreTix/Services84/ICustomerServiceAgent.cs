namespace ZenreTix.Services84
{
    [Agent("CustomerService Agent", "Interface for the CustomerService Agent. Agent used for Customer Service methods")]
    public interface ICustomerServiceAgent : IAgent
    {
        ZenreTix.Services84.SmsConfig CreateDefaultSmsConfig();
        ZenreTix.Services84.SmsConfig SaveSmsConfig(ZenreTix.Services84.SmsConfig smsConfig);
        ZenreTix.Services84.CsSessionKey CreateSession(string remoteIp);
        void RemoveSession(int loginId);
        bool SessionIsValid(string csSessionKey);
        bool HasChatNotify();
        void UpdateFeatureToggles(ZenreTix.Services84.CsFeatureToggle[] featureToggles);
        bool EventHandlerExists(ZenreTix.Services84.EventHandlerType eventHandlerType);
        ZenreTix.Services84.StatisticsDataSet[] GetStatistics(ZenreTix.Services84.StatusScreenPanelType[] functions);
        ZenreTix.Services84.SmsConfig GetSmsConfig();
        void DeleteChatSessions(int[] ids);
        ZenreTix.Services84.ChatSession[] ChatSessionsForUser();
    }
}

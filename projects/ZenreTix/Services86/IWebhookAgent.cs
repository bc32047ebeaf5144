namespace ZenreTix.Services86
{
    [Agent("Webhook Agent", "Interface for the Webhook Agent. Webhook definition and test services")]
    public interface IWebhookAgent : IAgent
    {
        ZenreTix.Services86.Webhook CreateDefaultWebhook();
        ZenreTix.Services86.Webhook SaveWebhook(ZenreTix.Services86.Webhook webhook);
        void DeleteWebhook(int webhookId);
        ZenreTix.Services86.Webhook GetWebhook(int webhookId);
        ZenreTix.Services86.Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, ZenreTix.Services86.WebhookState statusFilter);
        ZenreTix.Services86.WebhookResult TestWebhook(ZenreTix.Services86.Webhook webhook);
        void SignalEvent(string eventName, int primaryKey, ZenreTix.Services86.StringObjectDictionary data);
        string GetLastError(int webhookId);
    }
}

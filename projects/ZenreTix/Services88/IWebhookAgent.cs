namespace ZenreTix.Services88
{
    [Agent("Webhook Agent", "Interface for the Webhook Agent. Webhook definition and test services")]
    public interface IWebhookAgent : IAgent
    {
        ZenreTix.Services88.Webhook CreateDefaultWebhook();
        ZenreTix.Services88.Webhook SaveWebhook(ZenreTix.Services88.Webhook webhook);
        void DeleteWebhook(int webhookId);
        ZenreTix.Services88.Webhook GetWebhook(int webhookId);
        ZenreTix.Services88.Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, ZenreTix.Services88.WebhookState statusFilter);
        ZenreTix.Services88.WebhookResult TestWebhook(ZenreTix.Services88.Webhook webhook);
        void SignalEvent(string eventName, int primaryKey, ZenreTix.Services88.StringObjectDictionary data);
        string GetLastError(int webhookId);
    }
}

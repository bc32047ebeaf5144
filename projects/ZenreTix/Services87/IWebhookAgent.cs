namespace ZenreTix.Services87
{
    [Agent("Webhook Agent", "Interface for the Webhook Agent. Webhook definition and test services")]
    public interface IWebhookAgent : IAgent
    {
        ZenreTix.Services87.Webhook CreateDefaultWebhook();
        ZenreTix.Services87.Webhook SaveWebhook(ZenreTix.Services87.Webhook webhook);
        void DeleteWebhook(int webhookId);
        ZenreTix.Services87.Webhook GetWebhook(int webhookId);
        ZenreTix.Services87.Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, ZenreTix.Services87.WebhookState statusFilter);
        ZenreTix.Services87.WebhookResult TestWebhook(ZenreTix.Services87.Webhook webhook);
        void SignalEvent(string eventName, int primaryKey, ZenreTix.Services87.StringObjectDictionary data);
        string GetLastError(int webhookId);
    }
}

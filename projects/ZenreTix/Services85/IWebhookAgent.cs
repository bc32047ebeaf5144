namespace ZenreTix.Services85
{
    [Agent("Webhook Agent", "Interface for the Webhook Agent. Webhook definition and test services")]
    public interface IWebhookAgent : IAgent
    {
        ZenreTix.Services85.Webhook CreateDefaultWebhook();
        ZenreTix.Services85.Webhook SaveWebhook(ZenreTix.Services85.Webhook webhook);
        void DeleteWebhook(int webhookId);
        ZenreTix.Services85.Webhook GetWebhook(int webhookId);
        ZenreTix.Services85.Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, ZenreTix.Services85.WebhookState statusFilter);
        ZenreTix.Services85.WebhookResult TestWebhook(ZenreTix.Services85.Webhook webhook);
        void SignalEvent(string eventName, int primaryKey, ZenreTix.Services85.StringObjectDictionary data);
        string GetLastError(int webhookId);
    }
}

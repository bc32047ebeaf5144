/*
 * Declares the service contract for Webhook definitions: create, save, delete, fetch and filtered
 * listing. TestWebhook takes a full Webhook rather than an id.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the Webhook Agent. Webhook definition and test services
    /// </summary>
    [Reflection.Agent("Webhook Agent",
                       "Interface for the Webhook Agent. Webhook definition and test services")]
    public interface IWebhookAgent : IAgent
    {
        Webhook CreateDefaultWebhook();
        Webhook SaveWebhook(Webhook webhook);
        void DeleteWebhook(int webhookId);
        Webhook GetWebhook(int webhookId);
        Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, ZenreTix.Data.WebhookState statusFilter);
        WebhookResult TestWebhook(Webhook webhook);
        /// <summary>
        /// Returns void, so callers get no WebhookResult here. In this contract, GetLastError with
        /// a webhook id is the only way to read back a failure.
        /// </summary>
        void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data);
        string GetLastError(int webhookId);
    }
}

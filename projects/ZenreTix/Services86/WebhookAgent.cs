/*
 * Adapts the CRM webhook service to the Services86 contract. Webhooks, webhook states and results
 * are converted into CRM types before each call and back afterwards, and ids and strings pass
 * through unchanged. The event payload dictionary goes through CustomConverters. No state is kept
 * here.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;
namespace ZenreTix.Services86 {
    public class WebhookAgent : AgentBase<ZenreTix.CRM.Services.IWebhookAgent>, IWebhookAgent, IAgent {
        public Webhook CreateDefaultWebhook() {
            return WebhookConverter.ToServices86(InnerAgent.CreateDefaultWebhook());
        }
        public Webhook SaveWebhook(Webhook webhook) {
            return WebhookConverter.ToServices86(InnerAgent.SaveWebhook(WebhookConverter.FromServices86(webhook)));
        }
        public void DeleteWebhook(int webhookId) {
            InnerAgent.DeleteWebhook(webhookId);
        }
        public Webhook GetWebhook(int webhookId) {
            return WebhookConverter.ToServices86(InnerAgent.GetWebhook(webhookId));
        }
        public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, WebhookState statusFilter) {
            // The name and event filters pass as strings and only the status filter is converted;
            // how empty filters match is decided by the inner agent.
            return WebhookConverter.ToServices86(InnerAgent.GetAllWebhooks(nameFilter, eventFilter, WebhookStateConverter.FromServices86(statusFilter)));
        }
        public WebhookResult TestWebhook(Webhook webhook) {
            // The webhook under test is converted before the call and its result mapped back with
            // WebhookResultConverter.
            return WebhookResultConverter.ToServices86(InnerAgent.TestWebhook(WebhookConverter.FromServices86(webhook)));
        }
        public void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data) {
            // The payload dictionary is converted with CustomConverters, while the event name and
            // primary key are forwarded unchanged.
            InnerAgent.SignalEvent(eventName, primaryKey, CustomConverters.FromServices86(data));
        }
        public string GetLastError(int webhookId) {
            // The error text is returned exactly as the inner agent gives it.
            return InnerAgent.GetLastError(webhookId);
        }
    }
}

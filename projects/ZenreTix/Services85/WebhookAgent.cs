namespace ZenreTix.Services85
{
    /// <summary>
    /// Agent for managing notification done by sending a JSON object to a URL
    /// </summary>
    public class WebhookAgent : AgentBase<ZenreTix.CRM.Services.IWebhookAgent>, IWebhookAgent
    {
        /// <summary>
        /// Creates the default webhook.
        /// </summary>
        /// <returns></returns>
        public Webhook CreateDefaultWebhook()
        {
            return ZenreTix.Services85.Converters.WebhookConverter.ToServices85(InnerAgent.CreateDefaultWebhook());
        }

        /// <summary>
        /// Saves the webhook.
        /// </summary>
        /// <param name="webhook">The webhook.</param>
        /// <returns>The saved webhook itself.</returns>
        public Webhook SaveWebhook(Webhook webhook)
        {
            // The saved webhook is converted back, so values set by the service on save reach the
            // old caller.
            return ZenreTix.Services85.Converters.WebhookConverter.ToServices85(InnerAgent.SaveWebhook(ZenreTix.Services85.Converters.WebhookConverter.FromServices85(webhook)));
        }

        /// <summary>
        /// Deletes the webhook.
        /// </summary>
        /// <param name="webhookId">The webhook id.</param>
        public void DeleteWebhook(int webhookId)
        {
            InnerAgent.DeleteWebhook(webhookId);
        }

        /// <summary>
        /// Gets the webhook.
        /// </summary>
        /// <param name="webhookId">The webhook id.</param>
        /// <returns></returns>
        public Webhook GetWebhook(int webhookId)
        {
            return ZenreTix.Services85.Converters.WebhookConverter.ToServices85(InnerAgent.GetWebhook(webhookId));
        }

        /// <summary>
        /// Retrieves webhooks matching specific conditions
        /// </summary>
        /// <param name="nameFilter">The name filter.</param>
        /// <param name="eventFilter">The event filter.</param>
        /// <param name="statusFilter">The status filter.</param>
        /// <returns></returns>
        public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, WebhookState statusFilter)
        {
            // The name and event filters pass as plain strings; only the state filter enum is
            // converted.
            return ZenreTix.Services85.Converters.WebhookConverter.ToServices85(InnerAgent.GetAllWebhooks(nameFilter, eventFilter, ZenreTix.Services85.Converters.WebhookStateConverter.FromServices85(statusFilter)));
        }

        /// <summary>
        /// Tests the webhook by performing a POST to the URL
        /// </summary>
        /// <returns></returns>
        public WebhookResult TestWebhook(Webhook webhook)
        {
            // The webhook is converted before the test and the result is converted back to the old
            // format.
            return ZenreTix.Services85.Converters.WebhookResultConverter.ToServices85(InnerAgent.TestWebhook(ZenreTix.Services85.Converters.WebhookConverter.FromServices85(webhook)));
        }

        /// <summary>
        /// Indicates that an event occured that might need to result in sending out a webhook. Triggers sending out webhooks immediately.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="primaryKey">Primary key of the record affected by the event</param>
        /// <param name="data">Additional data for the event.</param>
        public void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data)
        {
            // The event data dictionary goes through the shared custom converters before the event
            // is signalled.
            InnerAgent.SignalEvent(eventName, primaryKey, ZenreTix.Services85.Converters.CustomConverters.FromServices85(data));
        }

        /// <summary>
        /// Retrieves the last error that occured while sending a webhook for this instance
        /// </summary>
        /// <param name="webhookId">The webhook id.</param>
        /// <returns></returns>
        public string GetLastError(int webhookId)
        {
            // The error text is returned as the current service gives it.
            return InnerAgent.GetLastError(webhookId);
        }
        
    }
}

using ZenreTix.CRM.Services;

using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <summary>Localized description</summary>
    /// <para>This webhook service allows you to perform operations on webhook records.</para>
    public class WebhookAgent : AgentBase<ZenreTix.CRM.Services.IWebhookAgent>, Services87.IWebhookAgent
    {
        /// <summary>Creates a default or empty webhook</summary>
        public Webhook CreateDefaultWebhook()
        {
            // The inner result is converted before returning, so callers always get the older
            // record type and never the current one.
            return InnerAgent.CreateDefaultWebhook().ToServices87();
        }

        /// <summary>Save webhook</summary>
        /// <param name="webhook">The webhook to save</param>
        /// <return>The saved webhook</return>
        public Webhook SaveWebhook(Webhook webhook)
        {
            // The webhook is converted to the current format on the way in and back on the way
            // out. A null webhook maps to null in both directions.
            return InnerAgent.SaveWebhook(webhook.FromServices87()).ToServices87();
        }

        /// <summary>Delete webhook</summary>
        /// <param name="webhookId">The webhook id to delete</param>
        public void DeleteWebhook(int webhookId)
        {
            // Only an integer id crosses here, so no conversion is needed in either direction.
            InnerAgent.DeleteWebhook(webhookId);
        }

        /// <summary>Gets a webhook by id</summary>
        /// <param name="webhookId">The id of the webhook</param>
        public Webhook GetWebhook(int webhookId)
        {
            // If the inner agent returns null for an unknown id, the caller also receives null.
            return InnerAgent.GetWebhook(webhookId).ToServices87();
        }

        /// <summary>Gets all webhooks based on the filters</summary>
        /// <param name="nameFilter">Filter by name of the webhook</param>
        /// <param name="eventFilter">Filter by event the webhook refers to</param>
        /// <param name="statusFilter">Filter on state of the webhook</param>
        public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, WebhookState statusFilter)
        {
            // The state filter is the one argument that needs converting. Name and event filters
            // are plain strings and pass through unchanged.
            return InnerAgent.GetAllWebhooks(nameFilter, eventFilter, statusFilter.FromServices87()).ToServices87();
        }

        /// <summary>This method sends a test request to a specified webhook</summary>
        /// <param name="webhook">The webhook to test</param>
        /// <returns>
        /// This returns the result of the test and what went wrong, if anything did
        /// this is useful to let users correct the webhook information
        /// </returns>
        public WebhookResult TestWebhook(Webhook webhook)
        {
            // The test runs against the converted copy, so the caller's own webhook object is not
            // touched by the conversion.
            return InnerAgent.TestWebhook(webhook.FromServices87()).ToServices87();
        }

        /// <summary>This method signals that an event has happened.</summary>
        /// <param name="eventName">The name of the event that has happened in the CRM system</param>
        /// <param name="primaryKey">If of the item that the event applies to (could be 0 or -1 if event doesn't relate to a specific object)</param>
        /// <param name="data">A extra data that is helpful when the webhook receiving party receives the webhook event</param>
        public void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data)
        {
            // The data dictionary is converted before forwarding. A null dictionary reaches the
            // inner agent as null.
            InnerAgent.SignalEvent(eventName, primaryKey, data.FromServices87());
        }

        /// <summary>This method gets the last error on a webhook</summary>
        /// <param name="webhookId">The id of webhook for which the last error occured</param>
        /// <return>Last error message occured for the webhook </return>
        public string GetLastError(int webhookId)
        {
            // The message text is returned exactly as the inner agent gives it.
            return InnerAgent.GetLastError(webhookId);
        }
    }
}

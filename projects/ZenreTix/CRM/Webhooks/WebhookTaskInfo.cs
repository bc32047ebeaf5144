using System.Collections.Generic;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// One event queued by WebhookManager for the background dispatch: the payload, the webhooks
    /// subscribed to it, and the caller's ticket (null for data changes).
    /// </summary>
    internal class WebhookTaskInfo
    {
        public WebhookPayload eventInfo;
        public IEnumerable<Webhook> webhooks;
        public string accessToken;
    }
}

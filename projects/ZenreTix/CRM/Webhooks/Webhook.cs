using ZenreTix.Data;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// A registered webhook: the events it listens to, where and how the notices go, and who made
    /// or last changed it.
    /// </summary>
    public class Webhook
    {
        public Webhook()
        {
        }

        public Webhook(int webhookId, string name, string targetUrl, string[] events, string secret)
        {
            WebhookId = webhookId;
            Name = name;
            TargetUrl = targetUrl;
            Events = events;
            Secret = secret;
        }

        public int WebhookId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Where the notice is sent; for plugin types it is whatever the plugin reads from it.
        /// </summary>
        public string TargetUrl { get; set; }

        /// <summary>
        /// Event names, such as "contact.created" or "quote.sent".
        /// </summary>
        public string[] Events { get; set; }

        public string Secret { get; set; }

        public WebhookState State { get; set; }

        /// <summary>
        /// "webhook" for plain http notices, or the name of the plugin that delivers the notice.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The application that registered the webhook; it sees and changes only its own webhooks.
        /// </summary>
        public string ApplicationToken { get; set; }

        public DateTime Registered { get; set; }

        public int RegisteredAssociateId { get; set; }

        public DateTime Updated { get; set; }

        public int UpdatedAssociateId { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        public IDictionary<string, object> Properties { get; set; }
    }
}

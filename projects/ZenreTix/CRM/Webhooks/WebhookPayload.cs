namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// What a webhook is told about one event: which event, on which entity and key, by whom, and
    /// the changed values.
    /// </summary>
    public class WebhookPayload
    {
        /// <summary>
        /// A payload for a named event that is no data change, such as "quote.sent".
        /// </summary>
        public WebhookPayload(string eventName, string entityName, int primaryKey, IDictionary<string, object> changes, int associateId)
        {
            Event = eventName;
            Entity = entityName;
            PrimaryKey = primaryKey;
            Changes = changes;
            ChangedByAssociateId = associateId;
            EventId = Guid.NewGuid();
            Timestamp = DateTime.UtcNow;
            ContextIdentifier = QuadaDorContext.GetCurrent()?.ContextIdentifier;
        }

        /// <summary>
        /// A payload for a data change; the event is named "entity.change", in lower case, as the
        /// webhooks register it (for example "contact.created").
        /// </summary>
        public WebhookPayload(ChangeType changeType, string entityName, int primaryKey, IDictionary<string, object> changes, int associateId)
            : this($"{entityName}.{changeType}".ToLowerInvariant(), entityName, primaryKey, changes, associateId)
        {
        }

        public string Event { get; }

        public string Entity { get; }

        public int PrimaryKey { get; }

        public IDictionary<string, object> Changes { get; }

        public int ChangedByAssociateId { get; }

        public Guid EventId { get; }

        public DateTime Timestamp { get; }

        /// <summary>
        /// The database context the event happened in.
        /// </summary>
        public string ContextIdentifier { get; }
    }
}

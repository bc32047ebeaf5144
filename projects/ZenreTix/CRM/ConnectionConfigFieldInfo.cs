namespace ZenreTix.CRM
{
    /// <summary>
    /// Identifies one stored config field of a quote connection: by its row id, or failing that by
    /// the connection and the field key.
    /// </summary>
    public class ConnectionConfigFieldInfo
    {
        public int ConnectionConfigFieldId { get; set; }
        public int QuoteConnectionId { get; set; }
        public string FieldKey { get; set; }
    }
}

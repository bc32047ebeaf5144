namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// The entity name the archive providers and list items use for the ticket entity.
    /// </summary>
    public static class TicketRulesEntityNames
    {
        public const string Ticket = "ticket";
    }
}

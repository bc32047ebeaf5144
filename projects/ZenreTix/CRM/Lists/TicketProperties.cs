namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Names of the ticket archive columns that the favourite list providers ask for and restrict on.
    /// </summary>
    public static class TicketProperties
    {
        public const string TicketId = "ticketId";
        public const string EntityIcon = "entityIcon";
        public const string Text = "text";
    }
}

namespace ZenreTix.Data.Private.TicketLogging
{
    /// <summary>
    /// Keys of the ticket log entries that a save carries in its AdditionalInfo.
    /// </summary>
    public static class TicketLogFieldHelper
    {
        /// <summary>
        /// The key under which PrivateSave.SetTicketLogAction stores the log action.
        /// </summary>
        public const string TicketLogActionFieldName = "TicketLogAction";
    }
}

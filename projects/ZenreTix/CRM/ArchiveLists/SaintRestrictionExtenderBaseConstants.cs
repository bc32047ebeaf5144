namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Restriction keys for the sale, activity and ticket filters. The values are compared as
    /// strings, so renaming one breaks every saved restriction that uses it.
    /// </summary>
    public class SaintRestrictionExtenderBaseConstants
    {
        /// <summary>
        /// Constant for 'amount class'
        /// </summary>
        public const string SaintAmountClass = "saintAmountClass";

        /// <summary>
        /// Constant for 'sale status'
        /// </summary>
        public const string SaintSaleStatus = "saintSaleStatus";

        /// <summary>
        /// Constant for 'activity type'
        /// </summary>
        public const string SaintActivityType = "saintActivityType";

        /// <summary>
        /// Constant for 'direction'
        /// </summary>
        public const string SaintDirection = "saintDirection";

        /// <summary>
        /// Constant for 'intention'
        /// </summary>
        public const string SaintIntention = "saintIntention";

        /// <summary>
        /// Constant for 'ticket status'
        /// </summary>
        public const string SaintTicketStatus = "saintTicketStatus";

        /// <summary>
        /// Constant for 'ticket category'
        /// </summary>
        public const string SaintTicketCategory = "saintTicketCategory";

        /// <summary>
        /// Choice value meaning "all". It is a string, not a number, so compare it as text.
        /// </summary>
        public const string SaintAllChoice = "-1";

        /// <summary>
        /// Key for the status id restriction. It is separate from the ticket status key above.
        /// </summary>
        public const string StatusId = "statusId";
    }
}

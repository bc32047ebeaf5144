/*
 * Column names for a ticket's id, type name, status, connect id, full category name and owner,
 * plus a minute-precision key.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class TicketExtenderBaseConstants
    {
        public const string ColumnTicketId = "ticketId";

        /// <summary>
        /// The constant's name differs from its value, ticketTypeName.
        /// </summary>
        public const string ColumnTicketType = "ticketTypeName";
        
        public const string ColumnStatus = "status";

        public const string ColumnConnectId = "connectId";

        public const string ColCategoryFullName = "categoryFullName";

        public const string ColumnOwnedBy = "ownedBy";

        public const string MinutePrecision = "minutePrecision";
    }
}

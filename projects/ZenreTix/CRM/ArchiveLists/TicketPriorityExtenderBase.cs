namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.ArchiveLists.Joiners;
    using ZenreTix.CRM.Data;

    /// <summary>Handles ticket priority columns in the search</summary>
    public abstract class TicketPriorityExtenderBase : TableExtenderBase<TicketPriorityTableInfo>
    {
        /// <summary>Simple constructor</summary>
        public TicketPriorityExtenderBase()
        {
            SetIconHint("Other_Criteria");
        }

        /// <summary>Column declaration for ticket priority id</summary>
        protected ArchiveColumnInfo _colTicketPriorityId = new ArchiveColumnInfo("ticketPriorityId",
            "[SR_TICKETARCHIVE_PRIORITY_ID]", "[SR_TICKETARCHIVE_PRIORITY_ID_TOOLTIP]", "int", true, true, "8c", "int");

        /// <summary>Column declaration for ticket priority name</summary>
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_TICKETARCHIVE_PRIORITY_NAME]",
            "[SR_TICKETARCHIVE_PRIORITY_NAME_TOOLTIP]", "string", true, true, "10%", "string");

        /// <summary>
        /// Adds the ticket priority fields to the query.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // The priority id is mapped as the row id and also fills the declared priority id column.
            MapIdField(_ourTable.TicketPriorityId);
            MapSimpleReturnField(_ourTable.TicketPriorityId, _colTicketPriorityId);
            MapSimpleReturnField(_ourTable.Name, _colName);
        }
    }
}

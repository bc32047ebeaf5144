namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.ArchiveLists.Joiners;
    using ZenreTix.CRM.Data;

    /// <summary>Handles ticket status columns in the search</summary>
    public abstract class TicketStatusExtenderBase : TableExtenderBase<TicketStatusTableInfo>
    {
        /// <summary>Simple constructor</summary>
        public TicketStatusExtenderBase()
        {
            SetIconHint("Other_Criteria");
        }

        /// <summary>Declaration of ticket status id column</summary>
        protected ArchiveColumnInfo _colTicketStatusId = new ArchiveColumnInfo("ticketStatusId",
            "[SR_TICKETARCHIVE_TICKETSTATUS_ID]", "[SR_TICKETARCHIVE_TICKETSTATUS_ID_TOOLTIP]", "int", true, true,
            "8c", "int");

        /// <summary>Declaration of ticket status name column</summary>
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_TICKETARCHIVE_TICKETSTATUS_NAME]",
            "[SR_TICKETARCHIVE_TICKETSTATUS_NAME_TOOLTIP]", "string", true, true, "10%", "string");


        /// <summary>
        /// Add tables or fields before search if you need to.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // The status id is both the row id and a returned column, unlike in the priority list.
            MapIdField(_ourTable.TicketStatusId);
            MapSimpleReturnField(_ourTable.TicketStatusId, _colTicketStatusId);
            MapSimpleReturnField(_ourTable.Name, _colName);
        }
    }
}

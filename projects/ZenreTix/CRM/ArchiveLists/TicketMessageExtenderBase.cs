namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.ArchiveLists.Joiners;
    using ZenreTix.Data;
    using ZenreTix.CRM.Lists;
    using ZenreTix.License;

    /// <summary>
    /// Extender class for Ticket Messages (ejmessage)
    /// </summary>
    public abstract class TicketMessageExtenderBase : TableExtenderBase<EjMessageTableInfo>
    {
        /// <summary>Name of the ticket id column</summary>
        public const string ColumnTicketId = "ticketId";

        /// <summary>
        /// Constructor for the Ticket Message extender base class
        /// </summary>
        public TicketMessageExtenderBase()
        {
            // The message list uses the same ticket licence gate as the ticket list, and a system
            // associate passes it regardless of licence.
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-ticket") &&
                SoContext.CurrentPrincipal.UserType != UserType.SystemAssociate)
            {
                // Without the licence the list keeps no columns and none of the joiners below are
                // added.
                InternalColumnHelper.RemoveAllAvailableColumns();
                return;
            }

            // The ticket, person and extra-field joiners are always added here; there is no
            // feature flag to turn them off.
            AddAndInitializeExtensionProvider(
                new TicketMessageTicketExtender(),
                "ticket",
                "[SR_SINGUALR_TICKET]");

            AddAndInitializeExtensionProvider(
                new TicketMessagePersonExtender(),
                "person",
                "[SR_PERSON]");

            AddAndInitializeExtensionProvider(
                new TicketMessageExtraFieldExtender(),
                "ticketMessageExtra",
                string.Empty);

            SetIconHint("Ticket");
        }

        /// <summary>Declares a column object.</summary>
        protected ArchiveColumnInfo _colTicketId = new ArchiveColumnInfo(ColumnTicketId, "TicketId", "", "int", true,
            true, "5c", "int");

        /// <summary>Declares a column object.</summary>
        protected ArchiveColumnInfo _colAuthor = new ArchiveColumnInfo("author", "[SR_TICKETARCHIVE_AUTHOR]",
            "[SR_TICKETARCHIVE_AUTHOR_TOOLTIP]", "string", true, true, "10%", "string");

        /// <summary>Declares a column object.</summary>
        protected ArchiveColumnInfo _colCreatedAt = new ArchiveColumnInfo("createdAt", "[SR_TICKETARCHIVE_CREATEDAT]",
            "[SR_TICKETARCHIVE_CREATEDAT_TOOLTIP]", "datetime", true, true, "16c", "datetime");

        /// <summary>
        /// Declares a column object.
        /// </summary>
        protected ArchiveColumnInfo _colHeader = new ArchiveColumnInfo("header", "Header", "", "string", true, true,
            "5c", "string");

        /// <summary>
        /// Declares a column object.
        /// </summary>
        protected ArchiveColumnInfo _colSearchTitle = new ArchiveColumnInfo("searchTitle", "[SR_TICKETARCHIVE_TITLE]",
            "", "string", true, true, "5c", "string");

        /// <summary>Declares a column object linked to 'Body'.</summary>
        protected ArchiveColumnInfo _colBody = new ArchiveColumnInfo("body", "TextBody", "", "string", false, true,
            "5c", "string");

        /// <summary>Declares a column object linked to 'HtmlBody'.</summary>
        protected ArchiveColumnInfo _colHtmlBody = new ArchiveColumnInfo("htmlBody", "HtmlBody", "", "string", false,
            true, "5c", "string");

        /// <summary>
        /// Declares a column object linked to 'Important'.
        /// </summary>
        protected ArchiveColumnInfo _colImportant = new ArchiveColumnInfo("important", "Important?", "", "bool", true,
            true, "5c", "bool");

        /// <summary>Declares a column object linked to 'MessageId'.</summary>
        protected ArchiveColumnInfo _colMessageId = new ArchiveColumnInfo("messageId", "MessageId", "", "string", true,
            true, "5c", "string");

        /// <summary>Declares a column object linked to 'DebugInfo'.</summary>
        protected ArchiveColumnInfo _colDebugInfo = new ArchiveColumnInfo("debugInfo", "DebugInfo", "", "string", false,
            false, "5c", "string");

        /// <summary>
        /// Defines an SLevel column
        /// </summary>
        protected ArchiveColumnInfo _colSLevel = new ArchiveColumnInfo("slevel", "SLevel", "", "string", true, true,
            "10%", "listAny", "TicketSLevel");

        /// <summary>
        /// Modifies the original SQL query with tables and joints needed for this list.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // The message id is mapped as the row id and is not returned as a visible column.
            MapIdField(_ourTable.EjMessageId);

            MapSimpleReturnField(_ourTable.TicketId, _colTicketId);
            MapSimpleReturnField(_ourTable.Author, _colAuthor);
            MapSimpleReturnField(_ourTable.CreatedAt, _colCreatedAt);
            MapSimpleReturnField(_ourTable.EmailHeader, _colHeader);
            MapSimpleReturnField(_ourTable.SearchTitle, _colSearchTitle);
            MapSimpleReturnField(_ourTable.Body, _colBody);
            MapSimpleReturnField(_ourTable.HtmlBody, _colHtmlBody);

            MapSimpleReturnField(_ourTable.Important, _colImportant);
            MapSimpleReturnField(_ourTable.MessageId, _colMessageId);
            MapSimpleReturnField(_ourTable.DebugInfo, _colDebugInfo);
            // The slevel value is resolved through the "TicketSLevel" list, the same list name the
            // column declares.
            MapSimpleListReturnField(_ourTable.Slevel, "TicketSLevel", _colSLevel);
        }

        /// <summary>Takes a datarecord set and maps it's columns to your output columns.</summary>
        /// <param name="reader">The buffer that contains the current row.</param>
        /// <param name="row">Output row.</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base fills in the row before the overrides are applied; this order matches the
            // ticket list.
            base.InnerPopulateRowFromReader(reader, row);

            ApplyColumnNameOverrides(row);
        }

        /// <summary>Set restrictions on the search.</summary>
        /// <param name="restrictions">All active restrictions.</param>
        /// <returns>True if restrictions have been understood and honored for this table.</returns>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // This override only delegates to the base and adds no message-specific handling.
            return base.SetRestriction(restrictions);
        }
    }
}

/*
 * Defines the archive-list columns for quote connection rows and fills them from the quote
 * connection table. The constructor adds an ERP connection sub-extender only for principals
 * holding the quote license. InnerModifyQuery first resolves _ourTable through SetJoin, then maps
 * fields, the AllAccess custom column and the registered/updated audit columns, and always
 * requests ConnectorName and Deleted. When each row is read, AllAccess is turned into a boolean
 * and the row gets a stop style hint if its named connector has no matching plugin.
 */
using System.Linq;

using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class QuoteConnectionExtenderBase : TableExtenderBase<QuoteConnectionTableInfo>
    {
        protected ArchiveColumnInfo _colQuoteConnectionId = new(
            "quoteConnectionId",
            "[SR_QUOTE_CONNECTIONID]",
            "[SR_QUOTE_CONNECTIONID_TOOLTIP]",
            "int", true, true, "5c", "int"
            );
        protected ArchiveColumnInfo _colDeleted = new(
            "deleted",
            "[SR_QUOTE_CONNECTIONDELETED]",
            "[SR_QUOTE_CONNECTIONDELETED_TOOLTIP]",
            "bool", true, true, "4c", "bool"        // Specify the "kind", so we don't populate everything on Show()
            );

        /// <summary>
        /// AllAccess is not mapped as a simple field; its cell is built by hand in
        /// InnerPopulateRowFromReader.
        /// </summary>
        protected ArchiveColumnInfo _colAllAccess = new(
            "allAccess",
            "[SR_QUOTE_CONNECTIONALLACCESS]",
            "[SR_QUOTE_CONNECTIONALLACCESS_TOOLTIP]",
            "bool", true, true, "4c", "bool"
            );

        protected ArchiveColumnInfo _colERPName = new(
            "erpName", 
            "[SR_QUOTE_CONNECTIONERPNAME]", 
            "[SR_QUOTE_CONNECTIONERPNAME_TOOLTIP]",
            "string", true, true, "8%", "int"
            );
        protected ArchiveColumnInfo _colDisplayName = new(
            "displayName",
            "[SR_QUOTE_CONNECTIONDISPLAYNAME]",
            "[SR_QUOTE_CONNECTIONDISPLAYNAME_TOOLTIP]",
            "string", true, true, "15%", "string");

        protected ArchiveColumnInfo _colDisplayDescription = new(
            "displayDescription",
            "[SR_QUOTE_CONNECTIONDISPLAYDESCRIPTION]",
            "[SR_QUOTE_CONNECTIONDISPLAYDESCRIPTION_TOOLTIP]",
            "string", true, true, "20%", "string");

        protected ArchiveColumnInfo _colConnectorName = new(
            "connectorName",
            "[SR_QUOTE_CONNECTIONCONNECTORNAME]",
            "[SR_QUOTE_CONNECTIONCONNECTORNAME_TOOLTIP]",
            "string", true, true, "15%", "string");

        protected ArchiveColumnInfo _colExtraData = new(
            "extraData",
            "[SR_QUOTE_CONNECTIONEXTRADATA]",
            "[SR_QUOTE_CONNECTIONEXTRADATA_TOOLTIP]",
            "string", true, true, "15%", "string");

        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        public QuoteConnectionExtenderBase()
        {
            SetIconHint("Quote_Connection");

            // With no current principal the null-conditional yields null, the ?? turns it into
            // false, and the ERP connection extension is not added.
            if (SoContext.CurrentPrincipal?.HasLicense("zenretix.quote") ?? false)
                AddAndInitializeExtensionProvider(new QuoteConnectionErpConnectionExtender(), "erpConnection", "[SR_ERPCONN_CONNECTIONS]");
        }

        protected override void InnerModifyQuery()
        {
            // _ourTable must be assigned here before any mapping uses it; the as cast leaves it
            // null if SetJoin returns another table type.
            _ourTable = SetJoin() as QuoteConnectionTableInfo;

            MapIdField(_ourTable.QuoteConnectionId);
            MapSimpleReturnField(_ourTable.QuoteConnectionId, _colQuoteConnectionId);
            MapSimpleReturnField(_ourTable.Deleted, _colDeleted);
            MapSimpleReturnField(_ourTable.ERPName, _colERPName);
            MapSimpleReturnField(_ourTable.DisplayName, _colDisplayName);
            MapSimpleReturnField(_ourTable.DisplayDescription, _colDisplayDescription);
            MapSimpleReturnField(_ourTable.ConnectorName, _colConnectorName);
            MapSimpleReturnField(_ourTable.ExtraData, _colExtraData);

            // Mapped as a custom field because the stored number is converted to a boolean when
            // the row is populated, not copied as it stands.
            MapSimpleCustomField(_ourTable.AllAccess, _colAllAccess);

            // The updated-by column receives both the registered and the updated associate id
            // fields.
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, 
                _colRegisteredDate, _ourTable.Registered);

            // Add the return field that we need to populate the stop light hint.
            // Must have these fields in the query, so we get them from the reader
            // in InnerPopulateRowFromReader() below. 
            RootQuery.Query.ReturnFields.Add(_ourTable.ConnectorName);
            RootQuery.Query.ReturnFields.Add(_ourTable.Deleted);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            if (WantColumnForOutput(_colAllAccess))
            {
                // The stored value is read as a 16-bit integer, and any non-zero value becomes
                // true, so 0 gives false and 1 gives true. AddDbInfo ties the new cell to the
                // AllAccess table field.
                AddDbInfo(row.AddOverlappingBoolColumn(_colAllAccess.Name, (reader.GetInt16(_ourTable.AllAccess) != 0)), _ourTable.AllAccess);
            }

            // Add a stop sign if the connector for one row can't be found.
            string connectorName = reader.GetString(_ourTable.ConnectorName);
            // Blank or whitespace connector names skip the plugin lookup, so rows without a
            // connector never get the stop hint. Only a named connector with no registered
            // IQuoteConnector plugin is flagged.
            if (!string.IsNullOrWhiteSpace(connectorName) && Factory.PluginFactory.GetPluginInfo(typeof(IQuoteConnector), connectorName) == null)
            {
                row.AddStyleHint("stop");
            }
        }
    }
}

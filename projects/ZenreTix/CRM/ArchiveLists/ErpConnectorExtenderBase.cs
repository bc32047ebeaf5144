/*
 * Defines the ERP connector archive list, with id, URL and name columns plus the standard updated
 * and registered audit columns, all filled from the connector table in InnerModifyQuery. No
 * row-level processing is added, so values appear exactly as the mappings return them.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class ErpConnectorExtenderBase : TableExtenderBase<ErpConnectorTableInfo>
    {
        protected ErpConnectorExtenderBase() { }

        protected override void InnerModifyQuery()
        {

            // The result of SetJoin replaces _ourTable before any mapping, so every field below
            // refers to that table instance.
            _ourTable = SetJoin();

            MapSimpleReturnField(_ourTable.ErpConnectorId, _colId);
            MapSimpleReturnField(_ourTable.URL, _colUrl);
            MapSimpleReturnField(_ourTable.DisplayName, _colName);
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
            // The connector id and deleted flag are added as return fields so that they are
            // present in each result row regardless of which columns were requested.
            RootQuery.Query.ReturnFields.Add(_ourTable.ErpConnectorId);
            RootQuery.Query.ReturnFields.Add(_ourTable.Deleted);

        }

        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo(name: "id", displayName: "[SR_ERPCONN_ID]", displayTooltip: "[SR_ERPCONN_ID_TOOLTIP]", displayType: "int", canOrderBy: true, isVisible: false, "8c", "stringorPK", "ErpConnection");

        protected ArchiveColumnInfo _colUrl = new ArchiveColumnInfo("url", "[SR_ERPCONN_URL]", "[SR_ERPCONN_URL_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "25%", "string");

        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_ERPCONN_NAME]", "[SR_ERPCONN_NAME_TOOLTIP]", "string", fIsSearchable: true, fIsVisible: true, "15%", "string");

        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        /// <summary>
        /// These constants equal the column names url and name, which lets callers refer to those
        /// columns without holding the column objects.
        /// </summary>
        public const string ColumnUrl = "url";
        public const string ColumnName = "name";
    }
}

using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base for ERP connection archive lists. Its connector sub-provider is registered under
    /// ConnectorPrefix.
    /// </summary>
    public abstract class ErpConnectionExtenderBase : TableExtenderBase<ErpConnectionTableInfo>
    {
        public ErpConnectionExtenderBase()
        {
            // Columns from the connector provider are addressed as "connector/<column>".
            AddAndInitializeExtensionProvider(new ErpConnectionErpConnector(), ErpConnectionExtenderBase.ConnectorPrefix, string.Empty);
        }

        ///<summary>
        /// The unique identifying column for ErpConnection (ErpConnectionId).
        ///</summary>
        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo(name: "id", displayName: "[SR_ERPCONN_ID]", displayTooltip: "[SR_ERPCONN_ID_TOOLTIP]", displayType: "int", canOrderBy: false, isVisible: false, "8c", "int", "ErpConnections");

        ///<summary>
        ///The name of the ErpConnection (Name).
        ///</summary>
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_ERPCONN_NAME]", "[SR_ERPCONN_NAME_TOOLTIP]", "string", false, fIsVisible: true, "15%", "string");

        ///<summary>
        ///The description of the ErpConnection (Description).
        ///</summary>
        protected ArchiveColumnInfo _colDescription = new ArchiveColumnInfo("description", "[SR_ERPCONN_DESCRIPTION]", "[SR_ERPCONN_DESCRIPTION_TOOLTIP]", "string", false, fIsVisible: true, "25%", "string");

        ///<summary>
        ///Whether the ErpConnection is currently Active (Active).
        ///</summary>
        protected ArchiveColumnInfo _colActive = new ArchiveColumnInfo("active", "[SR_ERPCONN_ACTIVE]", "[SR_ERPCONN_ACTIVE_TOOLTIP]", "bool", false, fIsVisible: true, "4c", "bool");

        ///<summary>
        ///The external system's identifier for this ConnectedERP (ConnectionId).
        ///</summary>
        protected ArchiveColumnInfo _colErpId = new ArchiveColumnInfo("erpId", "[SR_ERPCONN_ERPID]", "[SR_ERPCONN_ERPID_TOOLTIP]", "string", false, fIsVisible: true, "24c", "string");

        ///<summary>
        ///The most recently marked time stamp of all users (MostRecentTimestamp).
        ///</summary>
        protected ArchiveColumnInfo _colMostRecent = new ArchiveColumnInfo("mostRecent", "[SR_ERPCONN_MOSTRECENT]", "[SR_ERPCONN_MOSTRECENT_TOOLTIP]", "string", false, fIsVisible: true, "10c", "string");

        ///<summary>
        ///If the AllAccess flag is set, I have access to all rows (AllAccess).
        ///</summary>
        protected ArchiveColumnInfo _colAllAccess = new ArchiveColumnInfo("allAccess", "[SR_ERPCONN_ALLACCESS]", "[SR_ERPCONN_ALLACCESS_TOOLTIP]", "bool", false, fIsVisible: true, "4c", "bool");

        ///<summary>
        /// When this connection was deleted or null if it has not been deleted
        ///(Deleted).
        ///</summary>
        protected ArchiveColumnInfo _colDeleted = new ArchiveColumnInfo("deleted", "[SR_ERPCONN_CONNECTIONDELETED]", "[SR_ERPCONN_CONNECTIONDELETED_TOOLTIP]", "bool", false, fIsVisible: true, "4c", "bool");
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        /// <summary>
        /// Public column names let callers build restrictions and requests without repeating the
        /// literals; they must match the names in the column definitions above.
        /// </summary>
        public const string ColumnName = "name";
        public const string ColumnDescription = "description";
        public const string ColumnErpId = "erpId";


        public const string ConnectorPrefix = "connector";

        protected override void InnerModifyQuery()
        {
            // SetJoin must set _ourTable before any mapping below, because every field reference
            // uses it.
            _ourTable = SetJoin();
            MapIdField(_ourTable.ErpConnectionId);
            // Deleted is always returned, even when its column is not requested, so rows can be
            // judged on it.
            RootQuery.Query.ReturnFields.Add(_ourTable.Deleted);

            MapSimpleReturnField(_ourTable.ErpConnectionId, _colId);
            MapSimpleReturnField(_ourTable.DisplayName, _colName);
            MapSimpleReturnField(_ourTable.DisplayDescription, _colDescription);
            MapSimpleReturnField(_ourTable.Active, _colActive);
            MapSimpleReturnField(_ourTable.ConnectionId, _colErpId);
            MapSimpleReturnField(_ourTable.MostRecentTimestamp, _colMostRecent);
            MapSimpleReturnField(_ourTable.AllAccess, _colAllAccess);
            MapSimpleReturnField(_ourTable.Deleted, _colDeleted);

            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
        }
    }
}

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Column keys for ERP connections. "name" is also used by the connector constants below.
    /// </summary>
    public class ErpConnectionExtenderBaseConstants
    {
        /// <summary>
        /// The column name for name
        /// </summary>
        public const string ColumnName = "name";

        /// <summary>
        /// Description
        /// </summary>
        public const string ColumnDescription = "description";

        /// <summary>
        /// The column name for Erp ID
        /// </summary>
        public const string ColumnErpId = "erpId";

        /// <summary>
        /// The column prefix for the connector subarchive list
        /// </summary>
        public const string ConnectorPrefix = "connector";
    }

    /// <summary>
    /// Column keys for ERP connectors. These keys carry no prefix themselves.
    /// </summary>
    public class ErpConnectorExtenderBaseConstants
    {
        /// <summary>
        /// The column name for Erp URL
        /// </summary>
        public const string ColumnUrl = "url";

        /// <summary>
        /// The column name for name
        /// </summary>
        public const string ColumnName = "name";
    }
}

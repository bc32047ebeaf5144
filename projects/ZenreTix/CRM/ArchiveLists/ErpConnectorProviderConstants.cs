namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for ValmeTor's ErpConnector provider.
    /// </summary>
    /// <remarks>
    /// This provider only implements GetAllRows and GetRows restrictions. GetRows isn't supported. The prefix is 'connector.'.
    /// Since this provider is part of the ErpConnection provider hierarchy, use the same restrictions as ErpConnection. RowType should be 'erpConnector'.
    /// </remarks>
    public class ErpConnectorProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "ErpConnector";

        /// <summary>
        /// Row type name.
        /// </summary>
        public const string RowTypeName = "erpConnector";

        /// <summary>
        /// Constant for deleted belongings.
        /// </summary>
        public const string EntityDeleted = "deleted";
    }
}

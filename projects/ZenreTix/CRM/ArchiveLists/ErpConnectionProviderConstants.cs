namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for ValmeTor's ErpConnection provider.
    /// </summary>
    /// <remarks>This provider only implements GetAllRows restrictions. GetNoRows isn't supported.</remarks>
    public class ErpConnectionProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "ErpConnection";

        /// <summary>
        /// Row type name.
        /// </summary>
        public const string RowTypeName = "erpConnection";

        /// <summary>
        /// Constant for deleted belongings.
        /// </summary>
        public const string EntityDeleted = "deleted";

        /// <summary>
        /// Same value as ExtensibleColumnsBaseConstants.GetAllRestriction, so keep the two equal.
        /// </summary>
        public const string GetAllRestriction = "getAllRows";
    }
}

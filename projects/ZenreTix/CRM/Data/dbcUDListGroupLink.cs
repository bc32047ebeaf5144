namespace ZenreTix.CRM.Data
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Definition class for UDListGroupLink
    /// </summary>
    public static partial class DBC
    {
        /// <summary>
        /// Contains field names for the UDListGroupLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class UDListGroupLinkFields
        {
            /// <summary>
            /// Primary Key (identity), udlistgrouplink_id
            /// </summary>
            public const string UdlistgrouplinkId = "udlistgrouplink_id";
            /// <summary>
            /// Field Name constant, udlist_id
            /// </summary>
            public const string UDListId = "udlist_id";
            /// <summary>
            /// Field Name constant, group_id
            /// </summary>
            public const string GroupId = "group_id";
            /// <summary>
            /// Field Name constant, registered
            /// </summary>
            public const string Registered = "registered";
            /// <summary>
            /// Field Name constant, registered_associate_id
            /// </summary>
            public const string RegisteredAssociateId = "registered_associate_id";
            /// <summary>
            /// Field Name constant, updated
            /// </summary>
            public const string Updated = "updated";
            /// <summary>
            /// Field Name constant, updated_associate_id
            /// </summary>
            public const string UpdatedAssociateId = "updated_associate_id";
            /// <summary>
            /// Field Name constant, updatedCount
            /// </summary>
            public const string UpdatedCount = "updatedCount";
        }
    }
}

namespace ZenreTix.CRM.Data
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Definition class for UDListHeadingLink
    /// </summary>
    public static partial class DBC
    {
        /// <summary>
        /// Contains field names for the UDListHeadingLink table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class UDListHeadingLinkFields
        {
            /// <summary>
            /// Primary Key (identity), udlistheadinglink_id
            /// </summary>
            public const string UdlistheadinglinkId = "udlistheadinglink_id";
            /// <summary>
            /// Field Name constant, udlist_id
            /// </summary>
            public const string UDListId = "udlist_id";
            /// <summary>
            /// Field Name constant, heading_id
            /// </summary>
            public const string HeadingId = "heading_id";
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

namespace ZenreTix.CRM.Data
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Definition class for UDListDefinition
    /// </summary>
    public static partial class DBC
    {
        /// <summary>
        /// Contains field names for the UDListDefinition table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class UDListDefinitionFields
        {
            /// <summary>
            /// Primary Key (identity), UDListDefinition_id
            /// </summary>
            public const string UDListDefinitionId = "UDListDefinition_id";
            /// <summary>
            /// Field Name constant, name
            /// </summary>
            public const string Name = "name";
            /// <summary>
            /// Field Name constant, rank
            /// </summary>
            public const string Rank = "rank";
            /// <summary>
            /// Field Name constant, tooltip
            /// </summary>
            public const string Tooltip = "tooltip";
            /// <summary>
            /// Field Name constant, deleted
            /// </summary>
            public const string Deleted = "deleted";
            /// <summary>
            /// Field Name constant, listTableId
            /// </summary>
            public const string ListTableId = "listTableId";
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
            /// <summary>
            /// Field Name constant, requiredLicense
            /// </summary>
            public const string RequiredLicense = "requiredLicense";
        }
    }
}

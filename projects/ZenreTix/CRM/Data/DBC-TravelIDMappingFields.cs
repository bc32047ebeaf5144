/*
 * Provides the travel id mapping name strings in DBC: associate, table number, local and parent
 * ids, a counter and a cdbName.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TravelIDMappingFields
    {
        public const string TravelidmappingId = "travelidmapping_id";
        public const string AssociateId = "associate_id";
        public const string TableNumber = "table_number";
        /// <summary>
        /// Value is "local_id". ParentId below holds "parent_id", the same value as
        /// TreeExplorerEntryFields.ParentId.
        /// </summary>
        public const string LocalId = "local_id";
        public const string ParentId = "parent_id";
        public const string Counter = "counter";
        /// <summary>
        /// Value is camelCase "cdbName".
        /// </summary>
        public const string CdbName = "cdbName";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

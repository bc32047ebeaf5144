/*
 * Declares the TempDbLock name strings in DBC: a table number, a key and a timeout time alongside
 * the registered and updated set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TempDbLockFields
    {
        public const string TempDbLockId = "temp_db_lock_id";
        /// <summary>
        /// Same "table_number" string as TravelIDMappingFields.TableNumber.
        /// </summary>
        public const string TableNumber = "table_number";
        public const string Key = "key";
        public const string TimeoutAt = "timeout_at";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

/*
 * Declares the time keeping name strings in DBC: type, state, start time and accumulated minutes,
 * plus an owner table and an owner record.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TimeKeepingFields
    {
        public const string TimeKeepingId = "time_keeping_id";
        public const string TimeKeepingType = "time_keeping_type";
        public const string StateId = "state_id";
        public const string StartTime = "start_time";
        /// <summary>
        /// The value "accumulated_minutes" names its unit in the string itself.
        /// </summary>
        public const string AccumulatedMinutes = "accumulated_minutes";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// OwnerTable and OwnerRecord use camelCase values, unlike the snake_case strings above
        /// them.
        /// </summary>
        public const string OwnerTable = "ownerTable";
        public const string OwnerRecord = "ownerRecord";
    }
}

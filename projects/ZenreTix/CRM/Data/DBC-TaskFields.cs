/*
 * Declares the task name strings under DBC. It mixes snake_case values such as "record_type" with
 * camelCase ones such as "defaultAlldayEvent", and each constant must match its string exactly as
 * written.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    /// <summary>
    /// ExcludeFromCodeCoverage keeps this constants-only class out of coverage reports.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class TaskFields
    {
        public const string TaskId = "Task_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string RecordType = "record_type";
        public const string Direction = "direction";
        public const string ColorIndex = "color_index";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// This value and the next three are camelCase, while DefaultVideomeetingStatus uses
        /// snake_case "default_videomeeting_status".
        /// </summary>
        public const string DefaultAlldayEvent = "defaultAlldayEvent";
        public const string DefaultFreeBusy = "defaultFreeBusy";
        public const string DefaultPublishType = "defaultPublishType";
        public const string IntentId = "intentId";
        public const string DefaultVideomeetingStatus = "default_videomeeting_status";
    }
}

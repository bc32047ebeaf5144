/*
 * Lists the target revision name strings in DBC. The registered and updated constants are repeated
 * in each class rather than shared.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TargetRevisionFields
    {
        public const string TargetRevisionId = "target_revision_id";
        /// <summary>
        /// Same string as TargetRevisionHistoryFields.TargetRevisionHistoryId.
        /// </summary>
        public const string TargetRevisionHistoryId = "target_revision_history_id";
        /// <summary>
        /// Differs from TargetRevisionHistoryFields.TargetAssignmentInfoId, whose value is
        /// "target_assignment_info_id", so the two constants are not interchangeable.
        /// </summary>
        public const string AssignmentInfoId = "assignment_info_id";
        public const string LogEvent = "log_event";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

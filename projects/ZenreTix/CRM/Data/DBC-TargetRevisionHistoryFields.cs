/*
 * Supplies the target revision history name strings to DBC. Several values here also appear in the
 * target group and revision classes, so code can use either class's constant for the same string.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TargetRevisionHistoryFields
    {
        public const string TargetRevisionHistoryId = "target_revision_history_id";
        /// <summary>
        /// Same value as TargetGroupFields.TargetGroupId and TargetPeriodFields.TargetGroupId.
        /// </summary>
        public const string TargetGroupId = "target_group_id";
        /// <summary>
        /// Year and EntityType carry the same strings as in TargetGroupFields.
        /// </summary>
        public const string Year = "year";
        public const string EntityType = "entity_type";
        public const string AssociateId = "associate_id";
        public const string UsergroupId = "usergroup_id";
        public const string ContactId = "contact_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string TargetAssignmentInfoId = "target_assignment_info_id";
    }
}

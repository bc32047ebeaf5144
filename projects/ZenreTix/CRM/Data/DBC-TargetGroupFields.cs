/*
 * Groups the target group name strings under DBC. As public const fields they are copied into each
 * calling assembly when it compiles, so a changed value reaches callers only after they are
 * rebuilt.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TargetGroupFields
    {
        /// <summary>
        /// TargetPeriodFields and TargetRevisionHistoryFields also declare a constant with this
        /// value.
        /// </summary>
        public const string TargetGroupId = "target_group_id";
        public const string Year = "year";
        public const string EntityType = "entity_type";
        public const string PeriodType = "period_type";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string TargetDimensionId = "target_dimension_id";
    }
}

/*
 * Adds the target dimension constants to DBC. Each member is a compile-time string, usable
 * anywhere a constant is required, such as case labels or attribute arguments.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TargetDimensionFields
    {
        /// <summary>
        /// Same value as TargetGroupFields.TargetDimensionId.
        /// </summary>
        public const string TargetDimensionId = "target_dimension_id";
        /// <summary>
        /// Holds "entity_type", the same string used by TargetGroupFields and
        /// TargetRevisionHistoryFields.
        /// </summary>
        public const string EntityType = "entity_type";
        public const string MeasurementUnit = "measurement_unit";
        public const string AssignmentLevel = "assignment_level";
        public const string DimensionListField = "dimension_list_field";
        public const string SelectedDimensions = "selected_dimensions";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

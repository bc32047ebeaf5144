/*
 * Holds the target period name strings as one nested static class inside the partial DBC class.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TargetPeriodFields
    {
        public const string TargetPeriodId = "target_period_id";
        /// <summary>
        /// Matches TargetGroupFields.TargetGroupId exactly.
        /// </summary>
        public const string TargetGroupId = "target_group_id";
        public const string PeriodNumber = "period_number";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

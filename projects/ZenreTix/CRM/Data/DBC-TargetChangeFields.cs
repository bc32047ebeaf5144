/*
 * Defines the target change name strings as a nested class of the partial static DBC class, so
 * callers refer to each value by symbol instead of retyping the literal.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TargetChangeFields
    {
        public const string TargetChangeId = "target_change_id";
        /// <summary>
        /// Same string as TargetRevisionFields.TargetRevisionId, so both classes name the revision
        /// the same way.
        /// </summary>
        public const string TargetRevisionId = "target_revision_id";
        public const string FieldIdentifier = "field_identifier";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string ValueChangeFrom = "value_change_from";
        public const string ValueChangeTo = "value_change_to";
    }
}

/*
 * Defines the typical search name strings in DBC. The values from "Title" to "VersionNumber" start
 * with a capital letter, while the key and the registered and updated set stay lower case.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TypicalSearchFields
    {
        public const string TypicalSearchId = "typicalsearch_id";
        /// <summary>
        /// Title and Tooltip are "Title" and "Tooltip", not the lower-case "tooltip" of
        /// TaskFields.Tooltip.
        /// </summary>
        public const string Title = "Title";
        public const string Tooltip = "Tooltip";
        public const string EntityName = "EntityName";
        public const string IsEntityDefault = "IsEntityDefault";
        public const string IncludePerson = "IncludePerson";
        public const string Source = "Source";
        public const string VersionNumber = "VersionNumber";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

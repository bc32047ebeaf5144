/*
 * Provides the TaskMenuHeadingLink name strings in DBC, built like TaskMenuGroupLinkFields but
 * with a heading id in place of the group id.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TaskMenuHeadingLinkFields
    {
        public const string TaskMenuHeadingLinkId = "taskmenuheadinglink_id";
        /// <summary>
        /// Same "taskMenu_id" string as TaskMenuGroupLinkFields.TaskMenuId.
        /// </summary>
        public const string TaskMenuId = "taskMenu_id";
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

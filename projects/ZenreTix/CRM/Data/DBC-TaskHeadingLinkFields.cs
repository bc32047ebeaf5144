/*
 * Holds the TaskHeadingLink name strings in DBC, the heading counterpart of TaskGroupLinkFields
 * with "heading_id" in place of "group_id".
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TaskHeadingLinkFields
    {
        public const string TaskheadinglinkId = "taskheadinglink_id";
        public const string TaskId = "task_id";
        /// <summary>
        /// Same string as TaskMenuHeadingLinkFields.HeadingId.
        /// </summary>
        public const string HeadingId = "heading_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

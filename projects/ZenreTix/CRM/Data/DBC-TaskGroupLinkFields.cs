/*
 * Defines the TaskGroupLink name strings in DBC, pairing a task id string with a group id string
 * under a key of its own.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TaskGroupLinkFields
    {
        public const string TaskgrouplinkId = "taskgrouplink_id";
        /// <summary>
        /// Holds "task_id", the same value as TaskHeadingLinkFields.TaskId.
        /// </summary>
        public const string TaskId = "task_id";
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

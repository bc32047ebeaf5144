/*
 * Provides the TaskMenuGroupLink name strings in DBC, the menu counterpart of TaskGroupLinkFields
 * with "taskMenu_id" as the menu key.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TaskMenuGroupLinkFields
    {
        public const string TaskMenuGroupLinkId = "taskmenugrouplink_id";
        public const string TaskMenuId = "taskMenu_id";
        /// <summary>
        /// Same "group_id" value as TaskGroupLinkFields.GroupId.
        /// </summary>
        public const string GroupId = "group_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}

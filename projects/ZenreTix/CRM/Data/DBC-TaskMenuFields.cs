/*
 * Declares the task menu name strings in DBC. Besides the name, rank, tooltip and deleted values
 * it shares with TaskFields, it carries strings of its own such as "tableName", "area" and
 * "taskType".
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TaskMenuFields
    {
        public const string TaskMenuId = "taskmenu_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Deleted = "deleted";
        public const string TableName = "tableName";
        public const string Area = "area";
        public const string UrlOrSoprotocol = "urlOrSoprotocol";
        public const string TaskType = "taskType";
        /// <summary>
        /// Value "crmScript_id" mixes camelCase with an _id suffix, so copy it as written.
        /// </summary>
        public const string CrmScriptId = "crmScript_id";
        /// <summary>
        /// ShowInClient and ArchiveBehaviour are camelCase values, like TableName and TaskType
        /// above.
        /// </summary>
        public const string ShowInClient = "showInClient";
        public const string ArchiveBehaviour = "archiveBehaviour";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string Encoding = "encoding";
    }
}

/*
 * Holds one task menu record as public fields; strings start empty and dates at MinValue, so a new
 * instance has no nulls.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class TaskMenuRecordData
{
    /// <summary>
    /// Zero means unassigned: ToInsertAsync and ToInsertsAsync replace 0 with the next sequence
    /// value and write it back here.
    /// </summary>
    public int TaskMenuId;
    public string Name = string.Empty;
    public short Rank;
    public string Tooltip = string.Empty;
    public short Deleted;
    public string TableName = string.Empty;
    public string Area = string.Empty;
    public string UrlOrSoprotocol = string.Empty;
    public ZenreTix.Data.TaskListItemType TaskType;
    public int CrmScriptId;
    public ZenreTix.Data.ShowTaskItemInClient ShowInClient;
    public ZenreTix.Data.ArchiveBehaviour ArchiveBehaviour;
    public System.DateTime Registered = System.DateTime.MinValue;
    public int RegisteredAssociateId;
    public System.DateTime Updated = System.DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public ZenreTix.Data.UrlEncoding Encoding;
}

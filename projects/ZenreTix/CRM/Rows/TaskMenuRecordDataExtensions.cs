using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class TaskMenuRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TaskMenuRecordData> FromSelectAsync(this TargetedSelect<TaskMenuTableInfo> select, CancellationToken cancellationToken = default)
    {
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static TaskMenuRecordData FromRecord(this TargetedDataRecord<TaskMenuTableInfo> record)
    {
        TaskMenuTableInfo tableInfo = record.Table;
        //DO NOT edit this code because it is created on the basis of the schema in an automated process 
        return new TaskMenuRecordData
        {
            TaskMenuId = (int)record.Reader[tableInfo.TaskMenuId],
            Name = (string)record.Reader[tableInfo.Name],
            Rank = (short)record.Reader[tableInfo.Rank],
            Tooltip = (string)record.Reader[tableInfo.Tooltip],
            Deleted = (short)record.Reader[tableInfo.Deleted],
            TableName = (string)record.Reader[tableInfo.TableName],
            Area = (string)record.Reader[tableInfo.Area],
            UrlOrSoprotocol = (string)record.Reader[tableInfo.UrlOrSoprotocol],
            TaskType = (TaskListItemType)(short)record.Reader[tableInfo.TaskType],
            CrmScriptId = (int)record.Reader[tableInfo.CrmScriptId],
            ShowInClient = (ShowTaskItemInClient)(short)record.Reader[tableInfo.ShowInClient],
            ArchiveBehaviour = (ArchiveBehaviour)(short)record.Reader[tableInfo.ArchiveBehaviour],
            Registered = (DateTime)record.Reader[tableInfo.Registered],
            RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[tableInfo.Updated],
            UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
            Encoding = (UrlEncoding)(short)record.Reader[tableInfo.Encoding]
        };
        //END DO NOT EDIT
    }

    public static async Task<Insert> ToInsertAsync(this TaskMenuRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTaskMenuTableInfo();
        var ins = S.NewInsert();
        record.TaskMenuId = record.TaskMenuId != 0 ? record.TaskMenuId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.TaskMenuId, S.Parameter(record.TaskMenuId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.TableName, S.Parameter(record.TableName));
        ins.FieldValuePairs.Add(ti.Area, S.Parameter(record.Area));
        ins.FieldValuePairs.Add(ti.UrlOrSoprotocol, S.Parameter(record.UrlOrSoprotocol));
        ins.FieldValuePairs.Add(ti.TaskType, S.Parameter(record.TaskType));
        ins.FieldValuePairs.Add(ti.CrmScriptId, S.Parameter(record.CrmScriptId));
        ins.FieldValuePairs.Add(ti.ShowInClient, S.Parameter(record.ShowInClient));
        ins.FieldValuePairs.Add(ti.ArchiveBehaviour, S.Parameter(record.ArchiveBehaviour));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.Encoding, S.Parameter(record.Encoding));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TaskMenuRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTaskMenuTableInfo();
        int autoNumIdKeysCount = records.Count(r => r.TaskMenuId == 0);
        int autonum = autoNumIdKeysCount <= 0 ? 0 : await Sequence.GetNextAsync(ti, autoNumIdKeysCount, cancellationToken);
        foreach(var record in records)
        {
            record.TaskMenuId = record.TaskMenuId != 0 ? record.TaskMenuId : autonum++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TaskMenuId, S.Parameter(record.TaskMenuId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.TableName, S.Parameter(record.TableName));
            ins.FieldValuePairs.Add(ti.Area, S.Parameter(record.Area));
            ins.FieldValuePairs.Add(ti.UrlOrSoprotocol, S.Parameter(record.UrlOrSoprotocol));
            ins.FieldValuePairs.Add(ti.TaskType, S.Parameter(record.TaskType));
            ins.FieldValuePairs.Add(ti.CrmScriptId, S.Parameter(record.CrmScriptId));
            ins.FieldValuePairs.Add(ti.ShowInClient, S.Parameter(record.ShowInClient));
            ins.FieldValuePairs.Add(ti.ArchiveBehaviour, S.Parameter(record.ArchiveBehaviour));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Encoding, S.Parameter(record.Encoding));
            yield return ins;
        }
    }

    public static TaskMenuRecordData ToRecordData(this TaskMenuRow row)
    {
        return new TaskMenuRecordData
        {
            TaskMenuId = row.TaskMenuId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            TableName = row.TableName,
            Area = row.Area,
            UrlOrSoprotocol = row.UrlOrSoprotocol,
            TaskType = row.TaskType,
            CrmScriptId = row.CrmScriptId,
            ShowInClient = row.ShowInClient,
            ArchiveBehaviour = row.ArchiveBehaviour,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            Encoding = row.Encoding,
        };
    }
}

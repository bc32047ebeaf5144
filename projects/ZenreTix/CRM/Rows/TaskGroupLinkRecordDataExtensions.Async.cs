/*
 * Maps TaskGroupLink data between database reads, insert statements and row objects.
 * FromSelectAsync streams records from a targeted select and turns each into a
 * TaskGroupLinkRecordData through FromRecord, which reads reader columns keyed by the table info's
 * fields. ToInsertAsync and ToInsertsAsync build parameterized Insert statements, and first give
 * any record whose TaskgrouplinkId is zero an id from the table's sequence, writing it back onto
 * the record. ToRecordData copies a row's fields into a new record object.
 */
#nullable enable

#pragma warning disable 0162 // Unreachable code

namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;

using System.Linq;
using System.Threading.Tasks;
using System.Threading;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;


/// <summary>
/// Extensions for interfacing between TaskGroupLinkRecordData and other objects
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class TaskGroupLinkRecordDataExtensions {
    /// <summary>
    /// Read one or more TaskGroupLinkRecordData from 'TaskGroupLinkTableInfo' TargetedSelect
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TaskGroupLinkRecordData> FromSelectAsync(this TargetedSelect<TaskGroupLinkTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default)
    {
        // The table's All field set is what gets selected, so the reader holds every column that
        // FromRecord later indexes.
        var tasks = select.Table.All;
        // Conversion is lazy: each record is mapped only as the caller enumerates the async
        // sequence.
        return select.RecordsAsync(cancellationToken, tasks).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Read TaskGroupLinkRecordData from a data record
    /// </summary>
    public static TaskGroupLinkRecordData FromRecord(this TargetedDataRecord<TaskGroupLinkTableInfo> record)
    {
        TaskGroupLinkTableInfo tableInfo = record.Table;

        var result = new TaskGroupLinkRecordData();
        // These are unboxing casts, so each column's stored type must match exactly (short for
        // UpdatedCount); a DBNull or other type throws InvalidCastException.
        result.TaskgrouplinkId = (int)record.Reader[tableInfo.TaskgrouplinkId];
        result.TaskId = (int)record.Reader[tableInfo.TaskId];
        result.GroupId = (int)record.Reader[tableInfo.GroupId];
        result.Registered = (DateTime)record.Reader[tableInfo.Registered];
        result.RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId];
        result.Updated = (DateTime)record.Reader[tableInfo.Updated];
        result.UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId];
        result.UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount];

        return result;
    }

    /// <summary>
    /// Create Insert from TaskGroupLinkRecordData
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this TaskGroupLinkRecordData record, global::System.Threading.CancellationToken cancellationToken = default(CancellationToken))
    {
        TaskGroupLinkTableInfo tableInfo = TablesInfo.GetTaskGroupLinkTableInfo();
        var insert = S.NewInsert();
        // Zero marks an unassigned id; only then is one value taken from the sequence, and the
        // record itself is updated so the caller sees the new id.
        record.TaskgrouplinkId = record.TaskgrouplinkId == 0 ? await Sequence.GetNextAsync(tableInfo, cancellationToken) : record.TaskgrouplinkId;
        insert.FieldValuePairs.Add(tableInfo.TaskgrouplinkId, S.Parameter(record.TaskgrouplinkId));
        insert.FieldValuePairs.Add(tableInfo.TaskId, S.Parameter(record.TaskId));
        insert.FieldValuePairs.Add(tableInfo.GroupId, S.Parameter(record.GroupId));
        insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return insert;
    }

    /// <summary>
    /// Convert a collection of TaskGroupLinkRecordData to Insert statements
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TaskGroupLinkRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default)
    {
        TaskGroupLinkTableInfo tableInfo = TablesInfo.GetTaskGroupLinkTableInfo();

        // The records are enumerated twice, once here and again in the loop, so both passes must
        // yield the same items for the reserved ids to match.
        int count = records.Count(r => r.TaskgrouplinkId == 0);
        int seed;
        if (count > 0)
        {
            // One call reserves ids for all zero-id records; the loop below treats the returned
            // value as the first of count consecutive ids.
            seed = await Sequence.GetNextAsync(tableInfo, count, cancellationToken: cancellationToken);
        }
        else
        {
            // With no zero-id records, seed is never read, so its value does not matter.
            seed = 0;
        }

        foreach (TaskGroupLinkRecordData record in records)
        {
            // Ids are handed out in enumeration order, and only as the consumer pulls each insert.
            // Example: ids [0, 7, 0] with seed 100 become [100, 7, 101].
            record.TaskgrouplinkId = record.TaskgrouplinkId == 0 ? seed++ : record.TaskgrouplinkId;
            var insert = S.NewInsert();
            insert.FieldValuePairs.Add(tableInfo.TaskgrouplinkId, S.Parameter(record.TaskgrouplinkId));
            insert.FieldValuePairs.Add(tableInfo.TaskId, S.Parameter(record.TaskId));
            insert.FieldValuePairs.Add(tableInfo.GroupId, S.Parameter(record.GroupId));
            insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return insert;
        }
    }

    /// <summary>
    /// Convert a TaskGroupLinkRow to a TaskGroupLinkRecordData
    /// </summary>
    public static TaskGroupLinkRecordData ToRecordData(this TaskGroupLinkRow row)
    {
        TaskGroupLinkRecordData result = new TaskGroupLinkRecordData();
        result.TaskgrouplinkId = row.TaskgrouplinkId;
        result.TaskId = row.TaskId;
        result.GroupId = row.GroupId;
        result.Registered = row.Registered;
        result.RegisteredAssociateId = row.RegisteredAssociateId;
        result.Updated = row.Updated;
        result.UpdatedAssociateId = row.UpdatedAssociateId;
        result.UpdatedCount = row.UpdatedCount;
        return result;
    }
}

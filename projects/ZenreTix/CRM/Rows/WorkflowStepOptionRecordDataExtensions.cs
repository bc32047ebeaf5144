/*
 * Converts WorkflowStepOption data between reader records from a TargetedSelect, the
 * WorkflowStepOptionRecordData object, the WorkflowStepOptionRow class and Insert statements. The
 * two select readers ask for all table columns and map each record through FromRecord. The insert
 * builders give any record whose WorkflowStepOptionId is 0 an id from Sequence. They write that id
 * back into the record, so callers can read it after building the insert. ToInsertsAsync reserves
 * ids for a whole batch in a single Sequence call.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Language;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class WorkflowStepOptionRecordDataExtensions
{
    public static IAsyncEnumerable<WorkflowStepOptionRecordData> FromSelectAsync(this TargetedSelect<WorkflowStepOptionTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Passing Table.All selects every column, which FromRecord needs because it reads each
        // one; records are mapped lazily as the sequence is enumerated.
        return select.RecordsAsync(cancellationToken, @select.Table.All).Select(record =>
        {
            return record.FromRecord();
        });
    }

    public static WorkflowStepOptionRecordData FromRecord(this TargetedDataRecord<WorkflowStepOptionTableInfo> record)
    {
        var ti = record.Table;
        // Each value is unboxed with a direct cast, so the reader value must be exactly that type
        // (Rank as int, UpdatedCount as short); any other type, including a database null, throws
        // InvalidCastException.
        var result = new WorkflowStepOptionRecordData
        {
            WorkflowStepOptionId = (int)record.Reader[ti.WorkflowStepOptionId],
            WorkflowStepId = (int)record.Reader[ti.WorkflowStepId],
            Name = (string)record.Reader[ti.Name],
            Rank = (int)record.Reader[ti.Rank],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            KeyId = (int)record.Reader[ti.KeyId],
        };
        return result;
    }

    public static async Task<Insert> ToInsertAsync(this WorkflowStepOptionRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetWorkflowStepOptionTableInfo();
        var ins = S.NewInsert();

        // A nonzero id is kept as given; 0 makes this await one new value from Sequence. Example:
        // id 0 and a sequence result of 57 sets record.WorkflowStepOptionId to 57 before it is
        // added as a parameter.
        record.WorkflowStepOptionId = record.WorkflowStepOptionId != default ? record.WorkflowStepOptionId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.WorkflowStepOptionId, S.Parameter(record.WorkflowStepOptionId));
        ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.KeyId, S.Parameter(record.KeyId));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WorkflowStepOptionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetWorkflowStepOptionTableInfo();
        {
            // records is enumerated twice, once here and once in the loop, so it must yield the
            // same items both times or the reserved count will not match.
            var len = records.Count(r => r.WorkflowStepOptionId == default);
            // Reserves len ids in one call; the loop treats the returned value as the first of len
            // consecutive ids. When no record needs an id, Sequence is not called and seqVal is
            // never used.
            var seqVal = len > 0 ? await Sequence.GetNextAsync(ti, len, cancellationToken) : 0;
            foreach (var record in records)
            {
                {
                    var ins = S.NewInsert();
                    // Example: ids 0, 42, 0 with a reserved start of 100 give 100, 42, 101;
                    // nonzero ids are left alone and do not use up a value.
                    record.WorkflowStepOptionId = record.WorkflowStepOptionId != default ? record.WorkflowStepOptionId : seqVal++;
                    ins.FieldValuePairs.Add(ti.WorkflowStepOptionId, S.Parameter(record.WorkflowStepOptionId));
                    ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
                    ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                    ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
                    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                    ins.FieldValuePairs.Add(ti.KeyId, S.Parameter(record.KeyId));
                    // Inserts are yielded one at a time, so each record's id is assigned only when
                    // the caller pulls its insert.
                    yield return ins;
                }
            }
        }
    }

    public static WorkflowStepOptionRecordData ToRecordData(this WorkflowStepOptionRow row)
    {
        // A plain property copy; no sequence id is assigned here, so the row's own
        // WorkflowStepOptionId is carried over even when it is 0.
        var result = new WorkflowStepOptionRecordData
        {
            WorkflowStepOptionId = row.WorkflowStepOptionId,
            WorkflowStepId = row.WorkflowStepId,
            Name = row.Name,
            Rank = row.Rank,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            KeyId = row.KeyId,
        };
        return result;
    }

    public static IEnumerable<WorkflowStepOptionRecordData> FromSelect(this TargetedSelect<WorkflowStepOptionTableInfo> select)
    {
        // Synchronous counterpart of FromSelectAsync, with the same all-column select and
        // FromRecord mapping.
        return select.Records(select.Table.All).Select(record =>
        {
            return record.FromRecord();
        });
    }
}

/*
 * Converts reject reason data between database records, RejectReasonRecordData objects and Insert
 * statements, and copies a loaded RejectReasonRow into the same data shape. Reading goes through
 * FromSelectAsync, which maps each record through FromRecord. Writing goes through ToInsertAsync
 * for one object or ToInsertsAsync for many. Both give any object whose RejectReasonId is zero an
 * id from the table's sequence and write that id back onto the object, so callers can read it
 * afterwards.
 */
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

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class RejectReasonRecordDataExtensions {
    /// <summary>
    /// The attribute has the sync method generator emit a synchronous counterpart; records are
    /// fetched with the table's All field list and mapped one by one through FromRecord.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<RejectReasonRecordData> FromSelectAsync(this TargetedSelect<RejectReasonTableInfo> select, CancellationToken cancellationToken = default) {
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Each column value is cast straight to the property's type, so a value of another type, such
    /// as a database null in a numeric or date column, makes the cast throw rather than give a
    /// default.
    /// </summary>
    public static RejectReasonRecordData FromRecord(this TargetedDataRecord<RejectReasonTableInfo> record) {
        RejectReasonTableInfo ti = record.Table;

        return new RejectReasonRecordData {
            RejectReasonId = (int)record.Reader[ti.RejectReasonId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }

    public static async Task<Insert> ToInsertAsync(this RejectReasonRecordData record, CancellationToken cancellationToken = default) {
        RejectReasonTableInfo ti = TablesInfo.GetRejectReasonTableInfo();
        Insert ins = S.NewInsert();

        // Zero means no id yet: a record with id 42 keeps 42, while one with id 0 takes the next
        // sequence value.
        record.RejectReasonId = record.RejectReasonId != 0
            ? record.RejectReasonId
            : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.RejectReasonId, S.Parameter(record.RejectReasonId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// All missing ids are reserved in one sequence call before any insert is yielded; records is
    /// walked twice, once to count and once to build, so it must give the same items both times.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RejectReasonRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
        RejectReasonTableInfo ti = TablesInfo.GetRejectReasonTableInfo();
        int recordsWithoutIdCount = records.Count(r => r.RejectReasonId == 0);
        // With ids 0, 17, 0 the count is 2 and one block is requested; the first record then takes
        // nextId, the second keeps 17 and the third takes nextId + 1. With no zero ids the
        // sequence is never called and nextId stays 0, unused.
        int nextId = recordsWithoutIdCount > 0
            ? await Sequence.GetNextAsync(ti, recordsWithoutIdCount, cancellationToken)
            : 0;

        foreach (RejectReasonRecordData record in records) {
            record.RejectReasonId = record.RejectReasonId != 0
                ? record.RejectReasonId
                : nextId++;

            Insert ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.RejectReasonId, S.Parameter(record.RejectReasonId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }

    /// <summary>
    /// Copies the same ten fields one to one from the row, with no id assignment or database
    /// access.
    /// </summary>
    public static RejectReasonRecordData ToRecordData(this RejectReasonRow row) {
        return new RejectReasonRecordData {
            RejectReasonId = row.RejectReasonId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}

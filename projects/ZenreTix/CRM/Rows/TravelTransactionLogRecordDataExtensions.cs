/*
 * Converts travel transaction log rows between SQL reader records, TravelTransactionLogRow
 * objects, TravelTransactionLogRecordData objects and Insert statements. Reads go through
 * FromSelectAsync or FromSelect, which select every column and turn each record into data with
 * FromRecord. Writes go through ToInsertAsync for one record or ToInsertsAsync for many. Both give
 * a record an id from the table's sequence when its id is 0, and they store that id back on the
 * record before building the insert.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class TravelTransactionLogRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the sync method generator for a synchronous counterpart of this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TravelTransactionLogRecordData> FromSelectAsync(
        this TargetedSelect<TravelTransactionLogTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Selecting select.Table.All makes every column that FromRecord reads available. The
        // projection is lazy, so records are read only as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());
    }

    public static TravelTransactionLogRecordData FromRecord(this TargetedDataRecord<TravelTransactionLogTableInfo> record)
    {
        var ti = record.Table;

        // Type and Flags are unboxed as short before the enum cast, and every other column is
        // unboxed to its exact type. So a column holding a different type, or DBNull, throws
        // InvalidCastException here.
        return new TravelTransactionLogRecordData
        {
            TraveltransactionlogId = (int) record.Reader[ti.TraveltransactionlogId],
            Ttime = (DateTime) record.Reader[ti.Ttime],
            PrevRecordId = (int) record.Reader[ti.PrevRecordId],
            Type = (TrlogTransType) (short) record.Reader[ti.Type],
            AssociateId = (int) record.Reader[ti.AssociateId],
            Tablenumber = (short) record.Reader[ti.Tablenumber],
            RecordId = (int) record.Reader[ti.RecordId],
            Flags = (TtlFlags) (short) record.Reader[ti.Flags],
            ApplicationId = (int) record.Reader[ti.ApplicationId]
        };
    }

    public static async Task<Insert> ToInsertAsync(this TravelTransactionLogRecordData record,
        CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTravelTransactionLogTableInfo();
        var ins = S.NewInsert();

        // An id of 0 means no id has been assigned yet. One value is drawn from the sequence and
        // written back to the record, and a nonzero id is kept as given.
        record.TraveltransactionlogId = record.TraveltransactionlogId == 0
            ? await Sequence.GetNextAsync(ti, cancellationToken)
            : record.TraveltransactionlogId;
        
        ins.FieldValuePairs.Add(ti.TraveltransactionlogId, S.Parameter(record.TraveltransactionlogId));
        ins.FieldValuePairs.Add(ti.Ttime, S.Parameter(record.Ttime));
        ins.FieldValuePairs.Add(ti.PrevRecordId, S.Parameter(record.PrevRecordId));
        ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.Tablenumber, S.Parameter(record.Tablenumber, true));
        ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
        ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
        ins.FieldValuePairs.Add(ti.ApplicationId, S.Parameter(record.ApplicationId));
        
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TravelTransactionLogRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTravelTransactionLogTableInfo();

        // Records without ids are counted first so that one sequence call reserves a whole block.
        // For example, ids 0, 7, 0 give a count of 2, and if the call returns 100 the ids become
        // 100, 7 and 101.
        var recordsWithoutId = records.Count(r => r.TraveltransactionlogId == 0);
        var nextId = recordsWithoutId > 0
            ? await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken)
            : 0;
        // The records are enumerated twice, once by Count and once here. The source must therefore
        // yield the same items both times, or the reserved block won't match the records that need
        // ids.
        foreach (var record in records)
        {
            record.TraveltransactionlogId = record.TraveltransactionlogId == 0
                ? nextId++
                : record.TraveltransactionlogId;
            
            var ins = S.NewInsert();
            
            ins.FieldValuePairs.Add(ti.TraveltransactionlogId, S.Parameter(record.TraveltransactionlogId));
            ins.FieldValuePairs.Add(ti.Ttime, S.Parameter(record.Ttime));
            ins.FieldValuePairs.Add(ti.PrevRecordId, S.Parameter(record.PrevRecordId));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.Tablenumber, S.Parameter(record.Tablenumber, true));
            ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.ApplicationId, S.Parameter(record.ApplicationId));
            
            yield return ins;
        }
    }

    /// <summary>
    /// Copies the data field by field, with no id assignment and no database access.
    /// </summary>
    public static TravelTransactionLogRecordData ToRecordData(this TravelTransactionLogRow row)
    {
        return new TravelTransactionLogRecordData
        {
            TraveltransactionlogId = row.TraveltransactionlogId,
            Ttime = row.Ttime,
            PrevRecordId = row.PrevRecordId,
            Type = row.Type,
            AssociateId = row.AssociateId,
            Tablenumber = row.Tablenumber,
            RecordId = row.RecordId,
            Flags = row.Flags,
            ApplicationId = row.ApplicationId
        };
    }

    /// <summary>
    /// Synchronous form of FromSelectAsync, with the same columns and projection.
    /// </summary>
    public static IEnumerable<TravelTransactionLogRecordData> FromSelect(
        this TargetedSelect<TravelTransactionLogTableInfo> select)
    {
        return select.Records(select.Table.All)
            .Select(record => record.FromRecord());
    }
}

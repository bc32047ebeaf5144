/*
 * Maps the target assignment value table between data reader records, plain record-data objects,
 * row objects and SQL insert statements. FromRecord reads each column by the table info's field
 * and unboxes it to its type, and FromSelectAsync applies it to every record of a select over all
 * columns. ToInsertAsync and ToInsertsAsync give any record whose id is zero a value from the
 * table's sequence, write that id back onto the record, and then build one insert with a parameter
 * per column. ToRecordData copies a row's fields into a new record-data object.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class TargetAssignmentValueRecordDataExtensions
{
    /// <summary>
    /// Each value is cast by unboxing, so a column holding a boxed value of any other type makes
    /// the cast throw InvalidCastException.
    /// </summary>
    public static TargetAssignmentValueRecordData FromRecord(this TargetedDataRecord<TargetAssignmentValueTableInfo> record)
    {
        TargetAssignmentValueTableInfo ti = record.Table;
        return new TargetAssignmentValueRecordData
        {
            TargetAssignmentValueId = (int)record.Reader[ti.TargetAssignmentValueId],
            TargetAssignmentInfoId = (int)record.Reader[ti.TargetAssignmentInfoId],
            TargetPeriodId = (int)record.Reader[ti.TargetPeriodId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            TargetValue = (double)record.Reader[ti.TargetValue],
        };
    }
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TargetAssignmentValueRecordData> FromSelectAsync(this TargetedSelect<TargetAssignmentValueTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Mapping is lazy: records are read only as the caller enumerates. Selecting Table.All
        // makes sure every column that FromRecord looks up is in the result.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    public static async Task<Insert> ToInsertAsync(this TargetAssignmentValueRecordData record, CancellationToken cancellationToken = default)
    {
        TargetAssignmentValueTableInfo ti = TablesInfo.GetTargetAssignmentValueTableInfo();
        Insert ins = S.NewInsert();
        // Zero means the record has no id yet. A record with id 0 takes the next sequence value,
        // while a record with id 57 keeps 57. The id is stored back on the record, so the caller
        // can see which id was inserted.
        record.TargetAssignmentValueId = record.TargetAssignmentValueId != 0 ? record.TargetAssignmentValueId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.TargetAssignmentValueId, S.Parameter(record.TargetAssignmentValueId));
        ins.FieldValuePairs.Add(ti.TargetAssignmentInfoId, S.Parameter(record.TargetAssignmentInfoId));
        ins.FieldValuePairs.Add(ti.TargetPeriodId, S.Parameter(record.TargetPeriodId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.TargetValue, S.Parameter(record.TargetValue));
        return ins;
    }
    /// <summary>
    /// As an async iterator, no code runs until enumeration starts, including the sequence call.
    /// The EnumeratorCancellation attribute lets a token passed through WithCancellation reach this
    /// method.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TargetAssignmentValueRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        TargetAssignmentValueTableInfo ti = TablesInfo.GetTargetAssignmentValueTableInfo();
        // Zero ids are counted first so that a single sequence call covers all of them. The
        // records are therefore enumerated twice, here and in the loop below.
        int nNullRecords = records.Count(r => r.TargetAssignmentValueId == 0);
        int nextNull = nNullRecords > 0 ? await Sequence.GetNextAsync(ti, nNullRecords, cancellationToken): 0;
        foreach (TargetAssignmentValueRecordData record in records)
        {
            // The reserved values are handed out in order. For ids 0, 12, 0 and a sequence result
            // of 100, the records get 100, 12 and 101.
            record.TargetAssignmentValueId = record.TargetAssignmentValueId != 0 ? record.TargetAssignmentValueId : nextNull++;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TargetAssignmentValueId, S.Parameter(record.TargetAssignmentValueId));
            ins.FieldValuePairs.Add(ti.TargetAssignmentInfoId, S.Parameter(record.TargetAssignmentInfoId));
            ins.FieldValuePairs.Add(ti.TargetPeriodId, S.Parameter(record.TargetPeriodId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.TargetValue, S.Parameter(record.TargetValue));
            yield return ins;
        }
    }
    /// <summary>
    /// Copies the row's fields one to one into a new object, without touching the database or the
    /// sequence.
    /// </summary>
    public static TargetAssignmentValueRecordData ToRecordData(this TargetAssignmentValueRow row)
    {
        return new()
        {
            TargetAssignmentValueId = row.TargetAssignmentValueId,
            TargetAssignmentInfoId = row.TargetAssignmentInfoId,
            TargetPeriodId = row.TargetPeriodId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            TargetValue = row.TargetValue,
        };
    }
}

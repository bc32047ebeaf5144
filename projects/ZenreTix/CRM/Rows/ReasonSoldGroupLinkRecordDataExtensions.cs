/*
 * Converts between reader records, row objects and Insert statements for the reason-sold/group
 * link table. Reads cast each column of the targeted table into a new record data object, and the
 * async and blocking select wrappers stream those objects one per fetched record. The insert
 * builders turn every column into a parameter. Before they do, they fill any zero link id from the
 * table's sequence and write that id back onto the record, so callers see the stored key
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

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class ReasonSoldGroupLinkRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the sync method generator to emit a blocking counterpart of this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ReasonSoldGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ReasonSoldGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All).Select(record 
            => record.FromRecord());

    public static ReasonSoldGroupLinkRecordData FromRecord(this TargetedDataRecord<ReasonSoldGroupLinkTableInfo> record)
    {
        ReasonSoldGroupLinkTableInfo ti = record.Table;
        // These are unboxing casts, so a DBNull or a column of another type throws. For example,
        // UpdatedCount must come back boxed as a short, not an int.
        return new ReasonSoldGroupLinkRecordData
        {
            ReasonSoldGroupLinkId = (int)record.Reader[ti.ReasonSoldGroupLinkId],
            ReasonSoldId = (int)record.Reader[ti.ReasonSoldId],
            GroupId = (int)record.Reader[ti.GroupId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(
        this ReasonSoldGroupLinkRecordData record, 
        CancellationToken cancellationToken = default)
    {
        ReasonSoldGroupLinkTableInfo ti = TablesInfo.GetReasonSoldGroupLinkTableInfo();
        Insert ins = S.NewInsert();

        // A zero id means no key has been assigned yet. The id taken from the sequence is stored
        // on the caller's record as well as in the insert.
        record.ReasonSoldGroupLinkId = (record.ReasonSoldGroupLinkId != 0) ? record.ReasonSoldGroupLinkId :
            await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ReasonSoldGroupLinkId, S.Parameter(record.ReasonSoldGroupLinkId));
        ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<ReasonSoldGroupLinkRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        ReasonSoldGroupLinkTableInfo ti = TablesInfo.GetReasonSoldGroupLinkTableInfo();
        // The records are enumerated twice, once here to count and once in the loop below, so they
        // must yield the same items both times.
        int dbRecordCount = records.Count(r => r.ReasonSoldGroupLinkId == 0);
        // One sequence call reserves ids for all unassigned records. The loop hands out nextId,
        // nextId+1 and so on, using the returned value as the start of a block. For example, ids
        // 0, 7, 0 give a count of 2; if the call returns 100, the first record gets 100 and the
        // third gets 101.
        int nextId = (dbRecordCount <= 0) ? 0 : await Sequence.GetNextAsync(ti, dbRecordCount, cancellationToken);

        foreach (var record in records)
        {
	        // Ids are assigned lazily as the caller pulls each insert, so records past where
	        // enumeration stops keep id 0.
	        record.ReasonSoldGroupLinkId = (record.ReasonSoldGroupLinkId != 0) ? record.ReasonSoldGroupLinkId : nextId++;
			Insert ins = S.NewInsert();
	        ins.FieldValuePairs.Add(ti.ReasonSoldGroupLinkId, S.Parameter(record.ReasonSoldGroupLinkId));
	        ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
	        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
	        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
	        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
	        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
	        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
	        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
	}

    /// <summary>
    /// Copies the fields one to one without assigning an id, so a zero id stays zero until an
    /// insert is built.
    /// </summary>
    public static ReasonSoldGroupLinkRecordData ToRecordData(this ReasonSoldGroupLinkRow row)
    {
        return new ReasonSoldGroupLinkRecordData
        {
            ReasonSoldGroupLinkId = row.ReasonSoldGroupLinkId,
            ReasonSoldId = row.ReasonSoldId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }

    /// <summary>
    /// Blocking counterpart of FromSelectAsync that reads the same full column set.
    /// </summary>
    public static IEnumerable<ReasonSoldGroupLinkRecordData> FromSelect(this TargetedSelect<ReasonSoldGroupLinkTableInfo> select)
        => select.Records(select.Table.All).Select(record
            => record.FromRecord());
}

/*
 * Converts rows of the binary-object link table between three forms: a plain record of public
 * fields, reader records from a targeted select, and SQL insert statements. Reading runs
 * FromSelectAsync, which maps each record through FromRecord. Writing runs ToInsertAsync for one
 * record or ToInsertsAsync for a batch. Both fill a zero BinaryObjectLinkId from the table's
 * sequence and write it back into the record before adding one parameter per column. ToRecordData
 * copies an existing BinaryObjectLinkRow into the same record shape.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class BinaryObjectLinkRecordData
{
    /// <summary>
    /// Zero means no id has been assigned yet; both insert builders replace it with a sequence
    /// value and keep any nonzero id.
    /// </summary>
    public int BinaryObjectLinkId;
    public int BinaryObjectId;
    public short OwnerTable;
    public int OwnerRecord;
    public string LinkComment = string.Empty;
    public BlobLinkType LinkType;
    public short Rank;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}

[ExcludeFromCodeCoverage]
public static partial class BinaryObjectLinkRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the sync method generator for a synchronous counterpart of this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<BinaryObjectLinkRecordData> FromSelectAsync(this TargetedSelect<BinaryObjectLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All reads every column, which FromRecord needs because it reads
        // each column of the table.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Reads one record by the table's field definitions; LinkType is read as a short and then cast
    /// to the enum.
    /// </summary>
    public static BinaryObjectLinkRecordData FromRecord(this TargetedDataRecord<BinaryObjectLinkTableInfo> record)
    {
        var ti = record.Table;
        return new BinaryObjectLinkRecordData
        {
            BinaryObjectLinkId = (int)record.Reader[ti.BinaryObjectLinkId],
            BinaryObjectId = (int)record.Reader[ti.BinaryObjectId],
            OwnerTable = (short)record.Reader[ti.OwnerTable],
            OwnerRecord = (int)record.Reader[ti.OwnerRecord],
            LinkComment = (string)record.Reader[ti.LinkComment],
            LinkType = (BlobLinkType)(short)record.Reader[ti.LinkType],
            Rank = (short)record.Reader[ti.Rank],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this BinaryObjectLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetBinaryObjectLinkTableInfo();
        var ins = S.NewInsert();

        // The id is stored back into the caller's record, so after the call the record carries the
        // id the insert will use.
        record.BinaryObjectLinkId = record.BinaryObjectLinkId != default ? record.BinaryObjectLinkId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.BinaryObjectLinkId, S.Parameter(record.BinaryObjectLinkId));
        ins.FieldValuePairs.Add(ti.BinaryObjectId, S.Parameter(record.BinaryObjectId));
        ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
        ins.FieldValuePairs.Add(ti.OwnerRecord, S.Parameter(record.OwnerRecord));
        ins.FieldValuePairs.Add(ti.LinkComment, S.Parameter(record.LinkComment));
        ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<BinaryObjectLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetBinaryObjectLinkTableInfo();
        
        // Counting new records first lets one sequence call reserve ids for the whole batch. The
        // records are enumerated twice, by Count and by foreach, so they must yield the same items
        // both times. Example: ids 0, 42, 0 give a count of 2.
        var newRecordCount = records.Count(r => r.BinaryObjectLinkId == 0);
        // With no new records the sequence is not called, and the 0 start value is never handed
        // out.
        var nextSequenceValue = (newRecordCount > 0) ? await Sequence.GetNextAsync(ti, newRecordCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // The postfix increment hands out consecutive values from the returned start.
            // Continuing the example, if the sequence returns 100, the records get 100, 42 and
            // 101.
            record.BinaryObjectLinkId = record.BinaryObjectLinkId != 0 ? record.BinaryObjectLinkId : nextSequenceValue++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.BinaryObjectLinkId, S.Parameter(record.BinaryObjectLinkId));
            ins.FieldValuePairs.Add(ti.BinaryObjectId, S.Parameter(record.BinaryObjectId));
            ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
            ins.FieldValuePairs.Add(ti.OwnerRecord, S.Parameter(record.OwnerRecord));
            ins.FieldValuePairs.Add(ti.LinkComment, S.Parameter(record.LinkComment));
            ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            // Inserts are produced lazily, so the sequence call runs on the first MoveNext. Ids
            // are written back only as each record is reached, and records after an abandoned
            // enumeration keep id 0.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies the row field by field into a new record, casting the row's LinkType value to the
    /// enum.
    /// </summary>
    public static BinaryObjectLinkRecordData ToRecordData(this BinaryObjectLinkRow row)
    {
        return new BinaryObjectLinkRecordData() {
            BinaryObjectLinkId = row.BinaryObjectLinkId,
            BinaryObjectId = row.BinaryObjectId,
            OwnerTable = row.OwnerTable,
            OwnerRecord = row.OwnerRecord,
            LinkComment = row.LinkComment,
            LinkType = (BlobLinkType)row.LinkType,
            Rank = row.Rank,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }

}

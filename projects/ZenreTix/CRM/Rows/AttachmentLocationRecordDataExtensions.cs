using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;
#nullable disable

[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static class AttachmentLocationRecordDataExtensions
{
    /// <summary>
    /// Executes <paramref name="select"/> SELECT statement and returns
    /// its results as as sequence of <see cref="AttachmentLocationRecordData"/>.
    /// </summary>
    /// <param name="cancellationToken">Can be used to cancel the statement while it's executed.</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<AttachmentLocationRecordData> FromSelectAsync(this TargetedSelect<AttachmentLocationTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Reads every column of the table so FromRecord can index each one.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) =>
        {
            return record.FromRecord();
        });
    }

    /// <summary>
    /// Returns a new <see cref="AttachmentLocationRecordData"/> with data from <paramref name="record"/>.
    /// </summary>
    public static AttachmentLocationRecordData FromRecord(this TargetedDataRecord<AttachmentLocationTableInfo> record)
    {
        AttachmentLocationTableInfo ti = record.Table;
        var result = new AttachmentLocationRecordData();

        // The casts assume every column is non-null and of exactly this type; a DBNull or a wider
        // type throws InvalidCastException.
        result.AttachmentLocationId = (Int32)record.Reader[ti.AttachmentLocationId];
        result.Path = (String)record.Reader[ti.Path];
        result.Registered = (DateTime)record.Reader[ti.Registered];
        result.RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId];
        result.Updated = (DateTime)record.Reader[ti.Updated];
        result.UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId];
        result.UpdatedCount = (Int16)record.Reader[ti.UpdatedCount];
        return result;
    }

    /// <summary>
    /// Taks <paramref name="record"/> and returns parametrized <see cref="Insert"/> that writes its
    /// state to database.
    /// </summary>
    /// <param name="cancellationToken">Can be used to cancel the operation while it's executed.</param>
    public static async Task<Insert> ToInsertAsync(this AttachmentLocationRecordData record, CancellationToken cancellationToken = default)
    {
        AttachmentLocationTableInfo ti = TablesInfo.GetAttachmentLocationTableInfo();
        Insert ins = S.NewInsert();
        // A zero id is treated as missing and replaced from the sequence; the new id is written
        // back onto the record, so the caller's object carries the id that was inserted.
        record.AttachmentLocationId = record.AttachmentLocationId != 0 ? record.AttachmentLocationId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.AttachmentLocationId, S.Parameter(record.AttachmentLocationId));
        ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only field passed with the extra true argument; keep it when adding
        // or reordering fields.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Returns an instance of <see cref="IAsyncEnumerable{T}"/> where where each item is a SQL INSERT statement, parametrized,
    /// which writes a record to the AttachmentLocation table.
    /// </summary>
    /// <param name="cancellationToken">Can be used to cancel the operation while it's executed.</param> 
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AttachmentLocationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        AttachmentLocationTableInfo ti = TablesInfo.GetAttachmentLocationTableInfo();
        // Counts records whose id is zero so a single sequence call can reserve them all. The
        // records are enumerated twice, here and in the loop, so a lazy source must yield the same
        // items both times.
        int numIdsRequired = records.Count(r => r.AttachmentLocationId == default);
        // The sequence is only called when at least one id is missing; otherwise nextAvailableId
        // stays 0 and is never read.
        int nextAvailableId = (numIdsRequired > 0) ? await Sequence.GetNextAsync(ti, numIdsRequired, cancellationToken) : default;

        foreach (AttachmentLocationRecordData record in records)
        {
            // Ids are handed out consecutively from the reserved block, e.g. a block starting at
            // 100 gives 100, 101, 102 to three records with id 0. The record is updated in place,
            // as with the single insert.
            record.AttachmentLocationId = (record.AttachmentLocationId != 0) ? record.AttachmentLocationId : nextAvailableId++;

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.AttachmentLocationId, S.Parameter(record.AttachmentLocationId));
            ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Statements are yielded one at a time, so ids are only written back to records as the
            // caller enumerates.
            yield return ins;
        }
    }

    /// <summary>
    /// Returns a new <see cref="AttachmentLocationRecordData"/> with data from <paramref name="row"/>.
    /// </summary>
    public static AttachmentLocationRecordData ToRecordData(this AttachmentLocationRow row)
    {
        var result = new AttachmentLocationRecordData();

        result.AttachmentLocationId = row.AttachmentLocationId;
        result.Path = row.Path;
        result.Registered = row.Registered;
        result.RegisteredAssociateId = row.RegisteredAssociateId;
        result.Updated = row.Updated;
        result.UpdatedAssociateId = row.UpdatedAssociateId;
        result.UpdatedCount = row.UpdatedCount;
        return result;
    }


    /// <summary>
    /// Executes <paramref name="select"/> SELECT statement and returns
    /// its results as as sequence of <see cref="AttachmentLocationRecordData"/>.
    /// </summary>
    public static IEnumerable<AttachmentLocationRecordData> FromSelect(this TargetedSelect<AttachmentLocationTableInfo> select)
    {
        return select.Records(select.Table.All).Select((record) =>
        {
            return record.FromRecord();
        });
    }
}

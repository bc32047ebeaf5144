/*
 * Moves contact-interest rows between the database and a plain record type that has only fields.
 * Reading starts from a TargetedSelect over all table columns and converts each record through
 * FromRecord, either lazily as an async stream or as a synchronous iterator. Writing goes the
 * other way: ToInsertAsync and ToInsertsAsync build one Insert per record, with a parameter for
 * each of the eleven columns. Both fill in ContactinterestId from the table's sequence when it is
 * zero. ToRecordData copies a ContactInterestRow into the record type, so rows can use the same
 * insert path.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;


#nullable disable

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Passive data object with no validation
/// </summary>
[ExcludeFromCodeCoverage]
public class ContactInterestRecordData
{
    /// <summary>
    /// Zero means no id yet: both insert builders replace it with a sequence value and write that
    /// value back into the record.
    /// </summary>
    public int ContactinterestId;
    public int ContactId;
    public int CinterestIdx;
    /// <summary>
    /// Dates default to DateTime.MinValue rather than being nullable, and the insert builders pass
    /// whatever value is here straight into the parameter.
    /// </summary>
    public DateTime StartDate = DateTime.MinValue;
    public DateTime EndDate = DateTime.MinValue;
    public uint Flags;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}

[ExcludeFromCodeCoverage]
public static class ContactInterestRecordDataExtensions
{
    //--create_sync_version
    public static IAsyncEnumerable<ContactInterestRecordData> FromSelectAsync(this TargetedSelect<ZenreTix.CRM.Data.ContactInterestTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Lazy: nothing is read until the stream is enumerated, and each record is converted as it
        // arrives.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Reads each column through the column object of the record's own table info and casts the
    /// value to the field's type.
    /// </summary>
    public static ContactInterestRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.ContactInterestTableInfo> record)
    {
        var ti = record.Table;
        return new ContactInterestRecordData
        {
            ContactinterestId = (int)record.Reader[ti.ContactinterestId],
            ContactId = (int)record.Reader[ti.ContactId],
            CinterestIdx = (int)record.Reader[ti.CinterestIdx],
            StartDate = (DateTime)record.Reader[ti.StartDate],
            EndDate = (DateTime)record.Reader[ti.EndDate],
            Flags = (uint)record.Reader[ti.Flags],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }

    public static async Task<Insert> ToInsertAsync(this ContactInterestRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetContactInterestTableInfo();
        var ins = S.NewInsert();
        // Only a zero id triggers a sequence call. The value fetched is stored back on the record,
        // so the caller sees the id the row will get, and a second call reuses it instead of
        // drawing a new one.
        record.ContactinterestId = record.ContactinterestId != 0 ? record.ContactinterestId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ContactinterestId, S.Parameter(record.ContactinterestId));
        ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
        ins.FieldValuePairs.Add(ti.CinterestIdx, S.Parameter(record.CinterestIdx));
        ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
        ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
        ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ContactInterestRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetContactInterestTableInfo();
        // Counts the records without an id so a single sequence call can reserve all of them at
        // once. Because this is an async iterator, this step runs on the first MoveNextAsync, not
        // when the method is called.
        var missingIds = records.Count(r => r.ContactinterestId == 0);
        // With no missing ids the sequence is not called, and nextId is never used.
        var nextId = missingIds > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, missingIds, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Missing ids are handed out one after another from the first reserved value. Example:
            // ids 0, 42, 0 with a block starting at 100 become 100, 42, 101.
            record.ContactinterestId = record.ContactinterestId == 0 ? nextId++ : record.ContactinterestId;
            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.ContactinterestId, S.Parameter(record.ContactinterestId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.CinterestIdx, S.Parameter(record.CinterestIdx));
            ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
            ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Each insert is yielded as soon as it is built, so the caller can run it before the
            // next record is handled; records not yet reached still hold zero until enumeration
            // gets to them.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies the row's eleven values into a new record, the form that ToInsertAsync and
    /// ToInsertsAsync accept.
    /// </summary>
    public static ContactInterestRecordData ToRecordData(this ContactInterestRow row)
    {
        return new ContactInterestRecordData
        {
            ContactinterestId = row.ContactinterestId,
            ContactId = row.ContactId,
            CinterestIdx = row.CinterestIdx,
            StartDate = row.StartDate,
            EndDate = row.EndDate,
            Flags = row.Flags,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }

    /// <summary>
    /// Synchronous counterpart of FromSelectAsync: it reads all columns and converts each record
    /// only as the caller iterates.
    /// </summary>
    public static IEnumerable<ContactInterestRecordData> FromSelect(this TargetedSelect<ZenreTix.CRM.Data.ContactInterestTableInfo> select)
    {
        foreach (var record in select.Records(select.Table.All))
            yield return record.FromRecord();
    }
}

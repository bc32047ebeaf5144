/*
 * Maps comment rows between the database and KbEntryCommentRecordData objects. Reading goes
 * FromSelectAsync → RecordsAsync → FromRecord, which reads each column through the table info.
 * Writing goes through ToInsertAsync for one record or ToInsertsAsync for many. Both fill in a
 * missing KbEntryCommentId from the table's sequence before building a parameterized Insert over
 * the same eleven columns. ToRecordData copies an in-memory KbEntryCommentRow into the same data
 * shape. The column lists in FromRecord and both insert builders must be kept in step, so a new
 * column needs adding to all three.
 */
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class KbEntryCommentRecordDataExtensions
{
    /// <summary>
    /// The generator attribute also produces a synchronous twin of this method, so changes here
    /// carry over to it. Each record is mapped through FromRecord as the sequence is enumerated,
    /// not collected up front.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<KbEntryCommentRecordData> FromSelectAsync(this TargetedSelect<KbEntryCommentTableInfo> select, CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    public static KbEntryCommentRecordData FromRecord(this TargetedDataRecord<KbEntryCommentTableInfo> record)
    {
        var ti = record.Table;
        // Each column value is cast straight to its property type. A stored value of any other
        // type makes the cast throw InvalidCastException instead of falling back to a default.
        return new KbEntryCommentRecordData {
            KbEntryCommentId = (int)record.Reader[ti.KbEntryCommentId],
            KbEntryId = (int)record.Reader[ti.KbEntryId],
            TimePosted = (DateTime)record.Reader[ti.TimePosted],
            PublishStatus = (short)record.Reader[ti.PublishStatus],
            Author = (string)record.Reader[ti.Author],
            CustomerId = (int)record.Reader[ti.CustomerId],
            Body = (string)record.Reader[ti.Body],
            DbiAgentId = (int)record.Reader[ti.DbiAgentId],
            DbiKey = (string)record.Reader[ti.DbiKey],
            DbiLastSyncronized = (DateTime)record.Reader[ti.DbiLastSyncronized],
            DbiLastModified = (DateTime)record.Reader[ti.DbiLastModified]};
    }

    public static async Task<Insert> ToInsertAsync(this KbEntryCommentRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbEntryCommentTableInfo();
        var ins = S.NewInsert();

        // An id of zero means not yet assigned: a record with id 0 takes the next sequence value,
        // while one with id 42 keeps 42. The chosen id is written back onto the caller's record,
        // so it is visible after the Insert is built.
        record.KbEntryCommentId = record.KbEntryCommentId != 0 ? record.KbEntryCommentId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.KbEntryCommentId, S.Parameter(record.KbEntryCommentId));
        ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
        ins.FieldValuePairs.Add(ti.TimePosted, S.Parameter(record.TimePosted));
        // PublishStatus is the only parameter built with the extra true argument; ToInsertsAsync
        // does the same, so keep the two in step.
        ins.FieldValuePairs.Add(ti.PublishStatus, S.Parameter(record.PublishStatus, true));
        ins.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
        ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
        ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
        ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
        ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
        ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
        ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));

        return ins;
    }

    /// <summary>
    /// Converts a collection of KbEntryCommentRecordData to an asynchronous sequence of Insert statements,
    /// setting KbEntryCommentId using batch sequence retrieval for any records with KbEntryCommentId == 0.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbEntryCommentRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbEntryCommentTableInfo();
        // Counting first lets one sequence call reserve every missing id. The body of this async
        // iterator, including that call, runs only when enumeration starts, not when the method is
        // called.
        var count = records.Count(r => r.KbEntryCommentId == 0);

        // Get all IDs at once instead of one by one
        var batchStart = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
        // batchStart is treated as the first of count consecutive ids. For records with ids 0, 7,
        // 0 and a batchStart of 100, the first gets 100, the second keeps 7 and the third gets
        // 101. When count is 0 no sequence call is made and nextId is never used.
        var nextId = batchStart;

        foreach (var record in records)
        {
            // As in ToInsertAsync, the id is written back onto the caller's record before its
            // Insert is yielded.
            record.KbEntryCommentId = record.KbEntryCommentId != 0 ? record.KbEntryCommentId : nextId++;

            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.KbEntryCommentId, S.Parameter(record.KbEntryCommentId));
            ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
            ins.FieldValuePairs.Add(ti.TimePosted, S.Parameter(record.TimePosted));
            ins.FieldValuePairs.Add(ti.PublishStatus, S.Parameter(record.PublishStatus, true));
            ins.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));

            yield return ins;
        }
    }
    
    /// <summary>
    /// A plain field-by-field copy with no sequence lookup, so a row whose id is 0 keeps 0 here
    /// until the data is passed to ToInsertAsync or ToInsertsAsync.
    /// </summary>
    public static KbEntryCommentRecordData ToRecordData(this KbEntryCommentRow row)
        => new KbEntryCommentRecordData
        {
            KbEntryCommentId = row.KbEntryCommentId,
            KbEntryId = row.KbEntryId,
            TimePosted = row.TimePosted,
            PublishStatus = row.PublishStatus,
            Author = row.Author,
            CustomerId = row.CustomerId,
            Body = row.Body,
            DbiAgentId = row.DbiAgentId,
            DbiKey = row.DbiKey,
            DbiLastSyncronized = row.DbiLastSyncronized,
            DbiLastModified = row.DbiLastModified
        };
}

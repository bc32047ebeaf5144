/*
 * Converts intent-heading link data between reader records, SQL insert statements and row objects.
 * FromSelectAsync streams the results of a select over every column and maps each record through
 * FromRecord. ToInsertAsync and ToInsertsAsync build one insert per record. Any record whose id is
 * 0 first gets an id from the table's sequence, and that id is written back onto the caller's
 * record object. ToRecordData copies a row object's fields into a new data object.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix;
using ZenreTix.Data;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class IntentHeadingLinkRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the sync method generator to emit a synchronous counterpart of this
    /// method, so both versions share this body.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public static IAsyncEnumerable<IntentHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<IntentHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All requests every column, so each column FromRecord reads is
        // present in the reader. The Select mapping is lazy and runs one record at a time as the
        // caller iterates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static IntentHeadingLinkRecordData FromRecord(this TargetedDataRecord<IntentHeadingLinkTableInfo> record)
    {
        var ti = record.Table;
        var rd = new IntentHeadingLinkRecordData();
        // Each value is unboxed with a direct cast, so the stored type must match exactly. A
        // DBNull value would throw InvalidCastException rather than yield a default.
        rd.IntentheadinglinkId = (int)record.Reader[ti.IntentheadinglinkId];
        rd.IntentId = (int)record.Reader[ti.IntentId];
        rd.HeadingId = (int)record.Reader[ti.HeadingId];
        rd.Registered = (DateTime)record.Reader[ti.Registered];
        rd.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
        rd.Updated = (DateTime)record.Reader[ti.Updated];
        rd.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
        // UpdatedCount is unboxed as short, so the column must come back as a 16-bit integer and
        // not as int.
        rd.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
        return rd;
    }

    public static async Task<Insert> ToInsertAsync(this IntentHeadingLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetIntentHeadingLinkTableInfo();
        var ins = S.NewInsert();
        // An id of 0 means "not yet assigned", so one sequence value is fetched only in that case.
        // The new id is stored on the record itself, so the caller can read it after the insert is
        // built.
        record.IntentheadinglinkId = record.IntentheadinglinkId is not 0 ? record.IntentheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.IntentheadinglinkId, S.Parameter(record.IntentheadinglinkId));
        ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<IntentHeadingLinkRecordData> records, [EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetIntentHeadingLinkTableInfo();
        // Unassigned records are counted first so that a single sequence call can reserve ids for
        // all of them. This enumerates records once here and again in the loop, so the sequence
        // must yield the same items both times.
        var noIds = records.Count(r => r.IntentheadinglinkId == 0);
        // With no unassigned records the sequence is not touched and nextId stays at an unused 0.
        // Otherwise the returned value is used as the first of noIds consecutive ids.
        var nextId = noIds > 0 ? await Sequence.GetNextAsync(ti, noIds, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Example: ids 0, 17, 0, with the sequence returning 100. The first record gets 100,
            // the second keeps 17 and the third gets 101.
            record.IntentheadinglinkId = record.IntentheadinglinkId is not 0 ? record.IntentheadinglinkId : nextId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.IntentheadinglinkId, S.Parameter(record.IntentheadinglinkId));
            ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Ids are assigned as the caller pulls each insert, so records the caller never
            // reaches keep id 0.
            yield return ins;
        }
    }

    /// <summary>
    /// Plain field-by-field copy into a new data object, with no sequence or reader involved.
    /// </summary>
    public static IntentHeadingLinkRecordData ToRecordData(this IntentHeadingLinkRow row)
    {
        return new IntentHeadingLinkRecordData()
        {
            IntentheadinglinkId = row.IntentheadinglinkId,
            IntentId = row.IntentId,
            HeadingId = row.HeadingId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
}

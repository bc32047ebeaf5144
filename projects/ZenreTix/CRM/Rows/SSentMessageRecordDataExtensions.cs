/*
 * Maps sent-message table records to SSentMessageRecordData objects and turns those objects into
 * parameterized Insert statements. FromSelectAsync and FromSelect read every column of a targeted
 * select and convert each record through FromRecord. ToInsertAsync and ToInsertsAsync give an
 * SSentMessageId of zero a value from Sequence, write it back into the record, then add one
 * parameter per column. ToRecordData copies a row's fields into a new record object.
 */
#nullable enable
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using global::ZenreTix.CRM.Data;
using global::ZenreTix.Data;
using global::ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static class SSentMessageRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SSentMessageRecordData> FromSelectAsync(this TargetedSelect<SSentMessageTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Selecting select.Table.All makes every column that FromRecord reads present; records are
        // mapped lazily as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static SSentMessageRecordData FromRecord(this TargetedDataRecord<SSentMessageTableInfo> record)
    {
        var td = record.Table;
        // Each column must hold a value of the cast type; a database null would make the direct
        // cast throw.
        return new SSentMessageRecordData
        {
            SSentMessageId = (int)record.Reader[td.SSentMessageId],
            ShipmentId = (int)record.Reader[td.ShipmentId],
            MessageId = (int)record.Reader[td.MessageId],
            CustomerId = (int)record.Reader[td.CustomerId],
            Email = (string)record.Reader[td.Email],
            WhenSent = (DateTime)record.Reader[td.WhenSent],
            WhenRead = (DateTime)record.Reader[td.WhenRead],
        };
    }

    /// <summary>
    /// Returns a new Insert, containing the record data.
    /// Any inserted sequence id will be updated back into the record.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this SSentMessageRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSSentMessageTableInfo();
        var ins = S.NewInsert();

        // Zero marks an unassigned id: a record with id 0 gets the next sequence value, while id
        // 42 keeps 42. The id is stored on the record so the caller sees it after the insert.
        record.SSentMessageId = record.SSentMessageId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SSentMessageId;
        ins.FieldValuePairs.Add(ti.SSentMessageId, S.Parameter(record.SSentMessageId));

        ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
        ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
        ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
        ins.FieldValuePairs.Add(ti.Email, S.Parameter(record.Email));
        ins.FieldValuePairs.Add(ti.WhenSent, S.Parameter(record.WhenSent));
        ins.FieldValuePairs.Add(ti.WhenRead, S.Parameter(record.WhenRead));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SSentMessageRecordData> records,
    [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSSentMessageTableInfo();

        // find out how many records need a sequence value
        int sequenceCount = records.Count(r => r.SSentMessageId == 0);
        // One sequence request covers all unassigned ids. For five records with three zero ids,
        // three values are requested, and a returned 100 is treated as the first of 100, 101 and
        // 102.
        int nextSequenceId = sequenceCount > 0 ? await Sequence.GetNextAsync(ti, sequenceCount, cancellationToken) : 0;

        // The records are enumerated twice, once by Count and once here, so the sequence must
        // yield the same items both times for the reserved count to match.
        foreach (var record in records)
        {
            // Ids are handed out in enumeration order, and only as each insert is pulled from the
            // async stream.
            record.SSentMessageId = record.SSentMessageId == 0 ? nextSequenceId++ : record.SSentMessageId;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SSentMessageId, S.Parameter(record.SSentMessageId));
            ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
            ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.Email, S.Parameter(record.Email));
            ins.FieldValuePairs.Add(ti.WhenSent, S.Parameter(record.WhenSent));
            ins.FieldValuePairs.Add(ti.WhenRead, S.Parameter(record.WhenRead));
            yield return ins;
        }
    }

    /// <summary>
    /// Copies fields only; no sequence value is assigned here, so a zero id stays zero until an
    /// insert method runs.
    /// </summary>
    public static SSentMessageRecordData ToRecordData(this SSentMessageRow row)
    {
        return new SSentMessageRecordData
        {
            SSentMessageId = row.SSentMessageId,
            ShipmentId = row.ShipmentId,
            MessageId = row.MessageId,
            CustomerId = row.CustomerId,
            Email = row.Email,
            WhenSent = row.WhenSent,
            WhenRead = row.WhenRead,
        };
    }

    public static IEnumerable<SSentMessageRecordData> FromSelect(this TargetedSelect<SSentMessageTableInfo> select)
    {
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}

/*
 * Maps selection member data between database reads, insert statements and row objects.
 * FromSelectAsync streams each record of a targeted select through FromRecord, which copies six
 * columns into a SelectionMemberRecordData. The two insert builders first fill in a missing
 * SelectionmemberId from the table's sequence and write it back onto the record. They then add one
 * parameter per column. ToRecordData copies the same six values from a SelectionMemberRow without
 * touching the database.
 */
namespace ZenreTix.CRM.Rows;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

[ExcludeFromCodeCoverage]
public static partial class SelectionMemberRecordDataExtensions
{
    /// <summary>
    /// Requests all columns of the table and maps lazily, so each record is read and converted only
    /// as the caller enumerates. The attribute asks Zomp.SyncMethodGenerator for a synchronous
    /// counterpart built from this body.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SelectionMemberRecordData> FromSelectAsync(
        this TargetedSelect<SelectionMemberTableInfo> select, CancellationToken cancellationToken = default) =>
        select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    public static SelectionMemberRecordData FromRecord(this TargetedDataRecord<SelectionMemberTableInfo> record)
    {
        var ti = record.Table;
        // Each value is cast straight to int or short with no null handling here, so every column
        // must hold a value of that type.
        return new SelectionMemberRecordData
        {
            SelectionmemberId = (int)record.Reader[ti.SelectionmemberId],
            SelectionId = (int)record.Reader[ti.SelectionId],
            ContactId = (int)record.Reader[ti.ContactId],
            PersonId = (int)record.Reader[ti.PersonId],
            TargetTableNumber = (short)record.Reader[ti.TargetTableNumber],
            TargetRecordId = (int)record.Reader[ti.TargetRecordId]
        };
    }

    public static async Task<Insert> ToInsertAsync(this SelectionMemberRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSelectionMemberTableInfo();
        var ins = S.NewInsert();
        // Zero counts as no id yet. A record with SelectionmemberId 0 gets the next sequence
        // value, which is also stored back on the record, so the caller can see the key it was
        // inserted with. A nonzero id is kept, and no sequence value is drawn.
        record.SelectionmemberId = record.SelectionmemberId != 0 ? record.SelectionmemberId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SelectionmemberId, S.Parameter(record.SelectionmemberId));
        ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
        ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
        ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
        ins.FieldValuePairs.Add(ti.TargetTableNumber, S.Parameter(record.TargetTableNumber, true));
        ins.FieldValuePairs.Add(ti.TargetRecordId, S.Parameter(record.TargetRecordId));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<SelectionMemberRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSelectionMemberTableInfo();
        // One sequence request covers every record still lacking an id. For example, ids 0, 7, 0
        // give autoNumCount 2. If the sequence returns 100, the records get 100, 7, 101, because
        // id counts up from the returned value in enumeration order. With no zero ids the sequence
        // is not called.
        var autoNumCount = records.Count(r => r.SelectionmemberId == 0);
        var id = autoNumCount > 0 ? await Sequence.GetNextAsync(ti, autoNumCount, cancellationToken) : 0;
        foreach (var record in records)
        {
            record.SelectionmemberId = record.SelectionmemberId != 0 ? record.SelectionmemberId : id++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SelectionmemberId, S.Parameter(record.SelectionmemberId));
            ins.FieldValuePairs.Add(ti.SelectionId, S.Parameter(record.SelectionId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.TargetTableNumber, S.Parameter(record.TargetTableNumber, true));
            ins.FieldValuePairs.Add(ti.TargetRecordId, S.Parameter(record.TargetRecordId));
            yield return ins;
        }
    }

    public static SelectionMemberRecordData ToRecordData(this SelectionMemberRow row) =>
        new()
        {
            SelectionmemberId = row.SelectionmemberId,
            SelectionId = row.SelectionId,
            ContactId = row.ContactId,
            PersonId = row.PersonId,
            TargetTableNumber = row.TargetTableNumber,
            TargetRecordId = row.TargetRecordId
        };
}

/*
 * Converts consent source data between database reader records, ConsentSourceRecordData objects
 * and SQL Insert statements, and copies from a ConsentSourceRow. Reading maps every column of the
 * selected table by direct cast. Writing builds one parameterised Insert per record. Both insert
 * builders draw ConsentSourceId from the table's sequence when it is zero and write it back into
 * the record, so callers see the new id afterwards.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class ConsentSourceRecordDataExtensions
{
    /// <summary>
    /// The attribute has the generator emit a synchronous counterpart of this method, so changes
    /// here also shape that version.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ConsentSourceRecordData> FromSelectAsync(this TargetedSelect<ConsentSourceTableInfo> select, CancellationToken cancellationToken=default)
    {
        // Selects every column through Table.All because FromRecord reads all twelve; the mapping
        // runs lazily, one record at a time as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record =>  record.FromRecord());
    }


    /// <summary>
    /// Each column value is cast straight to the field type, so a database null or a mismatched
    /// column type throws InvalidCastException rather than leaving the field's default.
    /// </summary>
    public static ConsentSourceRecordData FromRecord(this TargetedDataRecord<ConsentSourceTableInfo> record) {
        var ti = record.Table;
        return new ConsentSourceRecordData() {
            ConsentSourceId = (int)record.Reader[ti.ConsentSourceId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Key = (string)record.Reader[ti.Key],
            MailTemplateId = (int)record.Reader[ti.MailTemplateId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }


    public static async Task<Insert> ToInsertAsync(this ConsentSourceRecordData record, CancellationToken cancellationToken=default)
    {
        var ti = TablesInfo.GetConsentSourceTableInfo();
        var ins = S.NewInsert();
        // Zero means no id yet: one value is drawn from the sequence and stored on the record
        // before it is bound; any nonzero id is kept unchanged.
        record.ConsentSourceId = record.ConsentSourceId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : (int)record.ConsentSourceId;
        ins.FieldValuePairs.Add(ti.ConsentSourceId, S.Parameter(record.ConsentSourceId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
        ins.FieldValuePairs.Add(ti.MailTemplateId, S.Parameter(record.MailTemplateId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }
    /// <summary>
    /// The records are enumerated twice, once to count and once to build, so the source must yield
    /// the same objects in the same order both times.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ConsentSourceRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken=default)
    {
        var ti = TablesInfo.GetConsentSourceTableInfo();
        var c = records.Count(r => r.ConsentSourceId == 0);
        // One sequence call reserves a block of c ids and the loop hands them out from the
        // returned start; when no id is zero the sequence is not called.
        var i = c > 0 ? await Sequence.GetNextAsync(ti, c, cancellationToken) : 0;

        foreach(var record in records) {
            // Example: ids 0, 57, 0 give c = 2; if the sequence returns 100, the records become
            // 100, 57, 101.
            record.ConsentSourceId = record.ConsentSourceId == 0 ? i++ : (int)record.ConsentSourceId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ConsentSourceId, S.Parameter(record.ConsentSourceId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
            ins.FieldValuePairs.Add(ti.MailTemplateId, S.Parameter(record.MailTemplateId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Each Insert is yielded as soon as it is built, so ids are written back only to the
            // records the caller has enumerated so far.
            yield return ins;
        }
    }

    /// <summary>
    /// Plain field-by-field copy with no id assignment, so a zero ConsentSourceId is left for the
    /// insert builders to fill.
    /// </summary>
    public static ConsentSourceRecordData ToRecordData(this ConsentSourceRow row) {
        return new ConsentSourceRecordData() {
            ConsentSourceId = row.ConsentSourceId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Key = row.Key,
            MailTemplateId = row.MailTemplateId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }



}
}

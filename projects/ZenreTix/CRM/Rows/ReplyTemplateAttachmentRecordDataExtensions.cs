/*
 * Converts reply-template-attachment data between database reads, insert statements and row
 * objects. FromSelectAsync and FromSelect run a targeted select over all of the table's columns,
 * and FromRecord turns each record into record data. ToInsertAsync and ToInsertsAsync build
 * parameterized inserts and first give every record whose id is 0 a value from the table's
 * sequence, writing it back onto the record. ToRecordData copies a row object into record data.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// This class contains extensions to ReplyTemplateAttachmentRecordData and an async implementation of FromSelect
/// ReplyTemplateAttachmentRecordData contains the properties needed for minimal null checks whiles reading a db row
/// </summary>
[ExcludeFromCodeCoverage]
public static class ReplyTemplateAttachmentRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ReplyTemplateAttachmentRecordData> FromSelectAsync(this TargetedSelect<ReplyTemplateAttachmentTableInfo> select, CancellationToken cancellationToken = default) =>
        select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    public static ReplyTemplateAttachmentRecordData FromRecord(this TargetedDataRecord<ReplyTemplateAttachmentTableInfo> record)
    {
        var ti = record.Table;
        return new ReplyTemplateAttachmentRecordData
        {
            ReplyTemplateAttachmentId = (int)record.Reader[ti.ReplyTemplateAttachmentId],
            EntryId = (int)record.Reader[ti.EntryId],
            AttachmentId = (int)record.Reader[ti.AttachmentId],

        };
    }
    public static async Task<Insert> ToInsertAsync(this ReplyTemplateAttachmentRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetReplyTemplateAttachmentTableInfo();
        var ins = S.NewInsert();

        // An id of 0 marks a new record: it takes the next sequence value and stores it on the
        // record, so the caller sees the assigned key. A nonzero id is kept as it is.
        record.ReplyTemplateAttachmentId = record.ReplyTemplateAttachmentId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ReplyTemplateAttachmentId;
        ins.FieldValuePairs.Add(ti.ReplyTemplateAttachmentId, S.Parameter(record.ReplyTemplateAttachmentId));
        ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
        ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));

        return ins;
    }
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReplyTemplateAttachmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetReplyTemplateAttachmentTableInfo();
        // Counting new records first lets one sequence call reserve a block. The returned value is
        // treated as the first of newCount consecutive ids. For example, ids 0, 7 and 0 give
        // newCount 2. If the call returns 100, the zeros become 100 and 101, and 7 stays.
        var newCount = records.Count(r => r.ReplyTemplateAttachmentId == 0);
        var code = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
        // records is enumerated twice, once by Count and once here, so a lazily built sequence is
        // evaluated twice.
        foreach (var record in records)
        {
            record.ReplyTemplateAttachmentId = record.ReplyTemplateAttachmentId == 0 ? code++ : record.ReplyTemplateAttachmentId;
            var nIns = S.NewInsert();
            nIns.FieldValuePairs.Add(ti.ReplyTemplateAttachmentId, S.Parameter(record.ReplyTemplateAttachmentId));
            nIns.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
            nIns.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));

            // Inserts are yielded one at a time. Ids are assigned only as the caller enumerates,
            // so stopping early leaves the later records with id 0.
            yield return nIns;
        }
    }

    public static ReplyTemplateAttachmentRecordData ToRecordData(this ReplyTemplateAttachmentRow row) => new()
        {
            ReplyTemplateAttachmentId = row.ReplyTemplateAttachmentId,
            EntryId = row.EntryId,
            AttachmentId = row.AttachmentId,

        };
    /// <summary>
    /// Synchronous counterpart of FromSelectAsync. It selects all columns and maps each record
    /// through FromRecord.
    /// </summary>
    public static IEnumerable<ReplyTemplateAttachmentRecordData> FromSelect(this TargetedSelect<ReplyTemplateAttachmentTableInfo> select) => select.Records(select.Table.All).Select(record => record.FromRecord());
}

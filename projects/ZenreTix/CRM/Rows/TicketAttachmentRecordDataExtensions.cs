/*
 * Converts ticket-attachment data between SQL and TicketAttachmentRecordData objects. Select
 * results are read a row at a time through FromRecord, and records become Insert statements,
 * drawing ids from a sequence when TicketAttachmentId is 0. Both insert builders write the chosen
 * id back onto the record, so the caller sees the id that will be stored. ToRecordData copies a
 * TicketAttachmentRow into the same record type, and FromSelect is the blocking form of
 * FromSelectAsync.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class TicketAttachmentRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TicketAttachmentRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TicketAttachmentTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passes select.Table.All so that every column FromRecord reads is present in the result
        // set.
        return select
               .RecordsAsync(cancellationToken, select.Table.All)
               .Select([global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] (record) => record.FromRecord());
    }

    public static TicketAttachmentRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.TicketAttachmentTableInfo> record)
    {
        var ti         = record.Table;
        // Each value is unboxed with a plain cast, so the reader must return exactly these types
        // (InlineImage as a short, not an int); no conversion is done.
        var dataRecord = new TicketAttachmentRecordData()
        {
            TicketAttachmentId = (int      )record.Reader[ti.TicketAttachmentId],
            AttachmentId       = (int      )record.Reader[ti.AttachmentId],
            MessageId          = (int      )record.Reader[ti.MessageId],
            ContentId          = (string)record.Reader[ti.ContentId],
            InlineImage        = (short    )record.Reader[ti.InlineImage],
        };

        return dataRecord;
    }

    public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this TicketAttachmentRecordData record, CancellationToken cancellationToken = default)
    {
        // A TicketAttachmentId of 0 means unassigned. One sequence value is fetched and stored on
        // the record before the insert is built, so a later call on the same record reuses that id
        // instead of drawing a new one.
        var ti = ZenreTix.Data.TablesInfo.GetTicketAttachmentTableInfo();

        var ins = ZenreTix.Data.S.NewInsert();

        // Check if TicketAttachmentId has value
        record.TicketAttachmentId = record.TicketAttachmentId != 0 ?
        record.TicketAttachmentId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.TicketAttachmentId, ZenreTix.Data.S.Parameter(record.TicketAttachmentId));
        ins.FieldValuePairs.Add(ti.AttachmentId      , ZenreTix.Data.S.Parameter(record.AttachmentId      ));
        ins.FieldValuePairs.Add(ti.MessageId         , ZenreTix.Data.S.Parameter(record.MessageId         ));
        ins.FieldValuePairs.Add(ti.ContentId         , ZenreTix.Data.S.Parameter(record.ContentId         ));
        ins.FieldValuePairs.Add(ti.InlineImage       , ZenreTix.Data.S.Parameter(record.InlineImage, true ));

        return ins;
    }

    public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<TicketAttachmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetTicketAttachmentTableInfo();

        // Counts the records that need ids so the sequence is asked once for a whole block; with a
        // count of 0 no sequence call is made. records is walked twice, here and in the loop, so
        // it must yield the same record objects both times.
        var count = records.Count(r => r.TicketAttachmentId == 0);

        // The returned value is treated as the first of count consecutive ids. For example, ids 0,
        // 7, 0 give a count of 2; if the sequence returns 100, the first record gets 100, the 7 is
        // kept, and the third gets 101.
        var nextTicketAttachmentId = count > 0 ?
                                     await ZenreTix.Data.Sequence.GetNextAsync(ti, count, cancellationToken) :
                                     0;

        foreach (var record in records)
        {
            // Increment nextTicketAttachmentId if TicketAttachmentId == 0
            record.TicketAttachmentId = record.TicketAttachmentId != 0 ?
                                        record.TicketAttachmentId : nextTicketAttachmentId++;

            var ins = ZenreTix.Data.S.NewInsert();
            ins.FieldValuePairs.Add(ti.TicketAttachmentId, ZenreTix.Data.S.Parameter(record.TicketAttachmentId));
            ins.FieldValuePairs.Add(ti.AttachmentId      , ZenreTix.Data.S.Parameter(record.AttachmentId      ));
            ins.FieldValuePairs.Add(ti.MessageId         , ZenreTix.Data.S.Parameter(record.MessageId         ));
            ins.FieldValuePairs.Add(ti.ContentId         , ZenreTix.Data.S.Parameter(record.ContentId         ));
            ins.FieldValuePairs.Add(ti.InlineImage       , ZenreTix.Data.S.Parameter(record.InlineImage, true ));

            // Inserts are yielded lazily, so ids are written onto later records only as
            // enumeration reaches them.
            yield return ins;
        }
    }

    /// <summary>
    /// Plain field copy with no sequence lookup; a zero id stays zero here.
    /// </summary>
    public static TicketAttachmentRecordData ToRecordData(this TicketAttachmentRow row)
    {
        var dataRecord = new TicketAttachmentRecordData
        {
            TicketAttachmentId = row.TicketAttachmentId,
            AttachmentId       = row.AttachmentId      ,
            MessageId          = row.MessageId         ,
            ContentId          = row.ContentId         ,
            InlineImage        = row.InlineImage       ,
        };

        return dataRecord;
    }

    /// <summary>
    /// Blocking counterpart of FromSelectAsync, reading all columns through Records.
    /// </summary>
    public static IEnumerable<TicketAttachmentRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TicketAttachmentTableInfo> select)
    {
        return select
               .Records(select.Table.All)
               .Select((record) => record.FromRecord());
    }
}

/*
 * Maps rows of the MsFilterMail table between three forms: database records read through a select,
 * MsFilterMailRecordData objects, and Insert statements. Reading selects every column and turns
 * each record into a data object. Writing builds one Insert per data object and fills a zero
 * MsFilterMailId from the table's sequence before the Insert is built. That id is also written
 * back onto the data object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class MsFilterMailRecordDataExtensions
{
    /// <summary>
    /// Selects every column of the table and maps each record as it streams in.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<MsFilterMailRecordData> FromSelectAsync(this TargetedSelect<MsFilterMailTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing Table.All is needed because FromRecord reads the id, sorter and filter columns
        // by name.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static MsFilterMailRecordData FromRecord(this TargetedDataRecord<MsFilterMailTableInfo> record)
    {
        MsFilterMailTableInfo tableInfo = record.Table;
        return new MsFilterMailRecordData
        {
            MsFilterMailId = (int)record.Reader[tableInfo.MsFilterMailId],
            MailSorterId = (int)record.Reader[tableInfo.MailSorterId],
            MailInFilterId = (int)record.Reader[tableInfo.MailInFilterId],
        };
    }

    public static async Task<Insert> ToInsertAsync(this MsFilterMailRecordData record, CancellationToken cancellationToken = default)
    {
        MsFilterMailTableInfo ti = TablesInfo.GetMsFilterMailTableInfo();
        Insert ins = S.NewInsert();
        // Zero means no id yet, so one value is taken from the sequence. It is stored on the
        // record, so the caller learns the new key.
        record.MsFilterMailId = record.MsFilterMailId != 0 ? record.MsFilterMailId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.MsFilterMailId, S.Parameter(record.MsFilterMailId));
        ins.FieldValuePairs.Add(ti.MailSorterId, S.Parameter(record.MailSorterId));
        ins.FieldValuePairs.Add(ti.MailInFilterId, S.Parameter(record.MailInFilterId));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MsFilterMailRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        MsFilterMailTableInfo ti = TablesInfo.GetMsFilterMailTableInfo();
        // Counts the records that need an id so that one sequence call can reserve all of them.
        // The records are enumerated twice, so both passes must yield the same items.
        int sequenceCount = records.Count(r => r.MsFilterMailId == 0);

        // The result is used as the first of sequenceCount consecutive ids. For example, ids 0, 7,
        // 0 with a returned value of 100 become 100, 7, 101.
        int startSequence = sequenceCount > 0 ? await Sequence.GetNextAsync(ti, sequenceCount, cancellationToken) : 0;
        foreach (MsFilterMailRecordData record in records)
        {
            record.MsFilterMailId = record.MsFilterMailId != 0 ? record.MsFilterMailId : startSequence++;

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.MsFilterMailId, S.Parameter(record.MsFilterMailId));
            ins.FieldValuePairs.Add(ti.MailSorterId, S.Parameter(record.MailSorterId));
            ins.FieldValuePairs.Add(ti.MailInFilterId, S.Parameter(record.MailInFilterId));
            // Ids are assigned lazily, only as the caller advances the enumeration.
            yield return ins;
        }
    }

    public static MsFilterMailRecordData ToRecordData(this MsFilterMailRow row)
    {
        return new MsFilterMailRecordData
        {
            MsFilterMailId = row.MsFilterMailId,
            MailSorterId = row.MailSorterId,
            MailInFilterId = row.MailInFilterId,
        };
    }
}

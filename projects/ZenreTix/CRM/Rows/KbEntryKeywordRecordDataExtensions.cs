using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Extensions to sync and async convert record data to and from various database objects
/// <para/>
/// This is generated code. Source: DataRecordDataExtensions.st, DataRecordDataExtensions.stg
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class KbEntryKeywordRecordDataExtensions
{
    /// <summary>
    /// Read data as record data from a <see cref="ZenreTix.Data.SQL.TargetedSelect{TI}"/>
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<KbEntryKeywordRecordData> FromSelectAsync(this TargetedSelect<KbEntryKeywordTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Every column of the table is selected, because FromRecord reads each field by its
        // column.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Read data as record data from a <see cref="ZenreTix.Data.SQL.TargetedDataRecord"/>
    /// </summary>
    public static KbEntryKeywordRecordData FromRecord(this TargetedDataRecord<KbEntryKeywordTableInfo> record)
    {
        var ti = record.Table;

        // Direct casts throw if a column holds DBNull or a different type, so these columns are
        // expected to be non-null int and string.
        return new KbEntryKeywordRecordData
        {
            KbEntryKeywordId = (int)record.Reader[ti.KbEntryKeywordId],
            KbEntryId = (int)record.Reader[ti.KbEntryId],
            Keyword = (string)record.Reader[ti.Keyword]
        };
    }

    /// <summary>
    /// Create insert statement with data from <paramref name="record"/>
    ///  <para/>
    ///  Id: KbEntryKeywordId
    ///  <para/>
    ///  Id is not 0: insert with specific id
    ///  <para/>
    ///  Id is 0: generate new id
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this KbEntryKeywordRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbEntryKeywordTableInfo();
        var ins = S.NewInsert();

        // A zero id is treated as unset and replaced by the next sequence value. The new id is
        // stored on the record itself as well as in the insert.
        record.KbEntryKeywordId = record.KbEntryKeywordId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.KbEntryKeywordId;
        ins.FieldValuePairs.Add(ti.KbEntryKeywordId, S.Parameter(record.KbEntryKeywordId));

        ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
        ins.FieldValuePairs.Add(ti.Keyword, S.Parameter(record.Keyword));

        return ins;
    }

    /// <summary>
    /// Create insert statements with data from <paramref name="records"/>
    ///  <para/>
    ///  Id: KbEntryKeywordId
    ///  <para/>
    ///  Id is not 0: insert with specific id
    ///  <para/>
    ///  Id is 0: generate new id
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbEntryKeywordRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // The records sequence is enumerated twice, once here to count and once in the loop below,
        // so it must yield the same records in the same order both times.
        var zeroCount = records.Count(r => r.KbEntryKeywordId == 0);
        var ti = TablesInfo.GetKbEntryKeywordTableInfo();
        // One sequence call reserves a block of zeroCount ids, and the loop hands them out
        // consecutively from nextId. Example: three records with id 0 and a returned start of 500
        // receive 500, 501 and 502. With no zero ids the sequence is not touched and nextId stays
        // unused.
        var nextId = zeroCount > 0 ? await Sequence.GetNextAsync(ti, zeroCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // The generated id is written back into the caller's record, so the caller can read
            // the assigned key after the insert is built.
            record.KbEntryKeywordId = record.KbEntryKeywordId == 0 ? nextId++ : record.KbEntryKeywordId;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.KbEntryKeywordId, S.Parameter(record.KbEntryKeywordId));

            ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
            ins.FieldValuePairs.Add(ti.Keyword, S.Parameter(record.Keyword));

            yield return ins;
        }
    }

    /// <summary>
    /// Convert a <see cref="KbEntryKeywordRow"/> to record data
    /// </summary>
    public static KbEntryKeywordRecordData ToRecordData(this KbEntryKeywordRow row)
    {
        return new KbEntryKeywordRecordData
        {
            KbEntryKeywordId = row.KbEntryKeywordId,
            KbEntryId = row.KbEntryId,
            Keyword = row.Keyword
        };
    }
}

/*
 * Maps the three Int32 columns of the KbSolutionFinderEntry table between database records, plain
 * record-data objects and Insert statements. FromSelectAsync streams every record of a select
 * through FromRecord, and ToRecordData copies an already loaded row. ToInsertAsync and
 * ToInsertsAsync build parameterised inserts, first giving a key from the table's sequence to any
 * record whose id is still zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class KbSolutionFinderEntryRecordDataExtensions
    {
[global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
public static IAsyncEnumerable<KbSolutionFinderEntryRecordData> FromSelectAsync(this TargetedSelect<KbSolutionFinderEntryTableInfo> select, CancellationToken cancellationToken = default)
{
    // Requests all columns so FromRecord can read each one it needs; the projection is lazy, so no
    // record is read until the result is enumerated.
    return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
}
public static KbSolutionFinderEntryRecordData FromRecord(this TargetedDataRecord<KbSolutionFinderEntryTableInfo> record)
{
    KbSolutionFinderEntryTableInfo ti = record.Table;
    KbSolutionFinderEntryRecordData res = new KbSolutionFinderEntryRecordData();

    // These are direct casts, so a DBNull or non-Int32 column value throws InvalidCastException
    // instead of becoming zero.
    res.KbSolutionFinderEntryId = (System.Int32)record.Reader[ti.KbSolutionFinderEntryId];
    res.SolutionFinder = (System.Int32)record.Reader[ti.SolutionFinder];
    res.KbEntry = (System.Int32)record.Reader[ti.KbEntry];
    return res;
}

public static async Task<Insert> ToInsertAsync(this KbSolutionFinderEntryRecordData record, CancellationToken cancellationToken = default)
{
    KbSolutionFinderEntryTableInfo ti = TablesInfo.GetKbSolutionFinderEntryTableInfo();
    Insert ins = S.NewInsert();

    // Zero marks a record without a key: a nonzero id is kept, otherwise the next sequence value
    // is fetched and written back into the record, so the caller can see the id that was inserted.
    if (record.KbSolutionFinderEntryId != 0)
        record.KbSolutionFinderEntryId = record.KbSolutionFinderEntryId;
    else
        record.KbSolutionFinderEntryId = await Sequence.GetNextAsync(ti, cancellationToken);

    ins.FieldValuePairs.Add(ti.KbSolutionFinderEntryId, S.Parameter(record.KbSolutionFinderEntryId));
    ins.FieldValuePairs.Add(ti.SolutionFinder, S.Parameter(record.SolutionFinder));
    ins.FieldValuePairs.Add(ti.KbEntry, S.Parameter(record.KbEntry));
    return ins;

}

public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbSolutionFinderEntryRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
{
    KbSolutionFinderEntryTableInfo ti = TablesInfo.GetKbSolutionFinderEntryTableInfo();
    // Counts the keyless records first so a single sequence call can reserve them all; records is
    // enumerated twice, so it must yield the same items both times.
    int neededIds = records.Count(r => r.KbSolutionFinderEntryId == default);
    int nextId = neededIds > 0 ? await Sequence.GetNextAsync(ti, neededIds, cancellationToken) : 0;

    foreach (KbSolutionFinderEntryRecordData record in records)
    {
        // Keyless records take consecutive ids from the reserved block: for ids 0, 7, 0 and a
        // returned start of 100, the records get 100, 7 and 101, written back into each record.
        record.KbSolutionFinderEntryId = record.KbSolutionFinderEntryId == default ? nextId++ : record.KbSolutionFinderEntryId;

        Insert ins = S.NewInsert();

        ins.FieldValuePairs.Add(ti.KbSolutionFinderEntryId, S.Parameter(record.KbSolutionFinderEntryId));
        ins.FieldValuePairs.Add(ti.SolutionFinder, S.Parameter(record.SolutionFinder));
        ins.FieldValuePairs.Add(ti.KbEntry, S.Parameter(record.KbEntry));

        yield return ins;
    }
}

public static KbSolutionFinderEntryRecordData ToRecordData(this KbSolutionFinderEntryRow row)
{
    KbSolutionFinderEntryRecordData res = new KbSolutionFinderEntryRecordData();
    res.KbSolutionFinderEntryId = row.KbSolutionFinderEntryId;
    res.SolutionFinder = row.SolutionFinder;
    res.KbEntry = row.KbEntry;
    return res;
}
    }
}

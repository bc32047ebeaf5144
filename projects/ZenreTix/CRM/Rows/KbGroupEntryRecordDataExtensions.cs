namespace ZenreTix.CRM.Rows;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.DatabaseIndependence.SchemaInformation;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;


/// <summary>
/// This typed extensions file will return the associated strongly typed ZenreTix.CRM.Rows.KbGroupEntryRecordData object for some of the ORM methods in the KbGroupEntryTableInfo class.
/// </summary>
[ExcludeFromCodeCoverage]
public static class KbGroupEntryRecordDataExtensions
{
    /// <summary>
    /// Returns an enumerable object (which lazy-executes on first GetAsyncEnumerator() or MoveNextAsync()).
    /// All records currently in the database are selected.
    /// Due to the lazy execution, the content might have changed when you read them.
    /// All columns of all matching records will be returned.
    /// </summary>
    public static IAsyncEnumerable<KbGroupEntryRecordData> FromSelectAsync(
        this TargetedSelect<KbGroupEntryTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Selecting every column keeps FromRecord working, since it reads all four columns by name
        // from the reader.
        var others = select.Table.All;
        return select.RecordsAsync(cancellationToken, others)
            .Select(r => r.FromRecord());
    }

    /// <summary>
    /// Returns a single KbGroupEntryRecordData object from the currently read database record.
    /// </summary>
    public static KbGroupEntryRecordData FromRecord(this TargetedDataRecord<KbGroupEntryTableInfo> record)
    {
        var table = record.Table;

        // Each column is cast straight to int, so a null in any of the four columns fails here
        // instead of yielding zero.
        return new KbGroupEntryRecordData
        {
            KbGroupEntryId = (int)record.Reader[table.KbGroupEntryId],
            KbGroupId = (int)record.Reader[table.KbGroupId],
            KbEntryId = (int)record.Reader[table.KbEntryId],
            SortPos = (int)record.Reader[table.SortPos],
        };
    }

    /// <summary>
    /// Will return a new Insert object ef the given KbGroupEntryRecordData.
    /// The Insert object will contain the NextVal for the Seq column. The caller of this method must pass on this resulting id to the next query object field (as in query.FieldValuePairs.Add(...).
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this KbGroupEntryRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbGroupEntryTableInfo();
        var ins = S.NewInsert();

    
        // A zero id counts as unset and draws a fresh sequence value; any non-zero id is kept as
        // given. The id is written back into the record so the caller can see it.
        record.KbGroupEntryId = record.KbGroupEntryId != default ? record.KbGroupEntryId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.KbGroupEntryId, S.Parameter(record.KbGroupEntryId));
        ins.FieldValuePairs.Add(ti.KbGroupId, S.Parameter(record.KbGroupId));
        ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
        ins.FieldValuePairs.Add(ti.SortPos, S.Parameter(record.SortPos));
    
        return ins;
    }


    /// <summary>
    /// Will convert all KbGroupEntryRecordData objects to Insert objects.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbGroupEntryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbGroupEntryTableInfo();
        // Counting first lets one sequence call reserve a block for all unset ids. For example,
        // with three of five records at zero, one call reserves three values.
        var missingSequences = records.Count(r => r.KbGroupEntryId == default);
        // No sequence call is made when every record already has an id, and the start value of
        // zero is then never used.
        var startingSequenceNumber = missingSequences > 0 ? await Sequence.GetNextAsync(ti, missingSequences, cancellationToken) : 0;
        
        foreach (var record in records)
        {
            // Unset ids take consecutive values from the reserved block in enumeration order, so
            // the records must enumerate the same way both times they are walked.
            record.KbGroupEntryId = record.KbGroupEntryId != default ? record.KbGroupEntryId : startingSequenceNumber++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.KbGroupEntryId, S.Parameter(record.KbGroupEntryId));
            ins.FieldValuePairs.Add(ti.KbGroupId, S.Parameter(record.KbGroupId));
            ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
            ins.FieldValuePairs.Add(ti.SortPos, S.Parameter(record.SortPos));
            // The records are changed lazily, so their ids are only filled in once the caller
            // enumerates this far.
            yield return ins;
        }
    }

    /// <summary>
    /// Returns a KbGroupEntry record that contains the same data as the given KbGroupEntryRow.
    /// </summary>
    public static KbGroupEntryRecordData ToRecordData(this KbGroupEntryRow row)
    {
        return new KbGroupEntryRecordData
        {
            KbGroupEntryId = row.KbGroupEntryId,
            KbGroupId = row.KbGroupId,
            KbEntryId = row.KbEntryId,
            SortPos = row.SortPos,
        };
    }

#region sync version
    /// <summary>
    /// Returns an enumerable object (which lazy-executes on first GetEnumerator() or MoveNext()).
    /// All records currently in the database are selected.
    /// Due to the lazy execution, the content might have changed when you read them.
    /// All columns of all matching records will be returned.
    /// </summary>
    public static IEnumerable<KbGroupEntryRecordData> FromSelect(
        this TargetedSelect<KbGroupEntryTableInfo> select)
    {
        var others = select.Table.All;
        return select.Records(others)
            .Select(r => r.FromRecord());
    }
#endregion
}

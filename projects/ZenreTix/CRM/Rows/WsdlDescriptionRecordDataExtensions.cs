using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using static ZenreTix.Data.S;
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class WsdlDescriptionRecordDataExtensions
{
    /// <summary>
    /// Read from a database operation that selected a WsdlDescriptionTable 
    /// </summary>
    /// <remarks>
    /// Generated method, modifications might be lost on next source generation.
    /// </remarks>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<WsdlDescriptionRecordData> FromSelectAsync(this TargetedSelect<WsdlDescriptionTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Every column of the table is selected, because FromRecord reads Id, Name and Body by
        // column and needs all three in the result set.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Converts a Targeted DataRecord to WsdlDescriptionRecordData
    /// </summary>
    /// <remarks>
    /// Generated method, modifications might be lost on next source generation.
    /// </remarks>
    public static WsdlDescriptionRecordData FromRecord(this TargetedDataRecord<WsdlDescriptionTableInfo> record)
    {
        // The direct casts expect non-null values of the right type; a DBNull in any column throws
        // InvalidCastException.
        return new WsdlDescriptionRecordData
        {
            WsdlDescriptionId = (int)record.Reader[record.Table.WsdlDescriptionId],
            Name = (string)record.Reader[record.Table.Name],
            Body = (string)record.Reader[record.Table.Body],
        };
    }

    /// <summary>
    /// Converts a WsdlDescriptionRecordData to an Insert operation.
    /// </summary>
    /// <remarks>
    /// Generated method, modifications might be lost on next source generation.
    /// </remarks>
    public static async Task<Insert> ToInsertAsync(this WsdlDescriptionRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetWsdlDescriptionTableInfo();
        var ins = NewInsert();

        // An id of zero means "not yet assigned" and draws one new value from the sequence. A
        // non-zero id is kept as given, so callers can insert with a known key.
        record.WsdlDescriptionId = record.WsdlDescriptionId != 0
            ? record.WsdlDescriptionId
            : await Sequence.GetNextAsync(ti, cancellationToken);

        // The record itself gets the id it was given, so the caller can read the id that will be
        // inserted.
        ins.FieldValuePairs.Add(ti.WsdlDescriptionId, Parameter(record.WsdlDescriptionId));
        ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Body, Parameter(record.Body));
        return ins;
    }

    /// <summary>
    /// Converts a collection of WsdlDescriptionRecordData to insert operations.
    /// </summary>
    /// <remarks>
    /// Generated method, modifications might be lost on next source generation.
    /// </remarks>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WsdlDescriptionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetWsdlDescriptionTableInfo();

        // Records is enumerated twice, here and in the loop, so it must yield the same records
        // both times. A lazy query that changes between passes would leave ids unused or short.
        var recordsWithoutSequence = records.Count(r => r.WsdlDescriptionId == 0);
        // One block of ids is reserved for all records with a zero id. For example, if 3 of 5
        // records have zero and the block starts at 100, they get 100, 101 and 102 in order. The
        // sequence is not called when no record needs an id.
        var sequence = (recordsWithoutSequence > 0)
            ? await Sequence.GetNextAsync(ti, recordsWithoutSequence, cancellationToken)
            : 0;

        foreach (var record in records)
        {
            // The post-increment hands out the reserved block in order, one value to each zero-id
            // record.
            record.WsdlDescriptionId = record.WsdlDescriptionId != 0
                ? record.WsdlDescriptionId
                : sequence++;

            var ins = NewInsert();
            ins.FieldValuePairs.Add(ti.WsdlDescriptionId, Parameter(record.WsdlDescriptionId));
            ins.FieldValuePairs.Add(ti.Name, Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Body, Parameter(record.Body));
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a WsdlDescriptionRow to a WsdlDescriptionRecordData.
    /// </summary>
    /// <remarks>
    /// Generated method, modifications might be lost on next source generation.
    /// </remarks>
    public static WsdlDescriptionRecordData ToRecordData(this WsdlDescriptionRow row)
    {
        return new WsdlDescriptionRecordData { WsdlDescriptionId = row.WsdlDescriptionId, Name = row.Name, Body = row.Body };
    }
}

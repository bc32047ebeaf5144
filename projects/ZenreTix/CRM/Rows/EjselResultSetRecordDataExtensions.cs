namespace ZenreTix.CRM.Rows;

using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using System.Data;
using Microsoft.Data.SqlClient;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using ZenreTix.IO;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
// CS1591 Compensation for missing comments on member variables.
#pragma warning disable 1591

/// <summary>  Row extensions.</summary>
[ExcludeFromCodeCoverage]
public static class EjselResultSetRecordDataExtensions
{
    /// <summary>  Converts the result of this select to a list of EjselResultSetRecordData.
    ///
    /// This method uses <see cref="TargetedSelect{T}.RecordsAsync(CancellationToken,Argument[])"/> internally.
    ///  </summary>
	/// <param name="select">          The select to process.</param>
	/// <param name="cancellationToken">    The token to cancel the request.</param>
    /// <returns>   List of EjselResultSetRecordData converted from the <paramref name="select"/>.</returns>
    public static async IAsyncEnumerable<EjselResultSetRecordData> FromSelectAsync(this TargetedSelect<EjselResultSetTableInfo> select, CancellationToken cancellationToken = default)
    {
        // The select is asked for every column of the table, since the conversion reads each field
        // by its column.
        await foreach(var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        };
    }

	/// <summary>   Converts a <see cref="TargetedDataRecord{T}"/> to a EjselResultSetRecordData.</summary>
	/// <param name="record">   Data describing the record. This can be used to copy values from an inserted record into the row for further processing.</param>
    /// <returns>   The record converted to a RecordData.</returns>
    public static EjselResultSetRecordData FromRecord(this TargetedDataRecord<EjselResultSetTableInfo> record)
    {
        var ti = record.Table;
        return new EjselResultSetRecordData 
        {
            EjselResultSetId = (int)record.Reader[ti.EjselResultSetId],
            MetaResult = (int)record.Reader[ti.MetaResult],
            RefId = (int)record.Reader[ti.RefId],
        };
    }

	/// <summary>   Converts a record to an insert.</summary>
	/// <param name="record">       Data describing the record. This can be used to copy values from an inserted record
    ///                             into the row for further processing.</param>
	/// <param name="cancellationToken">   The cancellation token.</param>
    /// <returns>   Record as an Insert.</returns>
    public static async Task<Insert> ToInsertAsync(this EjselResultSetRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetEjselResultSetTableInfo();
        var ins = S.NewInsert();

        // A non-zero id is kept as given; only 0 takes a new value from the sequence, and the
        // record itself is updated so the caller sees the id that was inserted.
        record.EjselResultSetId = record.EjselResultSetId is not 0 ? record.EjselResultSetId : await Sequence.GetNextAsync(ti, cancellationToken);

        // The id column is added only after the id has been resolved, so the insert never carries
        // 0 for a record that asked for a new id.
        ins.FieldValuePairs.Add(ti.EjselResultSetId, S.Parameter(record.EjselResultSetId));
        ins.FieldValuePairs.Add(ti.MetaResult, S.Parameter(record.MetaResult));
        ins.FieldValuePairs.Add(ti.RefId, S.Parameter(record.RefId));

        return ins;
    }

	/// <summary>   Converts this object to inserts.</summary>
	/// <param name="records">      The records.</param>
	/// <param name="cancellationToken">   The cancellation token.</param>
    /// <returns>   An enumerable list of insert statements.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjselResultSetRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetEjselResultSetTableInfo();
        // Ids are reserved in one sequence call only for records whose id is 0; with none, no
        // sequence call is made and the offset stays 0, which is never used.
        var pkIdOffset = records.Count(r => r.EjselResultSetId is 0) is var countIds and > 0 ? await Sequence.GetNextAsync(ti, countIds, cancellationToken) : 0;

        // The records are enumerated a second time here, so a lazy sequence must yield the same
        // items in the same order as the count above, or ids can be skipped or reused.
        foreach(var record in records)
        {
            // Records with id 0 get consecutive ids from the reserved block: with 3 zero-id
            // records and a returned value of 100, they get 100, 101 and 102 in enumeration order,
            // while non-zero ids are kept.
            record.EjselResultSetId = record.EjselResultSetId is not 0 ? record.EjselResultSetId : pkIdOffset++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.EjselResultSetId, S.Parameter(record.EjselResultSetId));
            ins.FieldValuePairs.Add(ti.MetaResult, S.Parameter(record.MetaResult));
            ins.FieldValuePairs.Add(ti.RefId, S.Parameter(record.RefId));
            yield return ins;
        }
    }

    /// <summary>  Converts to a data.</summary>
    /// <param name="row">  The row to act on.</param>
    /// <returns>   Row as EjselResultSetRecordData.</returns>
    public static EjselResultSetRecordData ToRecordData(this EjselResultSetRow row)
    {
        return new EjselResultSetRecordData
        {
            EjselResultSetId = row.EjselResultSetId,
            MetaResult = row.MetaResult,
            RefId = row.RefId,

        };
    }

    /// <summary>  Converts the result of this select to a list of EjselResultSetRecordData.
    ///
    /// This method uses <see cref="TargetedSelect{T}.Records(Argument[])"/> internally.
    ///  </summary>
	/// <param name="select">   The select to process.</param>
    /// <returns>   List of EjselResultSetRecordData converted from the <paramref name="select"/>.</returns>
    public static IEnumerable<EjselResultSetRecordData> FromSelect(this TargetedSelect<EjselResultSetTableInfo> select)
    {
        // Lazy: the records are read only when the result is enumerated.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }


}

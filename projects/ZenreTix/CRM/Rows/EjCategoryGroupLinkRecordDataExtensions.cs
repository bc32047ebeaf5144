namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

/// <summary>
/// A record representation to statically typed extension methods.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class EjCategoryGroupLinkRecordDataExtensions
{
    /// <summary>
    /// Gets all Rows from the select in a backwards compatible manner.
    /// </summary>
    /// <param name="select">The Select statement.</param>
    /// <param name="cancellationToken">A optional cancellation token.</param>
    /// <returns>An enumerable of the Rows.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<EjCategoryGroupLinkRecordData> FromSelectAsync(
        this TargetedSelect<EjCategoryGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requests every column of the table so the column lookups in FromRecord find each field.
        return select.RecordsAsync(cancellationToken, @select.Table.All).Select(
            @record => FromRecord(@record));
    }

    /// <summary>
    /// Converts a IDataRecord to a strongly typed Record.
    /// </summary>
    /// <param name="record">The IDataRecord to convert.</param>
    /// <returns>A strongly typed Record.</returns>
    public static EjCategoryGroupLinkRecordData FromRecord(this TargetedDataRecord<EjCategoryGroupLinkTableInfo> record)
    {
        EjCategoryGroupLinkTableInfo t = record.Table;

        // Every column is cast directly to a non-nullable type, so a database null in any column
        // throws an InvalidCastException instead of producing a default value.
        return new EjCategoryGroupLinkRecordData
        {
            EjCategorygrouplinkId = (int)record.Reader[t.EjCategorygrouplinkId], EjCategoryId = (int)record.Reader[t.EjCategoryId], GroupId = (int)record.Reader[t.GroupId], Registered = (System.DateTime)record.Reader[t.Registered], RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId], Updated = (System.DateTime)record.Reader[t.Updated], UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId], UpdatedCount = (short)record.Reader[t.UpdatedCount]
        };
    }

    /// <summary>
    /// Convert a strongly typed Record to a data layer Insert statement.
    /// </summary>
    /// <param name="record">The data to insert.</param>
    /// <param name="cancellationToken">A optional cancellation token.</param>
    /// <returns>Returns a strongly typed Record.</returns>
    public static async Task<Insert> ToInsertAsync(this EjCategoryGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        EjCategoryGroupLinkTableInfo ti = TablesInfo.GetEjCategoryGroupLinkTableInfo();
        Insert ins = S.NewInsert();

        // Zero means the record has no id yet, so one id is drawn from the sequence; any nonzero
        // id is kept. The id is written back to the record, so a caller sees the id that was
        // inserted.
        record.EjCategorygrouplinkId = record.EjCategorygrouplinkId != 0 ? record.EjCategorygrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.EjCategorygrouplinkId, S.Parameter(record.EjCategorygrouplinkId));
        ins.FieldValuePairs.Add(ti.EjCategoryId, S.Parameter(record.EjCategoryId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only parameter built with the second argument set to true.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Convert a strongly typed Record to a data layer Insert statement.
    /// </summary>
    /// <param name="records">The data to insert.</param>
    /// <param name="cancellationToken">A optional cancellation token.</param>
    /// <returns>Returns a strongly typed Record.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjCategoryGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        EjCategoryGroupLinkTableInfo ti = TablesInfo.GetEjCategoryGroupLinkTableInfo();

        // Counts only records without an id, so one sequence call reserves exactly that many ids;
        // records that already have an id consume none. An empty input gives a count of zero.
        int count = records.Count(r => r.EjCategorygrouplinkId == 0);

        // With nothing to assign, the sequence is never touched and the unused start value of zero
        // is never read.
        int id = count > 0 ?
            await Sequence.GetNextAsync(ti, count, cancellationToken) :
            0;
        foreach (EjCategoryGroupLinkRecordData record in records)
        {
            // Missing ids are filled from the reserved block in enumeration order: with three
            // id-less records and a block starting at 500, they get 500, 501 and 502. This relies
            // on the records enumerating in the same order and count here as in the Count above.
            record.EjCategorygrouplinkId = record.EjCategorygrouplinkId != 0 ? record.EjCategorygrouplinkId : id++;

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.EjCategorygrouplinkId, S.Parameter(record.EjCategorygrouplinkId));
            ins.FieldValuePairs.Add(ti.EjCategoryId, S.Parameter(record.EjCategoryId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are produced lazily; ids are assigned to the records only as the stream is
            // enumerated, although the whole block is reserved on the first move.
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a EjCategoryGroupLinkRow to a strongly typed Record.
    /// </summary>
    /// <param name="row">The EjCategoryGroupLinkRow to convert.</param>
    /// <returns>A strongly typed Record.</returns>
    public static EjCategoryGroupLinkRecordData ToRecordData(this EjCategoryGroupLinkRow row)
    {
        return new EjCategoryGroupLinkRecordData
        {
            EjCategorygrouplinkId = row.EjCategorygrouplinkId, EjCategoryId = row.EjCategoryId, GroupId = row.GroupId, Registered = row.Registered, RegisteredAssociateId = row.RegisteredAssociateId, Updated = row.Updated, UpdatedAssociateId = row.UpdatedAssociateId, UpdatedCount = row.UpdatedCount
        };
    }
}

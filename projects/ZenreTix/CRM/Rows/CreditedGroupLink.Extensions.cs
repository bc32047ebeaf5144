/*
 * Maps rows of the CreditedGroupLink table to and from a plain record data class, and builds SQL
 * inserts from that class. FromSelectAsync reads every column of each selected record and hands
 * each record to FromRecord, which unboxes each reader column into the matching property.
 * ToInsertAsync and ToInsertsAsync treat an id of 0 as unassigned and take ids from the table's
 * sequence, writing them back onto the records before adding one parameter per column.
 * ToRecordData copies a row object into a new record data instance without touching the database.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

#nullable enable

/// <summary>
///     Extensions for the <see cref="CreditedGroupLinkRecordData"/> data class.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class CreditedGroupLinkRecordDataExtensions
{
    /// <summary>
    /// Creates a record data enumerable from the records.
    /// </summary>
    /// <param name="select">The select</param>
    /// <param name="cancellationToken">A cancellation token</param>
    /// <returns>Record data enumerable</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<CreditedGroupLinkRecordData> FromSelectAsync(
        this TargetedSelect<CreditedGroupLinkTableInfo> select,
        CancellationToken cancellationToken = default
        )
    {
        // Passing select.Table.All makes every column available, which FromRecord needs because it
        // reads each column by its field. The Select is lazy, so no record is converted until the
        // result is enumerated.
        return select
            .RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());
    }

    /// <summary>
    /// Creates a CreditedGroupLinkRecordData from a targeted dataset record.
    /// </summary>
    /// <param name="record">Dataset record</param>
    /// <returns>Record data instance</returns>
    public static CreditedGroupLinkRecordData FromRecord(
        this TargetedDataRecord<CreditedGroupLinkTableInfo> record)
    {
        CreditedGroupLinkTableInfo tableInfo = record.Table;
        // Each column is unboxed straight to its property type, so a value of any other type, such
        // as DBNull, makes the cast throw instead of giving a default.
        return new()
        {
            CreditedgrouplinkId = (int)record.Reader[tableInfo.CreditedgrouplinkId],
            CreditedId = (int)record.Reader[tableInfo.CreditedId],
            GroupId = (int)record.Reader[tableInfo.GroupId],
            Registered = (DateTime)record.Reader[tableInfo.Registered],
            RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[tableInfo.Updated],
            UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
        };
    }

    /// <summary>
    /// Creates an insert with the data from the record data instance.
    /// </summary>
    /// <param name="record">Record data instance</param>
    /// <param name="cancellationToken">A cancellation token</param>
    /// <returns>Insert instance</returns>
    public static async Task<Insert> ToInsertAsync(
        this CreditedGroupLinkRecordData record,
        CancellationToken cancellationToken = default
        )
    {
        CreditedGroupLinkTableInfo ti = TablesInfo.GetCreditedGroupLinkTableInfo();
        Insert ins = S.NewInsert();
        // The new id is stored on the record itself, so after the insert is built the caller's
        // instance holds the id that will be written. A nonzero id is kept as given.
        record.CreditedgrouplinkId = record.CreditedgrouplinkId == 0 
            ? await Sequence.GetNextAsync(ti, cancellationToken) 
            : record.CreditedgrouplinkId;
        ins.FieldValuePairs.Add(ti.CreditedgrouplinkId, S.Parameter(record.CreditedgrouplinkId));
        ins.FieldValuePairs.Add(ti.CreditedId, S.Parameter(record.CreditedId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Creates multiple inserts.
    /// </summary>
    /// <param name="records">Record data instances</param>
    /// <param name="cancellationToken">A cancellation token</param>
    /// <returns>Inserts</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<CreditedGroupLinkRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default
        )
    {
        // The records are enumerated twice, once to count and once to build inserts, so the
        // sequence must yield the same items both times for the reserved ids to match.
        CreditedGroupLinkTableInfo ti = TablesInfo.GetCreditedGroupLinkTableInfo();
        int missingIds =
            records
            .Count(r => r.CreditedgrouplinkId == 0);
        // The sequence is asked once for the whole batch. When every record already has an id, no
        // sequence call is made and idx stays 0 unused.
        int idx = missingIds > 0 
            ? await Sequence.GetNextAsync(ti, missingIds, cancellationToken)
            : 0;
        foreach (CreditedGroupLinkRecordData record in records)
        {
            // The value returned by the sequence is used as the first id and incremented for each
            // unassigned record. For example, ids 0, 7, 0 give missingIds 2; if the sequence
            // returns 100, the records end up with 100, 7, 101.
            record.CreditedgrouplinkId = record.CreditedgrouplinkId == 0 
                ? idx++ 
                : record.CreditedgrouplinkId;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.CreditedgrouplinkId, S.Parameter(record.CreditedgrouplinkId));
            ins.FieldValuePairs.Add(ti.CreditedId, S.Parameter(record.CreditedId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // As an async iterator, the sequence call and each id assignment happen only when the
            // caller enumerates, and the token flows in through EnumeratorCancellation. Stopping
            // early leaves later records without ids.
            yield return ins;
        }
    }

    /// <summary>
    /// Converts the row data class into a record data class.
    /// </summary>
    /// <param name="row">Row</param>
    /// <returns>Record data instance</returns>
    public static CreditedGroupLinkRecordData ToRecordData(
        this CreditedGroupLinkRow row)
    {
        // A plain field-by-field copy; an id of 0 is copied as is and is only replaced later by
        // the insert methods.
        return new()
        {
            CreditedgrouplinkId = row.CreditedgrouplinkId,
            CreditedId = row.CreditedId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}

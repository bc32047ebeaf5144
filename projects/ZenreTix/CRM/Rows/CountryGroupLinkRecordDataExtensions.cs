/*
 * Converts rows of the country-group link table between database records,
 * CountryGroupLinkRecordData objects and disconnected CountryGroupLinkRow objects, and builds SQL
 * Insert statements from the record objects. FromSelectAsync runs a select over all table fields
 * and hands each record to FromRecord. ToInsertAsync and ToInsertsAsync take ids from Sequence for
 * records whose CountrygrouplinkId is 0, write those ids back into the records, and add the same
 * eight field parameters. ToRecordData copies a row into a record object that can then go through
 * either insert builder.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

/*
 * Extension methods for ZenreTix.CRM.Data.CountryGroupLinkTableInfo classes.
 */

[ExcludeFromCodeCoverage] // Code is generated, so it doesn't need to be tested
public static partial class CountryGroupLinkRecordDataExtensions
{
    /// <summary>
    /// Turns ZenreTix SQL query into an enumerable of CountryGroupLinkRecordData objects.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<CountryGroupLinkRecordData> FromSelectAsync(this TargetedSelect<CountryGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // All fields of the table are requested so that every column FromRecord reads is present
        // in the result. The mapping is lazy and runs once per record as the sequence is
        // enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Creates a CountryGroupLinkRecordData object from a CountryGroupLinkTableInfo record
    /// </summary>
    public static CountryGroupLinkRecordData FromRecord(this TargetedDataRecord<CountryGroupLinkTableInfo> record)
    {
        // Columns are looked up through the record's own table info. Each value is cast straight
        // to its property's type, so a null or differently typed column value makes the cast fail
        // rather than giving a default.
        var ti = record.Table;
        return new CountryGroupLinkRecordData
        {
            CountrygrouplinkId = (System.Int32)record.Reader[ti.CountrygrouplinkId],
            CountryId = (System.Int32)record.Reader[ti.CountryId],
            GroupId = (System.Int32)record.Reader[ti.GroupId],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (System.Int32)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (System.Int32)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (System.Int16)record.Reader[ti.UpdatedCount],
        };
    }

    /// <summary>
    /// Converts a CountryGroupLinkRecordData object into a ZenreTix SQL Insert object
    /// </summary> 
    public static async Task<Insert> ToInsertAsync(this CountryGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetCountryGroupLinkTableInfo();
        var ins = S.NewInsert();
        // A zero id means unassigned. A record with id 0 gets the next sequence value, for example
        // 501, stored back into the record so the caller sees the inserted id. A record with id 42
        // keeps 42, and the sequence is not called.
        record.CountrygrouplinkId = record.CountrygrouplinkId != 0 ? record.CountrygrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.CountrygrouplinkId, S.Parameter(record.CountrygrouplinkId));
        ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Converts a list of CountryGroupLinkRecordData objects into a list of ZenreTix SQL Insert objects in a batch. 
    /// Useful for storing programmatically creatd objects into the database. 
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CountryGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetCountryGroupLinkTableInfo();

        // One sequence call covers the whole batch. The count is only right if enumerating records
        // again in the loop below yields the same records with the same ids.
        var batchSize = records.Count(r => r.CountrygrouplinkId == 0);
        // When no record needs an id, the sequence is skipped and this 0 is never used.
        var nextId = batchSize > 0 ? await Sequence.GetNextAsync(ti, batchSize, cancellationToken) : 0;
        foreach (var record in records)
        {
           // Ids are handed out in enumeration order from the returned value upward. For ids 0, 7,
           // 0 and a returned value N, the records get N, 7 and N+1, and the new ids are written
           // back into the records.
           record.CountrygrouplinkId = record.CountrygrouplinkId != 0 ? record.CountrygrouplinkId : nextId++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.CountrygrouplinkId, S.Parameter(record.CountrygrouplinkId));
            ins.FieldValuePairs.Add(ti.CountryId, S.Parameter(record.CountryId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }
    /// <summary>
    /// Creates a CountryGroupLinkRecordData from a disconnected CountryGroupLinkRow object.
    /// Useful for copying data into records and storing them in a database.
    /// </summary>
    public static CountryGroupLinkRecordData ToRecordData(this CountryGroupLinkRow row)
    {
        // Every field is copied, the id included. A row with a nonzero CountrygrouplinkId
        // therefore keeps that id through ToInsertAsync or ToInsertsAsync, and only a zero id gets
        // a new one from the sequence.
        return new CountryGroupLinkRecordData()
        {
            CountrygrouplinkId = row.CountrygrouplinkId,
            CountryId = row.CountryId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }

}

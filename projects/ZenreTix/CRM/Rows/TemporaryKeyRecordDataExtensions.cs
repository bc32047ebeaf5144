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

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class TemporaryKeyRecordDataExtensions
{
    /// <summary>
    /// Converts the results of a SELECT operation to a <see cref="TemporaryKeyRecordData"/> instance.
    /// Uses <see cref="TargetedSelect{T}"/> and the <see cref="FromRecord"/> extension method under the hood.
    /// </summary>
    /// <param name="select">The select (task) that provides the results to convert.</param>
    /// <param name="cancellationToken">Pass this to cancel the operation while in progress.</param>
    /// <returns>A sequence of <see cref="TemporaryKeyRecordData"/> instances containing the records from the result.</returns>
    public static IAsyncEnumerable<TemporaryKeyRecordData> FromSelectAsync(this TargetedSelect<TemporaryKeyTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Reads every column of the table so that FromRecord can index any of them; narrowing this
        // column list makes the reader lookups in FromRecord fail.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Converts a <see cref="TargetedDataRecord{T}"/> to a <see cref="TemporaryKeyRecordData"/> instance.
    /// This exists to make it easy to convert existing code that previously used the row classes.
    /// </summary>
    /// <param name="record">The data record (containing a reader with the results from a select operation).</param>
    /// <returns>A fully instantiated record instance that can be used as if it were a row.</returns>
    public static TemporaryKeyRecordData FromRecord(this TargetedDataRecord<TemporaryKeyTableInfo> record)
    {
        var tabInfo = record.Table;
        // Each cast is an unboxing of the reader value, so it must match the stored column type
        // exactly. A database null or a type change in the table makes the cast throw rather than
        // yield a default. Domain is read as short before the enum cast because unboxing straight
        // to the enum would need the boxed value to already have that type.
        return new TemporaryKeyRecordData {
            TemporaryKeyId = (int)record.Reader[tabInfo.TemporaryKeyId],
            Domain = (TemporaryKeyDomain)(short)record.Reader[tabInfo.Domain],
            TargetId = (int)record.Reader[tabInfo.TargetId],
            PersonId = (int)record.Reader[tabInfo.PersonId],
            Authkey = (string)record.Reader[tabInfo.Authkey],
            Expires = (DateTime)record.Reader[tabInfo.Expires],
            Registered = (DateTime)record.Reader[tabInfo.Registered],
            RegisteredAssociateId = (int)record.Reader[tabInfo.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[tabInfo.Updated],
            UpdatedAssociateId = (int)record.Reader[tabInfo.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[tabInfo.UpdatedCount],
            Payload = (string)record.Reader[tabInfo.Payload],
        };
    }

    /// <summary>
    /// Creates an <see cref="Insert"/> instance from the properties of the current instance.
    /// </summary>
    /// <param name="record">The record with the values needed to populate the <see cref="Insert"/>.</param>
    /// <param name="cancellationToken">Pass this to cancel the operation while in progress.</param>
    /// <returns>A new <see cref="Insert"/> instance with its fields set to the values of <paramref name="record"/>.</returns>
    /// <exception cref="DataException">Something went wrong generating or executing the SQL statement.</exception>
    public static async Task<Insert> ToInsertAsync(this TemporaryKeyRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTemporaryKeyTableInfo();
        var ins = S.NewInsert();
        // An id of zero means the record has no id yet. A fresh id comes from the sequence and is
        // written back into the record, so the caller sees the id that will be inserted, and a
        // second call on the same record reuses it instead of drawing another.
        record.TemporaryKeyId = record.TemporaryKeyId != 0 ? record.TemporaryKeyId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.TemporaryKeyId, S.Parameter(record.TemporaryKeyId));
        // Boxed as object so the enum is passed as a plain parameter value rather than being
        // picked up by a typed Parameter overload.
        ins.FieldValuePairs.Add(ti.Domain, S.Parameter((object)record.Domain));
        ins.FieldValuePairs.Add(ti.TargetId, S.Parameter(record.TargetId));
        ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
        ins.FieldValuePairs.Add(ti.Authkey, S.Parameter(record.Authkey));
        ins.FieldValuePairs.Add(ti.Expires, S.Parameter(record.Expires));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only field built with returnParameterName set, so keep that flag if
        // this list is reordered or regenerated.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.Payload, S.Parameter(record.Payload));
        return ins;
    }

    /// <summary>
    /// Enumerates a collection of <see cref="TemporaryKeyRecordData"/> instances, generating an
    /// SQL INSERT statement for each one.
    /// </summary>
    /// <param name="records">The collection of records to create inserts for.</param>
    /// <param name="cancellationToken">Pass this to cancel the operation while in progress.</param>
    /// <returns>The collection of generated <see cref="Insert"/> statements.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TemporaryKeyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTemporaryKeyTableInfo();
        // Counting first lets one sequence call reserve a block of ids for all records that lack
        // one. With three records of which one already has id 42 and the sequence returns 100, the
        // other two get 100 and 101. No sequence call is made when every record already has an id,
        // and an empty collection yields nothing.
        var numRowsWithoutId = records.Count(r => r.TemporaryKeyId == 0);
        // The sequence is assumed to hand out consecutive ids from the returned value up to the
        // requested count; the loop hands them out by incrementing.
        var nextId = numRowsWithoutId > 0 ? await Sequence.GetNextAsync(ti, numRowsWithoutId, cancellationToken)
                    : 0;
        // The collection is enumerated twice, once to count and once here, so it must produce the
        // same records both times. A lazily generated sequence would make the reserved block
        // disagree with the ids handed out.
        foreach (var record in records)
        {
            // Assigned ids are written back into the caller's records, the same as in
            // ToInsertAsync.
            record.TemporaryKeyId = record.TemporaryKeyId != 0 ? record.TemporaryKeyId : nextId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TemporaryKeyId, S.Parameter(record.TemporaryKeyId));
            ins.FieldValuePairs.Add(ti.Domain, S.Parameter((object)record.Domain));
            ins.FieldValuePairs.Add(ti.TargetId, S.Parameter(record.TargetId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.Authkey, S.Parameter(record.Authkey));
            ins.FieldValuePairs.Add(ti.Expires, S.Parameter(record.Expires));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Payload, S.Parameter(record.Payload));
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a <see cref="TemporaryKeyRow"/> to a <see cref="TemporaryKeyRecordData"/> instance.
    /// This exists to make it easy to convert existing code that used the row classes to the new
    /// record data structures.
    /// </summary>
    /// <param name="row">The instance to convert.</param>
    /// <returns>A record data instance with all its properties' values set to the property values in <paramref name="row" />.</returns>
    public static TemporaryKeyRecordData ToRecordData(this TemporaryKeyRow row)
    {
        return new TemporaryKeyRecordData {
            TemporaryKeyId = row.TemporaryKeyId, Domain = row.Domain, TargetId = row.TargetId, PersonId = row.PersonId, Authkey = row.Authkey, Expires = row.Expires, Registered = row.Registered, RegisteredAssociateId = row.RegisteredAssociateId, Updated = row.Updated, UpdatedAssociateId = row.UpdatedAssociateId, UpdatedCount = row.UpdatedCount, Payload = row.Payload
        };
    }

    /// <summary>
    /// Converts the results of a SELECT operation to a <see cref="TemporaryKeyRecordData"/> instance.
    /// Uses <see cref="TargetedSelect{T}"/> and the <see cref="FromRecord"/> extension method under the hood.
    /// </summary>
    /// <param name="select">The select (task) that provides the results to convert.</param>
    /// <returns>A sequence of <see cref="TemporaryKeyRecordData"/> instances containing the records from the result.</returns>
    public static IEnumerable<TemporaryKeyRecordData> FromSelect(this TargetedSelect<TemporaryKeyTableInfo> select)
    {
        // Synchronous counterpart of FromSelectAsync; it also selects every column so that
        // FromRecord can read each field.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}

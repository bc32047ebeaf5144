/*
 * Maps rows of the status value table between three shapes: this plain field-per-column record,
 * reader records from a targeted select, and StatusValueRow objects. Reading goes through
 * FromSelectAsync, which passes each selected record to FromRecord. Writing goes through
 * ToInsertAsync or ToInsertsAsync, which build one Insert statement per record with one parameter
 * per column. Both insert paths give a sequence key to any record whose StatusValueId is still 0
 * and write that key back into the record, so callers find the new id on the object they passed
 * in.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

/// <summary>
/// Both timestamps default to DateTime.MinValue, so a record built by hand and inserted without
/// setting them stores that minimum value.
/// </summary>
[ExcludeFromCodeCoverage]
public class StatusValueRecordData
{
    /// <summary>
    /// Zero means no key yet, and both insert methods replace 0 with a value from the table's
    /// sequence.
    /// </summary>
    public int StatusValueId;
    public int StatusDefId;
    public int ContactId;
    public int PersonId;
    public int ProjectId;
    public int Extra1Id;
    public int Extra2Id;
    public short IsSignalled;
    public short NeedsUpdate;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}

[ExcludeFromCodeCoverage]
public static partial class StatusValueRecordDataExtensions
{
    /// <summary>
    /// The attribute gives this method a synchronous twin made from its body, so edits here reach
    /// both. All columns are requested because FromRecord reads all fourteen of them.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<StatusValueRecordData> FromSelectAsync(this TargetedSelect<StatusValueTableInfo> select, CancellationToken cancellationToken = default)
    {
        return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => FromRecord(record));
    }

    public static StatusValueRecordData FromRecord(this TargetedDataRecord<StatusValueTableInfo> record)
    {
        var ti = record.Table;
        // Each value is unboxed with a direct cast, so the column must arrive as exactly that
        // type: a DBNull, or an int in a short field, throws InvalidCastException instead of
        // converting.
        return new StatusValueRecordData {
            StatusValueId = (int)record.Reader[ti.StatusValueId],
            StatusDefId = (int)record.Reader[ti.StatusDefId],
            ContactId = (int)record.Reader[ti.ContactId],
            PersonId = (int)record.Reader[ti.PersonId],
            ProjectId = (int)record.Reader[ti.ProjectId],
            Extra1Id = (int)record.Reader[ti.Extra1Id],
            Extra2Id = (int)record.Reader[ti.Extra2Id],
            IsSignalled = (short)record.Reader[ti.IsSignalled],
            NeedsUpdate = (short)record.Reader[ti.NeedsUpdate],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }

    public static async Task<Insert> ToInsertAsync(this StatusValueRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetStatusValueTableInfo();
        var ins = S.NewInsert();
        // The key is settled before any parameter is built, so the statement and the caller's
        // record hold the same id; a nonzero id is kept and uses no sequence value.
        record.StatusValueId = record.StatusValueId != 0 ? record.StatusValueId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.StatusValueId, S.Parameter(record.StatusValueId));
        ins.FieldValuePairs.Add(ti.StatusDefId, S.Parameter(record.StatusDefId));
        ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
        ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
        ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
        ins.FieldValuePairs.Add(ti.Extra1Id, S.Parameter(record.Extra1Id));
        ins.FieldValuePairs.Add(ti.Extra2Id, S.Parameter(record.Extra2Id));
        // The short columns are the only ones passed through the two-argument form of S.Parameter.
        ins.FieldValuePairs.Add(ti.IsSignalled, S.Parameter(record.IsSignalled, true));
        ins.FieldValuePairs.Add(ti.NeedsUpdate, S.Parameter(record.NeedsUpdate, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// As an async iterator, nothing runs, not even the sequence call, until enumeration starts; a
    /// token given through WithCancellation also reaches cancellationToken.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<StatusValueRecordData> records, [EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetStatusValueTableInfo();

        // For new records only give out Identities.
        var recordCount = records.Count(r => r.StatusValueId == 0);
        // One sequence call covers all new records, and its result is used as the first of
        // consecutive ids. Example: ids 0, 42, 0 give recordCount 2; if the call returns 100, the
        // records end up as 100, 42, 101. With no new records, id stays 0 and is never handed out.
        var id = recordCount > 0
            ? await Sequence.GetNextAsync(ti, recordCount, cancellationToken)
            : 0;
        foreach (var record in records)
        {
            // Post-increment hands out the current id and then advances it, so new ids follow the
            // order in which records are enumerated.
            record.StatusValueId = record.StatusValueId != 0 ? record.StatusValueId : id++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.StatusValueId, S.Parameter(record.StatusValueId));
            ins.FieldValuePairs.Add(ti.StatusDefId, S.Parameter(record.StatusDefId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.Extra1Id, S.Parameter(record.Extra1Id));
            ins.FieldValuePairs.Add(ti.Extra2Id, S.Parameter(record.Extra2Id));
            ins.FieldValuePairs.Add(ti.IsSignalled, S.Parameter(record.IsSignalled, true));
            ins.FieldValuePairs.Add(ti.NeedsUpdate, S.Parameter(record.NeedsUpdate, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Copies every field of a row into a new record, the shape both insert methods take; a row
    /// whose StatusValueId is 0 gets a fresh key when inserted.
    /// </summary>
    public static StatusValueRecordData ToRecordData(this StatusValueRow row)
    {
        return new StatusValueRecordData {
            StatusValueId = row.StatusValueId,
            StatusDefId = row.StatusDefId,
            ContactId = row.ContactId,
            PersonId = row.PersonId,
            ProjectId = row.ProjectId,
            Extra1Id = row.Extra1Id,
            Extra2Id = row.Extra2Id,
            IsSignalled = row.IsSignalled,
            NeedsUpdate = row.NeedsUpdate,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}

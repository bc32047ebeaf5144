/*
 * Converts foreign device data between query results, a plain field holder and insert statements.
 * Select results stream through FromRecord, which reads every column by its table-info key.
 * ToInsertAsync and ToInsertsAsync give a record with a zero id a sequence value before building
 * parameters, and they write that id back into the caller's record object. ToRecordData copies a
 * ForeignDeviceRow field by field, and FromSelect is the blocking counterpart of FromSelectAsync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ForeignDeviceRecordData
{
    public int ForeigndeviceId;

    public int ForeignappId;

    public int OwnerId;

    public int RegisteredAssociateId;

    public int UpdatedAssociateId;

    public short UpdatedCount;

    public string Name = string.Empty;

    public string DeviceId = string.Empty;

    public DateTime Lastsynced = DateTime.MinValue;

    public DateTime LastsyncedTrans = DateTime.MinValue;

    public DateTime Registered = DateTime.MinValue;

    public DateTime Updated = DateTime.MinValue;
}

[ExcludeFromCodeCoverage]
public static class ForeignDeviceRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ForeignDeviceRecordData> FromSelectAsync(
            this TargetedSelect<ForeignDeviceTableInfo> select, CancellationToken cancellationToken = default)
    {
        // The query is lazy, so nothing is read until it is enumerated. It requests Table.All so
        // that every column FromRecord indexes is present in the result.
        return
            from record in
                @select.RecordsAsync(cancellationToken, @select.Table.All)
            select record.FromRecord();
    }

    public static ForeignDeviceRecordData FromRecord(
            this TargetedDataRecord<ForeignDeviceTableInfo> record)
    {
        var ti = record.Table;

        // Each value is looked up by its table-info key rather than by position, so the order of
        // assignments here does not need to match the column order.
        return new ()
        {
            ForeigndeviceId = (Int32)record.Reader[ti.ForeigndeviceId],
            Name = (String)record.Reader[ti.Name],
            DeviceId = (String)record.Reader[ti.DeviceId],
            ForeignappId = (Int32)record.Reader[ti.ForeignappId],
            OwnerId = (Int32)record.Reader[ti.OwnerId],
            Lastsynced = (DateTime)record.Reader[ti.Lastsynced],
            LastsyncedTrans = (DateTime)record.Reader[ti.LastsyncedTrans],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
        };
    }

    /// <summary>
    /// Convert the ForeignDeviceRecordData object to an Insert object.
    /// </summary>
    /// <returns>A task that represents the asynchronous operation.</returns>
    /// <see cref="ForeignDeviceRecordData"/>
    public static async Task<Insert> ToInsertAsync(
            this ForeignDeviceRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetForeignDeviceTableInfo();

        var ins = S.NewInsert();

        // An id of 0 means unassigned, so one value is drawn from the table's sequence. It is
        // stored back on the record, so after the await the caller's object holds the same id that
        // goes into the insert. A nonzero id is kept as is.
        record.ForeigndeviceId = record.ForeigndeviceId != 0 ?
                record.ForeigndeviceId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.ForeigndeviceId, S.Parameter(record.ForeigndeviceId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.DeviceId, S.Parameter(record.DeviceId));
        ins.FieldValuePairs.Add(ti.ForeignappId, S.Parameter(record.ForeignappId));
        ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
        ins.FieldValuePairs.Add(ti.Lastsynced, S.Parameter(record.Lastsynced));
        ins.FieldValuePairs.Add(ti.LastsyncedTrans, S.Parameter(record.LastsyncedTrans));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // This is the only parameter built with a second argument of true.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Convert the ForeignDeviceRecordData objects to Insert objects.
    /// </summary>
    /// <returns>Insert objects.</returns>
    /// <see cref="ForeignDeviceRecordData"/>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<ForeignDeviceRecordData> records,
            [EnumeratorCancellation]
            CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetForeignDeviceTableInfo();

        // Only records that still need an id are counted, so a single sequence call covers the
        // whole batch.
        var n = records.Count(r => r.ForeigndeviceId == 0);

        // When every record already has an id, the sequence is not called and s stays 0 unused.
        // Otherwise the loop treats s as the first of n consecutive ids. For example, ids 0, 7, 0
        // give n = 2; if s is 100, the records end up with 100, 7 and 101.
        var s = n > 0 ? await Sequence.GetNextAsync(ti, n, cancellationToken) : 0;

        // Inserts are yielded one at a time, and each id is assigned as its record is reached. A
        // consumer that stops early leaves the remaining records with id 0, even though the whole
        // block of ids was already drawn.
        foreach (var record in records)
        {
            record.ForeigndeviceId = record.ForeigndeviceId != 0 ? record.ForeigndeviceId : s++;

            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.ForeigndeviceId, S.Parameter(record.ForeigndeviceId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.DeviceId, S.Parameter(record.DeviceId));
            ins.FieldValuePairs.Add(ti.ForeignappId, S.Parameter(record.ForeignappId));
            ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
            ins.FieldValuePairs.Add(ti.Lastsynced, S.Parameter(record.Lastsynced));
            ins.FieldValuePairs.Add(ti.LastsyncedTrans, S.Parameter(record.LastsyncedTrans));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }

    /// <summary>
    /// A straight field copy. No id is assigned here, so a row with id 0 yields record data that
    /// the insert methods will still number.
    /// </summary>
    public static ForeignDeviceRecordData ToRecordData(this ForeignDeviceRow row)
    {
        return new ()
        {
            ForeigndeviceId = row.ForeigndeviceId,
            Name = row.Name,
            DeviceId = row.DeviceId,
            ForeignappId = row.ForeignappId,
            OwnerId = row.OwnerId,
            Lastsynced = row.Lastsynced,
            LastsyncedTrans = row.LastsyncedTrans,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }

    /// <summary>
    /// Same mapping as FromSelectAsync, but it uses the blocking Records call and takes no
    /// cancellation token. It is equally lazy until enumerated.
    /// </summary>
    public static IEnumerable<ForeignDeviceRecordData> FromSelect(
            this TargetedSelect<ForeignDeviceTableInfo> select)
    {
        return
            from record in
                @select.Records(@select.Table.All)
            select record.FromRecord();
    }
}

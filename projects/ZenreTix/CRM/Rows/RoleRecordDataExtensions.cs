/*
 * Converts rows of the Role table between three forms: records read by a typed select, the plain
 * RoleRecordData holder, and insert statements. FromSelectAsync streams records selected with
 * every column and maps each through FromRecord, which reads each column by its table-info key and
 * casts it to the field's type. ToInsertAsync and ToInsertsAsync build one parameterized insert
 * per record, taking a new id from the table's sequence when RoleId is 0 and writing that id back
 * into the record. ToRecordData copies a RoleRow's properties into the same holder without
 * touching the database.
 */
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
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;
 [ExcludeFromCodeCoverage]
public class RoleRecordData
{
    public int RoleId;
    /// <summary>
    /// String fields start empty and dates start at DateTime.MinValue, so a new instance holds no
    /// null strings or unset dates before it is filled.
    /// </summary>
    public string Name = string.Empty;
    public short Rank;
    public string Tooltip = string.Empty;
    public short Deleted;
    /// <summary>
    /// Stored in the column as a short; FromRecord unboxes it as short before converting to the
    /// enum.
    /// </summary>
    public RoleType RoleType;
    public string EncryptedCheck = string.Empty;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public short UseCategories;
}

/// <summary>
/// Extension class to allow for easy convertion from TargetedDataRecord to RoleRecordData and TargetedSelect to IAsyncEnumerable&lt;RoleRecordData&gt;
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class RoleRecordDataExtensions
{
    /// <summary>
    /// IAsyncEnumerable&lt;RoleRecordData&gt; from TargetedSelect
    /// Example: ((TargetedSelect)myInstance).FromSelectAsync(cancellationToken);
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<RoleRecordData> FromSelectAsync(this TargetedSelect<RoleTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Selecting select.Table.All puts every column in each record, which FromRecord needs
        // because it reads all thirteen columns.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Convert to your own record objects using: QuadaDor.DataTables.TargetedDataRecord.FromRecord
    /// </summary>
    public static RoleRecordData FromRecord(this TargetedDataRecord<RoleTableInfo> record)
    {
        var ti = record.Table;
        // Each cast is an unboxing, so the column value must be exactly the target type; a value
        // of any other type, such as DBNull, makes the cast throw.
        var result = new RoleRecordData
        {
            RoleId = (int)record.Reader[ti.RoleId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            RoleType = (RoleType)(short)record.Reader[ti.RoleType],
            EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            UseCategories = (short)record.Reader[ti.UseCategories],
        };
        return result;
    }

    public static async Task<Insert> ToInsertAsync(this RoleRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetRoleTableInfo();
        var ins = S.NewInsert();

        // A nonzero RoleId is kept as given; 0 fetches the next sequence value, and the record is
        // updated so the caller sees the id that the insert will use.
        record.RoleId = record.RoleId != 0 ? record.RoleId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.RoleType, S.Parameter(record.RoleType));
        ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.UseCategories, S.Parameter(record.UseCategories, true));
        return ins;
    }

    /// <summary>
    /// Example: var inserts = records.ToInsertsAsync()
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RoleRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetRoleTableInfo();
        // Counting the records that need an id lets one sequence call reserve them all; records is
        // enumerated twice, here and in the loop, so it must yield the same records both times.
        var noOfSequenceRows = records.Count(r => r.RoleId == 0);
        // The loop treats the returned value as the first of noOfSequenceRows consecutive ids;
        // with RoleIds 0, 0, 7 and a returned 100, the ids become 100, 101 and 7. With no zero ids
        // the sequence is not called at all.
        var nextSequence =
            noOfSequenceRows > 0 ? await Sequence.GetNextAsync(ti, noOfSequenceRows, cancellationToken) : 0;

        // Because this is an async iterator, the sequence call and each id assignment happen only
        // as the caller enumerates, so records not yet reached keep RoleId 0.
        foreach (var record in records)
        {
            record.RoleId = record.RoleId != 0 ? record.RoleId : nextSequence++;
            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.RoleId, S.Parameter(record.RoleId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.RoleType, S.Parameter(record.RoleType));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.UseCategories, S.Parameter(record.UseCategories, true));
            yield return ins;
        }
    }

    /// <summary>
    /// A field-by-field copy of the row's current values; no id is assigned here, so a row whose
    /// RoleId is 0 gives a record with RoleId 0.
    /// </summary>
    public static RoleRecordData ToRecordData(this RoleRow row)
    {
        var result = new RoleRecordData
        {
            RoleId = row.RoleId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            RoleType = row.RoleType,
            EncryptedCheck = row.EncryptedCheck,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            UseCategories = row.UseCategories,
        };
        return result;
    }
}

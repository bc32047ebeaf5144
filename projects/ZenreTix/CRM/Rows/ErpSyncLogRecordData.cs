namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

/// <summary>
/// POCO record that represents one row in the <see cref="ErpSyncLogTableInfo"/> table.
/// </summary>
[ExcludeFromCodeCoverage]
public class ErpSyncLogRecordData
{
    /// <summary>
    /// Mirrors the <c>ErpSyncLogId</c> column.
    /// </summary>
    public int ErpSyncLogId;
    /// <summary>
    /// Mirrors the <c>ErpExternalKeyId</c> column.
    /// </summary>
    public int ErpExternalKeyId;
    /// <summary>
    /// Mirrors the <c>ErpFieldKey</c> column.
    /// </summary>
    public string ErpFieldKey = string.Empty;
    /// <summary>
    /// Mirrors the <c>CrmFieldKey</c> column.
    /// </summary>
    public string CrmFieldKey = string.Empty;
    /// <summary>
    /// Mirrors the <c>TargetIsCrm</c> column.
    /// </summary>
    public short TargetIsCrm;
    /// <summary>
    /// Mirrors the <c>OldValue</c> column.
    /// </summary>
    public string OldValue = string.Empty;
    /// <summary>
    /// Mirrors the <c>NewValue</c> column.
    /// </summary>
    public string NewValue = string.Empty;
    /// <summary>
    /// Mirrors the <c>Registered</c> column.
    /// </summary>
    public System.DateTime Registered = System.DateTime.MinValue;
    /// <summary>
    /// Mirrors the <c>RegisteredAssociateId</c> column.
    /// </summary>
    public int RegisteredAssociateId;
    /// <summary>
    /// Mirrors the <c>Updated</c> column.
    /// </summary>
    public System.DateTime Updated = System.DateTime.MinValue;
    /// <summary>
    /// Mirrors the <c>UpdatedAssociateId</c> column.
    /// </summary>
    public int UpdatedAssociateId;
    /// <summary>
    /// Mirrors the <c>UpdatedCount</c> column.
    /// </summary>
    public short UpdatedCount;
}

/// <summary>
/// Conversion helpers between <see cref="ErpSyncLogTableInfo"/> data and <see cref="ErpSyncLogRecordData"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class ErpSyncLogRecordDataExtensions
{
    /// <summary>
    /// Create an instance of <see cref="ErpSyncLogRecordData"/> from the values of the database record that was last read with a reader dispenced by this Select
    /// instance, or with one of the other Select instances that are attached to the same <see cref="TargetedSelect.Database">database</see> in the same
    /// <see cref="UnitOfWork"/>.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ErpSyncLogRecordData> FromSelectAsync(this TargetedSelect<ErpSyncLogTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Each yielded record is built from the row the reader is currently on, so map it before
        // the sequence advances; the whole table column set is requested so every field FromRecord
        // reads is present.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Create an <see cref="ErpSyncLogRecordData"/> from an <see cref="ErpSyncLogTableInfo"/> <paramref name="record"/>.
    /// </summary>
    public static ErpSyncLogRecordData FromRecord(this TargetedDataRecord<ErpSyncLogTableInfo> record)
    {
        // The table info comes from the record itself, so the column keys match the select that
        // produced the reader.
        ErpSyncLogTableInfo ti = record.Table;
        // Every column is read with a direct cast, so a database NULL or a column of another type
        // throws here rather than giving a default.
        return new ErpSyncLogRecordData
        {
            ErpSyncLogId = (int)record.Reader[ti.ErpSyncLogId],
            ErpExternalKeyId = (int)record.Reader[ti.ErpExternalKeyId],
            ErpFieldKey = (string)record.Reader[ti.ErpFieldKey],
            CrmFieldKey = (string)record.Reader[ti.CrmFieldKey],
            TargetIsCrm = (short)record.Reader[ti.TargetIsCrm],
            OldValue = (string)record.Reader[ti.OldValue],
            NewValue = (string)record.Reader[ti.NewValue],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }

    /// <summary>
    /// Create a <see cref="ZenreTix.Data.SQL.Insert"/> object for this instance.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this ErpSyncLogRecordData record, CancellationToken cancellationToken = default)
    {
        // Only the table info is taken from TablesInfo here; the insert itself carries no
        // connection, and executing it is left to the caller.
        ErpSyncLogTableInfo ti = TablesInfo.GetErpSyncLogTableInfo();
        Insert ins = S.NewInsert();

        // A zero id means the record has no key yet, so one sequence number is fetched and written
        // back into the record; a caller-set nonzero id is kept as given. The write-back lets the
        // caller see the key the row will get.
        record.ErpSyncLogId = record.ErpSyncLogId != 0 ? record.ErpSyncLogId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ErpSyncLogId, S.Parameter(record.ErpSyncLogId));

        ins.FieldValuePairs.Add(ti.ErpExternalKeyId, S.Parameter(record.ErpExternalKeyId));
        ins.FieldValuePairs.Add(ti.ErpFieldKey, S.Parameter(record.ErpFieldKey));
        ins.FieldValuePairs.Add(ti.CrmFieldKey, S.Parameter(record.CrmFieldKey));
        // TargetIsCrm and UpdatedCount are shorts and are the only values passed with the extra
        // true argument, here and in ToInsertsAsync.
        ins.FieldValuePairs.Add(ti.TargetIsCrm, S.Parameter(record.TargetIsCrm, true));
        ins.FieldValuePairs.Add(ti.OldValue, S.Parameter(record.OldValue));
        ins.FieldValuePairs.Add(ti.NewValue, S.Parameter(record.NewValue));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Asynchronously create <see cref="ZenreTix.Data.SQL.Insert"/> objects for these records, reserving contiguous sequence numbers in
    /// as few database round-trips as possible.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpSyncLogRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        ErpSyncLogTableInfo ti = TablesInfo.GetErpSyncLogTableInfo();

        // The records are enumerated twice, once to count and once to build inserts, so a lazy
        // sequence must yield the same records both times or the reserved block will not fit.
        int numberNeeded = records.Count(r => r.ErpSyncLogId == 0);
        // One round-trip reserves a block of numberNeeded ids starting at sequenceBase; with
        // nothing to reserve the database is not called and sequenceBase stays unused.
        int sequenceBase = numberNeeded > 0 ? await Sequence.GetNextAsync(ti, numberNeeded, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Keyless records take consecutive ids from the block in enumeration order. For
            // example, with a base of 500 and records whose ids are 0, 42, 0, the keys become 500,
            // 42, 501.
            record.ErpSyncLogId = record.ErpSyncLogId != 0 ? record.ErpSyncLogId : sequenceBase++;

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ErpSyncLogId, S.Parameter(record.ErpSyncLogId));

            ins.FieldValuePairs.Add(ti.ErpExternalKeyId, S.Parameter(record.ErpExternalKeyId));
            ins.FieldValuePairs.Add(ti.ErpFieldKey, S.Parameter(record.ErpFieldKey));
            ins.FieldValuePairs.Add(ti.CrmFieldKey, S.Parameter(record.CrmFieldKey));
            ins.FieldValuePairs.Add(ti.TargetIsCrm, S.Parameter(record.TargetIsCrm, true));
            ins.FieldValuePairs.Add(ti.OldValue, S.Parameter(record.OldValue));
            ins.FieldValuePairs.Add(ti.NewValue, S.Parameter(record.NewValue));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are yielded one by one, so ids are written back to records only as far as
            // the caller enumerates.
            yield return ins;
        }
    }

    /// <summary>
    /// Create an <see cref="ErpSyncLogRecordData"/> from a <see cref="ErpSyncLogRow"/> <paramref name="row"/>.
    /// </summary>
    public static ErpSyncLogRecordData ToRecordData(this ErpSyncLogRow row)
    {
        return new ErpSyncLogRecordData
        {
            ErpSyncLogId = row.ErpSyncLogId,
            ErpExternalKeyId = row.ErpExternalKeyId,
            ErpFieldKey = row.ErpFieldKey,
            CrmFieldKey = row.CrmFieldKey,
            TargetIsCrm = row.TargetIsCrm,
            OldValue = row.OldValue,
            NewValue = row.NewValue,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}

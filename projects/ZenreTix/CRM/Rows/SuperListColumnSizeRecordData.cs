/*
 * Carries one SuperListColumnSize record as plain fields, plus extension methods that convert
 * between it, reader records, SuperListColumnSizeRow and Insert statements. FromSelectAsync
 * selects every column and maps each record through FromRecord, and the CreateSyncVersion
 * attribute asks the Zomp generator for a synchronous twin. ToInsertAsync and ToInsertsAsync give
 * any record whose id is 0 a value from the table's sequence and write it back into the record
 * object before building an Insert with one parameter per field. ToRecordData copies a row's
 * properties into a new data object without touching the sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class SuperListColumnSizeRecordData
{
    /// <summary>
    /// Zero marks a record with no id yet; the insert methods replace it with a sequence value.
    /// </summary>
    public int SuperListColumnSizeId = 0;
    public int AssocId = 0;
    /// <summary>
    /// String fields start empty and date fields start at DateTime.MinValue rather than null.
    /// </summary>
    public string ListOwner = String.Empty;
    public string ListColumn = String.Empty;
    public string ColumnSize = String.Empty;
    public string ExtraInfo = String.Empty;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId = 0;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId = 0;
    public short UpdatedCount = 0;
    public short Rank = 0;
    public short OrderByRank = 0;
    public short OrderByDirection = 0;
    public short OwnerTable = 0;
    public int OwnerRecord = 0;
    public int GroupId = 0;
    public string ConfigurationName = String.Empty;
}

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class SuperListColumnSizeRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SuperListColumnSizeRecordData> FromSelectAsync(this TargetedSelect<SuperListColumnSizeTableInfo> select, CancellationToken cancellationToken = default)
    {
SuperListColumnSizeTableInfo ti = select.Table;
// Selects ti.All, and each returned record is mapped by FromRecord as the sequence is enumerated.
return select.RecordsAsync(cancellationToken, ti.All).Select(record => FromRecord(record));
    }
    /// <summary>
    /// Each value is unboxed with a direct cast, so the reader must return exactly the CLR type
    /// named for that column; any other value, a null included, makes the cast throw.
    /// </summary>
    public static SuperListColumnSizeRecordData FromRecord(this TargetedDataRecord<SuperListColumnSizeTableInfo> record)
    {
        SuperListColumnSizeTableInfo ti = record.Table;
        return new SuperListColumnSizeRecordData
        {
SuperListColumnSizeId = (int) record.Reader[ti.SuperListColumnSizeId],
AssocId = (int) record.Reader[ti.AssocId],
ListOwner = (string) record.Reader[ti.ListOwner],
ListColumn = (string) record.Reader[ti.ListColumn],
ColumnSize = (string) record.Reader[ti.ColumnSize],
ExtraInfo = (string) record.Reader[ti.ExtraInfo],
Registered = (DateTime) record.Reader[ti.Registered],
RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
Updated = (DateTime) record.Reader[ti.Updated],
UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
UpdatedCount = (short) record.Reader[ti.UpdatedCount],
Rank = (short) record.Reader[ti.Rank],
OrderByRank = (short) record.Reader[ti.OrderByRank],
OrderByDirection = (short) record.Reader[ti.OrderByDirection],
OwnerTable = (short) record.Reader[ti.OwnerTable],
OwnerRecord = (int) record.Reader[ti.OwnerRecord],
GroupId = (int) record.Reader[ti.GroupId],
ConfigurationName = (string) record.Reader[ti.ConfigurationName],
        };
    }

    /// <summary>
    /// The id is settled before the Insert is built and stored back on the record: an id of 42 is
    /// kept, while an id of 0 is replaced by the next sequence value.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this SuperListColumnSizeRecordData record, CancellationToken cancellationToken = default)
    {
        SuperListColumnSizeTableInfo ti = TablesInfo.GetSuperListColumnSizeTableInfo();
        Insert ins = S.NewInsert();

        record.SuperListColumnSizeId = 
            record.SuperListColumnSizeId != 0
            ? record.SuperListColumnSizeId
            : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SuperListColumnSizeId, S.Parameter(record.SuperListColumnSizeId));
        ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
        ins.FieldValuePairs.Add(ti.ListOwner, S.Parameter(record.ListOwner));
        ins.FieldValuePairs.Add(ti.ListColumn, S.Parameter(record.ListColumn));
        ins.FieldValuePairs.Add(ti.ColumnSize, S.Parameter(record.ColumnSize));
        ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // The extra true argument is passed only for the short fields.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.OrderByRank, S.Parameter(record.OrderByRank, true));
        ins.FieldValuePairs.Add(ti.OrderByDirection, S.Parameter(record.OrderByDirection, true));
        ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
        ins.FieldValuePairs.Add(ti.OwnerRecord, S.Parameter(record.OwnerRecord));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.ConfigurationName, S.Parameter(record.ConfigurationName));
        return ins;
    }

    /// <summary>
    /// Requests all missing ids in one sequence call and treats the returned value as the first of
    /// count consecutive ids. With ids 0, 17, 0 and a returned 100, the records get 100, 17 and
    /// 101. Because records is enumerated twice, it must yield the same objects both times for the
    /// ids to stay on them.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SuperListColumnSizeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        SuperListColumnSizeTableInfo ti = TablesInfo.GetSuperListColumnSizeTableInfo();
        int count = records.Count(r => r.SuperListColumnSizeId == 0);
        // When no record needs an id, the sequence is not called and seqValue is never used.
        int seqValue = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Post-increment hands out the current value and moves on, and the ids are assigned
            // only as the iterator advances. If enumeration stops early, the remaining records
            // keep 0.
            record.SuperListColumnSizeId =
                record.SuperListColumnSizeId != 0
                ? record.SuperListColumnSizeId
                : seqValue++;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SuperListColumnSizeId, S.Parameter(record.SuperListColumnSizeId));
            ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
            ins.FieldValuePairs.Add(ti.ListOwner, S.Parameter(record.ListOwner));
            ins.FieldValuePairs.Add(ti.ListColumn, S.Parameter(record.ListColumn));
            ins.FieldValuePairs.Add(ti.ColumnSize, S.Parameter(record.ColumnSize));
            ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.OrderByRank, S.Parameter(record.OrderByRank, true));
            ins.FieldValuePairs.Add(ti.OrderByDirection, S.Parameter(record.OrderByDirection, true));
            ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
            ins.FieldValuePairs.Add(ti.OwnerRecord, S.Parameter(record.OwnerRecord));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.ConfigurationName, S.Parameter(record.ConfigurationName));

            // Inserts are yielded one at a time, each built right after its record's id is
            // settled.
            yield return ins;
        }
    }

    /// <summary>
    /// A field-by-field copy in which the id is taken from the row as it stands, including 0.
    /// </summary>
    public static SuperListColumnSizeRecordData ToRecordData(this SuperListColumnSizeRow row)
    {
        return new SuperListColumnSizeRecordData
        {
            SuperListColumnSizeId = row.SuperListColumnSizeId,
            AssocId = row.AssocId,
            ListOwner = row.ListOwner,
            ListColumn = row.ListColumn,
            ColumnSize = row.ColumnSize,
            ExtraInfo = row.ExtraInfo,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            Rank = row.Rank,
            OrderByRank = row.OrderByRank,
            OrderByDirection = row.OrderByDirection,
            OwnerTable = row.OwnerTable,
            OwnerRecord = row.OwnerRecord,
            GroupId = row.GroupId,
            ConfigurationName = row.ConfigurationName,
        };
    }

}

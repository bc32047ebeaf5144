/*
 * Holds category table data in CategoryRecordData, a plain record with one field per column, and
 * moves it between select results, CategoryRow objects and Insert statements. FromSelectAsync
 * streams the result of a targeted select over all columns and turns each record into data through
 * FromRecord. ToInsertAsync and ToInsertsAsync build parameterized inserts. Before that, they take
 * IDs from the table's sequence for records whose CategoryId is 0 and write each new ID back into
 * the record. The CreateSyncVersion attribute asks the Zomp sync method generator to produce a
 * synchronous twin of FromSelectAsync.
 */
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

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Numbers start at zero, strings at empty and dates at DateTime.MinValue. A CategoryId of 0 tells
/// the insert builders to take an ID from the sequence.
/// </summary>
[ExcludeFromCodeCoverage]
public class CategoryRecordData
{
    public int CategoryId;
    public short Rank;
    public short Deleted;
    public int RegisteredAssociateId;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public int CategoryFamilyId;
    /// <summary>
    /// Stored as a short column and converted to the enum when read.
    /// </summary>
    public CategoryGroup CategoryGroup;
    public short EnableLeadStatus;
    public string Name = string.Empty;
    public string Tooltip = string.Empty;
    public System.DateTime Registered = System.DateTime.MinValue;
    public System.DateTime Updated = System.DateTime.MinValue;
}

[ExcludeFromCodeCoverage]
public static partial class CategoryRecordDataExtensions
{
    #region End-of-file CategoryRecordData methods
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<CategoryRecordData> FromSelectAsync(this TargetedSelect<CategoryTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requests select.Table.All because FromRecord reads every column of the category table.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    /// <summary>
    /// Each column is unboxed with an exact cast, so the stored types must be int, short, string or
    /// DateTime as written. CategoryGroup is read as a short and then converted to the enum.
    /// </summary>
    public static CategoryRecordData FromRecord(this TargetedDataRecord<CategoryTableInfo> record)
    {
        var ti = record.Table;

        return new CategoryRecordData
        {
            CategoryId = (int)record.Reader[ti.CategoryId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            CategoryFamilyId = (int)record.Reader[ti.CategoryFamilyId],
            CategoryGroup = (CategoryGroup)(short)record.Reader[ti.CategoryGroup],
            EnableLeadStatus = (short)record.Reader[ti.EnableLeadStatus]
        };
    }

    public static async Task<Insert> ToInsertAsync(this CategoryRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetCategoryTableInfo();
        var ins = S.NewInsert();

        // Changes the caller's record, so after this call the record holds the ID the insert will
        // use. A record with CategoryId 42 keeps 42, and one with 0 gets the next sequence value.
        record.CategoryId = record.CategoryId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.CategoryId;

        ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.CategoryFamilyId, S.Parameter(record.CategoryFamilyId));
        ins.FieldValuePairs.Add(ti.CategoryGroup, S.Parameter((object)record.CategoryGroup));
        ins.FieldValuePairs.Add(ti.EnableLeadStatus, S.Parameter(record.EnableLeadStatus, true));

        return ins;
    }

    /// <summary>
    /// Batch form of ToInsertAsync. It makes a single sequence request that covers every record
    /// still lacking an ID.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CategoryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetCategoryTableInfo();

        // records is enumerated here and again in the loop below, so it must yield the same
        // objects both times for the assigned IDs to land on them.
        var count = records.Count(r => r.CategoryId == 0);
        // The returned value is used as the first of count consecutive IDs. For records with IDs
        // 0, 17 and 0, count is 2; if the sequence returns 100, the IDs become 100, 17 and 101.
        var seq = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

        foreach (var record in records)
        {
            // seq moves forward only when a record takes an ID, so records that already have an ID
            // use up no sequence numbers.
            record.CategoryId = record.CategoryId == 0 ? seq++ : record.CategoryId;

            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.CategoryFamilyId, S.Parameter(record.CategoryFamilyId));
            ins.FieldValuePairs.Add(ti.CategoryGroup, S.Parameter((object)record.CategoryGroup));
            ins.FieldValuePairs.Add(ti.EnableLeadStatus, S.Parameter(record.EnableLeadStatus, true));

            // Inserts are yielded lazily, so a record gets its ID only when the consumer reaches
            // it. Records not yet enumerated still hold 0.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each column value from the row into a new record, which can then be passed to
    /// ToInsertAsync or ToInsertsAsync.
    /// </summary>
    public static CategoryRecordData ToRecordData(this CategoryRow row)
    {
        return new CategoryRecordData
        {
            CategoryId = row.CategoryId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            CategoryFamilyId = row.CategoryFamilyId,
            CategoryGroup = row.CategoryGroup,
            EnableLeadStatus = row.EnableLeadStatus
        };
    }

    #endregion
}

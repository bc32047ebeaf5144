/*
 * Carries one sale type row as a flat set of public fields and converts it to and from three other
 * forms: database reader records, SaleTypeRow objects and SQL Insert statements. FromSelectAsync
 * runs a select over every column of the sale type table and maps each record through FromRecord
 * as the records arrive. ToInsertAsync and ToInsertsAsync build one Insert per record. When a
 * record's SaleTypeId is zero they first take an id from the table's sequence and write it back
 * into the record, so the caller can see the id that will be stored. ToRecordData copies a
 * SaleTypeRow into this shape without touching ids.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Each field holds one column of the sale type table. Strings start as empty and dates as
/// DateTime.MinValue, so a record created with new never holds null in those fields before it is
/// filled.
/// </summary>
[ExcludeFromCodeCoverage]
public class SaleTypeRecordData
{
    /// <summary>
    /// Zero means no id has been assigned yet. Both insert builders replace a zero with a sequence
    /// value and keep any other value as it is.
    /// </summary>
    public int SaleTypeId;
    public string Name = string.Empty;
    public short Rank;
    public string Tooltip = string.Empty;
    public short Deleted;
    public int SaleDuration;
    /// <summary>
    /// Stored in the database as a short and converted to this enum on read.
    /// </summary>
    public DurationUnit DurationUnit;
    public short HasGuide;
    public short IsAutoAdvance;
    public int SaleTypeCatId;
    public System.DateTime Registered = System.DateTime.MinValue;
    public int RegisteredAssociateId;
    public System.DateTime Updated = System.DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public short HasStakeholders;
    public short AllowQuoteAlternatives;
    public int DefaultQuoteValidity;
    public int QuoteLinesTemplate;
    public short MaxDiscountPercentSet;
    public short MinEarningPercentSet;
    public int MaxDiscountPercent;
    public int MinEarningPercent;
    public int ConfirmationLinesTemplate;
    public string DocumentGroupingFields = string.Empty;
    public string ArchiveGroupingFields = string.Empty;
}

[ExcludeFromCodeCoverage]
public static partial class SaleTypeRecordDataExtensions
{
    /// <summary>
    /// Asks the Zomp sync-method generator to emit a synchronous twin of this method as well, so
    /// that twin changes whenever this body changes.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SaleTypeRecordData> FromSelectAsync(this TargetedSelect<SaleTypeTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing Table.All selects every column, which FromRecord needs because it reads each one
        // by its column info. The Select projection runs lazily as the async sequence is consumed.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Reads the columns of the record's current row by their table info. Each cast must match the
    /// type the reader returns exactly. The DurationUnit column is first read as a short and then
    /// converted to the enum. That conversion accepts any short, including values that match no
    /// enum member.
    /// </summary>
    public static SaleTypeRecordData FromRecord(this TargetedDataRecord<SaleTypeTableInfo> record)
    {
        var ti = record.Table;

        return new SaleTypeRecordData
        {
            SaleTypeId = (int)record.Reader[ti.SaleTypeId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            SaleDuration = (int)record.Reader[ti.SaleDuration],
            DurationUnit = (DurationUnit)(short)record.Reader[ti.DurationUnit],
            HasGuide = (short)record.Reader[ti.HasGuide],
            IsAutoAdvance = (short)record.Reader[ti.IsAutoAdvance],
            SaleTypeCatId = (int)record.Reader[ti.SaleTypeCatId],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            HasStakeholders = (short)record.Reader[ti.HasStakeholders],
            AllowQuoteAlternatives = (short)record.Reader[ti.AllowQuoteAlternatives],
            DefaultQuoteValidity = (int)record.Reader[ti.DefaultQuoteValidity],
            QuoteLinesTemplate = (int)record.Reader[ti.QuoteLinesTemplate],
            MaxDiscountPercentSet = (short)record.Reader[ti.MaxDiscountPercentSet],
            MinEarningPercentSet = (short)record.Reader[ti.MinEarningPercentSet],
            MaxDiscountPercent = (int)record.Reader[ti.MaxDiscountPercent],
            MinEarningPercent = (int)record.Reader[ti.MinEarningPercent],
            ConfirmationLinesTemplate = (int)record.Reader[ti.ConfirmationLinesTemplate],
            DocumentGroupingFields = (string)record.Reader[ti.DocumentGroupingFields],
            ArchiveGroupingFields = (string)record.Reader[ti.ArchiveGroupingFields]
        };
    }

    /// <summary>
    /// Builds an Insert for a single record and may change the record: a zero SaleTypeId is
    /// replaced by a new sequence value before the statement is built. The Insert is returned, not
    /// executed.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this SaleTypeRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSaleTypeTableInfo();
        var ins = S.NewInsert();

        // Example: a record with SaleTypeId 0 gets the next sequence value, say 42, and leaves the
        // method holding 42. A record with SaleTypeId 7 keeps 7, and no sequence call is made.
        record.SaleTypeId = record.SaleTypeId != 0 ? record.SaleTypeId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        // Every short-typed field is passed to S.Parameter with true as a second argument, while
        // int, string, date and enum fields are passed with the value alone. New short columns
        // should follow the same pattern.
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.SaleDuration, S.Parameter(record.SaleDuration));
        // The enum value is passed as it is, with no conversion to short as FromRecord does on the
        // way in.
        ins.FieldValuePairs.Add(ti.DurationUnit, S.Parameter(record.DurationUnit));
        ins.FieldValuePairs.Add(ti.HasGuide, S.Parameter(record.HasGuide, true));
        ins.FieldValuePairs.Add(ti.IsAutoAdvance, S.Parameter(record.IsAutoAdvance, true));
        ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.HasStakeholders, S.Parameter(record.HasStakeholders, true));
        ins.FieldValuePairs.Add(ti.AllowQuoteAlternatives, S.Parameter(record.AllowQuoteAlternatives, true));
        ins.FieldValuePairs.Add(ti.DefaultQuoteValidity, S.Parameter(record.DefaultQuoteValidity));
        ins.FieldValuePairs.Add(ti.QuoteLinesTemplate, S.Parameter(record.QuoteLinesTemplate));
        ins.FieldValuePairs.Add(ti.MaxDiscountPercentSet, S.Parameter(record.MaxDiscountPercentSet, true));
        ins.FieldValuePairs.Add(ti.MinEarningPercentSet, S.Parameter(record.MinEarningPercentSet, true));
        ins.FieldValuePairs.Add(ti.MaxDiscountPercent, S.Parameter(record.MaxDiscountPercent));
        ins.FieldValuePairs.Add(ti.MinEarningPercent, S.Parameter(record.MinEarningPercent));
        ins.FieldValuePairs.Add(ti.ConfirmationLinesTemplate, S.Parameter(record.ConfirmationLinesTemplate));
        ins.FieldValuePairs.Add(ti.DocumentGroupingFields, S.Parameter(record.DocumentGroupingFields));
        ins.FieldValuePairs.Add(ti.ArchiveGroupingFields, S.Parameter(record.ArchiveGroupingFields));

        return ins;
    }

    /// <summary>
    /// Builds one Insert per record, reserving ids for every zero-id record with a single sequence
    /// call instead of one call per record. The records are enumerated twice, once to count and
    /// once to build, so the sequence must yield the same record objects both times for the
    /// assigned ids to stick.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSaleTypeTableInfo();
        var numAddedIds = records.Count(r => r.SaleTypeId == 0);
        // When no record needs an id, the sequence is not touched and idStart stays 0 unused.
        // Otherwise the returned value is used as the first of numAddedIds consecutive ids.
        var idStart = numAddedIds > 0 ? await Sequence.GetNextAsync(ti, numAddedIds, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Example: ids 0, 7, 0 give numAddedIds 2. If the sequence returns 100, the records
            // become 100, 7 and 101, because the post-increment hands out 100 and then 101.
            record.SaleTypeId = record.SaleTypeId != 0 ? record.SaleTypeId : idStart++;
            // Each record gets its own Insert. No builder is reused across iterations.
            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.SaleDuration, S.Parameter(record.SaleDuration));
            ins.FieldValuePairs.Add(ti.DurationUnit, S.Parameter(record.DurationUnit));
            ins.FieldValuePairs.Add(ti.HasGuide, S.Parameter(record.HasGuide, true));
            ins.FieldValuePairs.Add(ti.IsAutoAdvance, S.Parameter(record.IsAutoAdvance, true));
            ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.HasStakeholders, S.Parameter(record.HasStakeholders, true));
            ins.FieldValuePairs.Add(ti.AllowQuoteAlternatives, S.Parameter(record.AllowQuoteAlternatives, true));
            ins.FieldValuePairs.Add(ti.DefaultQuoteValidity, S.Parameter(record.DefaultQuoteValidity));
            ins.FieldValuePairs.Add(ti.QuoteLinesTemplate, S.Parameter(record.QuoteLinesTemplate));
            ins.FieldValuePairs.Add(ti.MaxDiscountPercentSet, S.Parameter(record.MaxDiscountPercentSet, true));
            ins.FieldValuePairs.Add(ti.MinEarningPercentSet, S.Parameter(record.MinEarningPercentSet, true));
            ins.FieldValuePairs.Add(ti.MaxDiscountPercent, S.Parameter(record.MaxDiscountPercent));
            ins.FieldValuePairs.Add(ti.MinEarningPercent, S.Parameter(record.MinEarningPercent));
            ins.FieldValuePairs.Add(ti.ConfirmationLinesTemplate, S.Parameter(record.ConfirmationLinesTemplate));
            ins.FieldValuePairs.Add(ti.DocumentGroupingFields, S.Parameter(record.DocumentGroupingFields));
            ins.FieldValuePairs.Add(ti.ArchiveGroupingFields, S.Parameter(record.ArchiveGroupingFields));

            // Inserts are yielded one at a time, so ids are written into the records only as the
            // consumer pulls. If enumeration stops early, the remaining zero-id records keep 0
            // even though their ids were already reserved.
            yield return ins;
        }
    }
    
    // row to recordData
    public static SaleTypeRecordData ToRecordData(this SaleTypeRow row)
    {
        // Copies every field one to one. DurationUnit needs no conversion here because the row
        // already holds the enum type. SaleTypeId is copied unchanged, including zero.
        return new SaleTypeRecordData
        {
            SaleTypeId = row.SaleTypeId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            SaleDuration = row.SaleDuration,
            DurationUnit = row.DurationUnit,
            HasGuide = row.HasGuide,
            IsAutoAdvance = row.IsAutoAdvance,
            SaleTypeCatId = row.SaleTypeCatId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            HasStakeholders = row.HasStakeholders,
            AllowQuoteAlternatives = row.AllowQuoteAlternatives,
            DefaultQuoteValidity = row.DefaultQuoteValidity,
            QuoteLinesTemplate = row.QuoteLinesTemplate,
            MaxDiscountPercentSet = row.MaxDiscountPercentSet,
            MinEarningPercentSet = row.MinEarningPercentSet,
            MaxDiscountPercent = row.MaxDiscountPercent,
            MinEarningPercent = row.MinEarningPercent,
            ConfirmationLinesTemplate = row.ConfirmationLinesTemplate,
            DocumentGroupingFields = row.DocumentGroupingFields,
            ArchiveGroupingFields = row.ArchiveGroupingFields
        };
    }
}

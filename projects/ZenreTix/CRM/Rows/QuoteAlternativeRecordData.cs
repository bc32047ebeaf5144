using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Class holding values from a record in QuoteAlternativeTable.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class QuoteAlternativeRecordData
  {
    /// <summary>
    /// Value of QuoteAlternativeId.
    /// </summary>
    public int QuoteAlternativeId;

    /// <summary>
    /// Value of ERPQuoteAlternativeKey.
    /// </summary>
    public string ERPQuoteAlternativeKey = string.Empty;

    /// <summary>
    /// Value of QuoteVersionId.
    /// </summary>
    public int QuoteVersionId;

    /// <summary>
    /// Value of Name.
    /// </summary>
    public string Name = string.Empty;

    /// <summary>
    /// Value of Description.
    /// </summary>
    public string Description = string.Empty;

    /// <summary>
    /// Value of Status.
    /// </summary>
    public QuoteStatus Status;

    /// <summary>
    /// Value of Reason.
    /// </summary>
    public string Reason = string.Empty;

    /// <summary>
    /// Value of ERPDiscountPercent.
    /// </summary>
    public double ERPDiscountPercent;

    /// <summary>
    /// Value of ERPDiscountAmount.
    /// </summary>
    public double ERPDiscountAmount;

    /// <summary>
    /// Value of DiscountPercent.
    /// </summary>
    public double DiscountPercent;

    /// <summary>
    /// Value of DiscountAmount.
    /// </summary>
    public double DiscountAmount;

    /// <summary>
    /// Value of UserValueOverride.
    /// </summary>
    public ValueOverride UserValueOverride;

    /// <summary>
    /// Value of VATInfo.
    /// </summary>
    public string VATInfo = string.Empty;

    /// <summary>
    /// Value of VAT.
    /// </summary>
    public double VAT;

    /// <summary>
    /// Value of EarningPercent.
    /// </summary>
    public double EarningPercent;

    /// <summary>
    /// Value of EarningAmount.
    /// </summary>
    public double EarningAmount;

    /// <summary>
    /// Value of TotalPrice.
    /// </summary>
    public double TotalPrice;

    /// <summary>
    /// Value of ExtraField1.
    /// </summary>
    public string ExtraField1 = string.Empty;

    /// <summary>
    /// Value of ExtraField2.
    /// </summary>
    public string ExtraField2 = string.Empty;

    /// <summary>
    /// Value of ExtraField3.
    /// </summary>
    public string ExtraField3 = string.Empty;

    /// <summary>
    /// Value of ExtraField4.
    /// </summary>
    public string ExtraField4 = string.Empty;

    /// <summary>
    /// Value of ExtraField5.
    /// </summary>
    public string ExtraField5 = string.Empty;

    /// <summary>
    /// Value of Registered.
    /// </summary>
    public System.DateTime Registered = System.DateTime.MinValue;

    /// <summary>
    /// Value of RegisteredAssociateId.
    /// </summary>
    public int RegisteredAssociateId;

    /// <summary>
    /// Value of Updated.
    /// </summary>
    public System.DateTime Updated = System.DateTime.MinValue;

    /// <summary>
    /// Value of UpdatedAssociateId.
    /// </summary>
    public int UpdatedAssociateId;

    /// <summary>
    /// Value of UpdatedCount.
    /// </summary>
    public short UpdatedCount;

  }

  /// <summary>
  /// Extension methods for the <see cref="QuoteAlternativeRecordData"/> class.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static class QuoteAlternativeRecordDataExtensions
  {
    /// <summary>
    /// Read records from a <see cref="TargetedSelect{QuoteAlternativeTableInfo}"/> into <see cref="QuoteAlternativeRecordData"/> objects.
    /// </summary>
    /// <param name="select">The <see cref="TargetedSelect{QuoteAlternativeTableInfo}"/> to use.</param>
    /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use.</param>
    /// <returns>An <see cref="IAsyncEnumerable{QuoteAlternativeRecordData}"/> containing <see cref="QuoteAlternativeRecordData"/> objects.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<QuoteAlternativeRecordData> FromSelectAsync(this TargetedSelect<QuoteAlternativeTableInfo> select, CancellationToken cancellationToken = default)
    {
      // FromRecord reads every column, so the select must request all of them through Table.All.
      // Records are mapped lazily as the async sequence is consumed, and the token is passed to
      // the reader.
      return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Read values from a <see cref="TargetedDataRecord{QuoteAlternativeTableInfo}"/> into a <see cref="QuoteAlternativeRecordData"/>.
    /// </summary>
    /// <param name="record">The <see cref="TargetedDataRecord{QuoteAlternativeTableInfo}"/>.</param>
    /// <returns>The <see cref="QuoteAlternativeRecordData"/> with values from the record.</returns>
    public static QuoteAlternativeRecordData FromRecord(this TargetedDataRecord<QuoteAlternativeTableInfo> record)
    {
      // The column descriptors come from the record's own table info, so the reader indexes match
      // the select that produced it.
      var ti = record.Table;
      // Each value is unboxed straight from the reader, so a column's runtime type must match the
      // cast exactly. A database null or a wider numeric type would throw InvalidCastException.
      return new QuoteAlternativeRecordData
      {
        QuoteAlternativeId = (int)record.Reader[ti.QuoteAlternativeId],
        ERPQuoteAlternativeKey = (string)record.Reader[ti.ERPQuoteAlternativeKey],
        QuoteVersionId = (int)record.Reader[ti.QuoteVersionId],
        Name = (string)record.Reader[ti.Name],
        Description = (string)record.Reader[ti.Description],
        Status = (QuoteStatus)(short)record.Reader[ti.Status],
        Reason = (string)record.Reader[ti.Reason],
        ERPDiscountPercent = (double)record.Reader[ti.ERPDiscountPercent],
        ERPDiscountAmount = (double)record.Reader[ti.ERPDiscountAmount],
        DiscountPercent = (double)record.Reader[ti.DiscountPercent],
        DiscountAmount = (double)record.Reader[ti.DiscountAmount],
        UserValueOverride = (ValueOverride)(short)record.Reader[ti.UserValueOverride],
        VATInfo = (string)record.Reader[ti.VATInfo],
        VAT = (double)record.Reader[ti.VAT],
        EarningPercent = (double)record.Reader[ti.EarningPercent],
        EarningAmount = (double)record.Reader[ti.EarningAmount],
        TotalPrice = (double)record.Reader[ti.TotalPrice],
        ExtraField1 = (string)record.Reader[ti.ExtraField1],
        ExtraField2 = (string)record.Reader[ti.ExtraField2],
        ExtraField3 = (string)record.Reader[ti.ExtraField3],
        ExtraField4 = (string)record.Reader[ti.ExtraField4],
        ExtraField5 = (string)record.Reader[ti.ExtraField5],
        Registered = (System.DateTime)record.Reader[ti.Registered],
        RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
        Updated = (System.DateTime)record.Reader[ti.Updated],
        UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
        UpdatedCount = (short)record.Reader[ti.UpdatedCount],
      };
    }

    /// <summary>
    /// Create <see cref="Insert"/> from a <see cref="QuoteAlternativeRecordData"/>.
    /// </summary>
    /// <param name="record">The <see cref="QuoteAlternativeRecordData"/> object containing the values to use.</param>
    /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use.</param>
    /// <returns>The <see cref="Insert"/>.</returns>
    public static async Task<Insert> ToInsertAsync(this QuoteAlternativeRecordData record, CancellationToken cancellationToken = default)
    {
      // The table info is needed both for the column keys and for the sequence lookup when a new
      // id is required.
      var ti = TablesInfo.GetQuoteAlternativeTableInfo();
      var ins = S.NewInsert();
      // Zero marks a record as new, so only then is an id drawn from the sequence. A nonzero id is
      // kept as it is. The id is written back into the record, so after the await the caller can
      // read the id that will be inserted.
      record.QuoteAlternativeId = record.QuoteAlternativeId != 0 ? record.QuoteAlternativeId : await Sequence.GetNextAsync(ti, cancellationToken);
      // The id column is added only after the id has been resolved, so an insert is never built
      // with a new record's zero id.
      ins.FieldValuePairs.Add(ti.QuoteAlternativeId, S.Parameter(record.QuoteAlternativeId));
      ins.FieldValuePairs.Add(ti.ERPQuoteAlternativeKey, S.Parameter(record.ERPQuoteAlternativeKey));
      ins.FieldValuePairs.Add(ti.QuoteVersionId, S.Parameter(record.QuoteVersionId));
      ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
      ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
      ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
      ins.FieldValuePairs.Add(ti.Reason, S.Parameter(record.Reason));
      ins.FieldValuePairs.Add(ti.ERPDiscountPercent, S.Parameter(record.ERPDiscountPercent));
      ins.FieldValuePairs.Add(ti.ERPDiscountAmount, S.Parameter(record.ERPDiscountAmount));
      ins.FieldValuePairs.Add(ti.DiscountPercent, S.Parameter(record.DiscountPercent));
      ins.FieldValuePairs.Add(ti.DiscountAmount, S.Parameter(record.DiscountAmount));
      ins.FieldValuePairs.Add(ti.UserValueOverride, S.Parameter(record.UserValueOverride));
      ins.FieldValuePairs.Add(ti.VATInfo, S.Parameter(record.VATInfo));
      ins.FieldValuePairs.Add(ti.VAT, S.Parameter(record.VAT));
      ins.FieldValuePairs.Add(ti.EarningPercent, S.Parameter(record.EarningPercent));
      ins.FieldValuePairs.Add(ti.EarningAmount, S.Parameter(record.EarningAmount));
      ins.FieldValuePairs.Add(ti.TotalPrice, S.Parameter(record.TotalPrice));
      ins.FieldValuePairs.Add(ti.ExtraField1, S.Parameter(record.ExtraField1));
      ins.FieldValuePairs.Add(ti.ExtraField2, S.Parameter(record.ExtraField2));
      ins.FieldValuePairs.Add(ti.ExtraField3, S.Parameter(record.ExtraField3));
      ins.FieldValuePairs.Add(ti.ExtraField4, S.Parameter(record.ExtraField4));
      ins.FieldValuePairs.Add(ti.ExtraField5, S.Parameter(record.ExtraField5));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      // The update count is passed with nullIfZero set, unlike every other column, so a record
      // that has never been updated is sent differently from one with a positive count.
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
    }

    /// <summary>
    /// Create <see cref="Insert"/> from any number of <see cref="QuoteAlternativeRecordData"/>.
    /// </summary>
    /// <param name="records">The <see cref="QuoteAlternativeRecordData"/> object containing the values to use.</param>
    /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use.</param>
    /// <returns>The <see cref="Insert"/>.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteAlternativeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      // One table info is shared by the sequence call and by every insert built in the loop.
      var ti = TablesInfo.GetQuoteAlternativeTableInfo();
      // The records are enumerated twice, once here to count the new ones and again by the loop
      // below. They must yield the same objects both times, or the reserved block will not match
      // the records that need ids.
      var newCount = records.Count(r => r.QuoteAlternativeId == 0);
      // The whole block is reserved up front with one sequence call instead of one call per
      // record. When no record is new, the sequence is not called at all, and the 0 here is never
      // assigned to any record.
      var nextId = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
      // This is an async iterator, so ids are assigned only as each insert is pulled. If the
      // caller stops early, the later new records still have id 0 even though their ids were
      // already reserved.
      foreach (var record in records)
      {
        // New records take consecutive ids from the reserved block, in the order they are
        // enumerated. Records that already have an id keep it and do not use a value. Example: ids
        // 0, 15, 0 with the sequence returning 100 become 100, 15, 101.
        record.QuoteAlternativeId = record.QuoteAlternativeId != 0 ? record.QuoteAlternativeId : nextId++;
        // Each record gets its own insert, and the column set and order are the same as in
        // ToInsertAsync.
        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.QuoteAlternativeId, S.Parameter(record.QuoteAlternativeId));
        ins.FieldValuePairs.Add(ti.ERPQuoteAlternativeKey, S.Parameter(record.ERPQuoteAlternativeKey));
        ins.FieldValuePairs.Add(ti.QuoteVersionId, S.Parameter(record.QuoteVersionId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
        ins.FieldValuePairs.Add(ti.Reason, S.Parameter(record.Reason));
        ins.FieldValuePairs.Add(ti.ERPDiscountPercent, S.Parameter(record.ERPDiscountPercent));
        ins.FieldValuePairs.Add(ti.ERPDiscountAmount, S.Parameter(record.ERPDiscountAmount));
        ins.FieldValuePairs.Add(ti.DiscountPercent, S.Parameter(record.DiscountPercent));
        ins.FieldValuePairs.Add(ti.DiscountAmount, S.Parameter(record.DiscountAmount));
        ins.FieldValuePairs.Add(ti.UserValueOverride, S.Parameter(record.UserValueOverride));
        ins.FieldValuePairs.Add(ti.VATInfo, S.Parameter(record.VATInfo));
        ins.FieldValuePairs.Add(ti.VAT, S.Parameter(record.VAT));
        ins.FieldValuePairs.Add(ti.EarningPercent, S.Parameter(record.EarningPercent));
        ins.FieldValuePairs.Add(ti.EarningAmount, S.Parameter(record.EarningAmount));
        ins.FieldValuePairs.Add(ti.TotalPrice, S.Parameter(record.TotalPrice));
        ins.FieldValuePairs.Add(ti.ExtraField1, S.Parameter(record.ExtraField1));
        ins.FieldValuePairs.Add(ti.ExtraField2, S.Parameter(record.ExtraField2));
        ins.FieldValuePairs.Add(ti.ExtraField3, S.Parameter(record.ExtraField3));
        ins.FieldValuePairs.Add(ti.ExtraField4, S.Parameter(record.ExtraField4));
        ins.FieldValuePairs.Add(ti.ExtraField5, S.Parameter(record.ExtraField5));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // The same nullIfZero handling applies here, so the single and batch paths build identical
        // inserts for the same record.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        // Each insert is yielded right after its record's id is set. By the time the caller sees
        // it, the record already carries the id being inserted.
        yield return ins;
      }
    }

    /// <summary>
    /// Create <see cref="QuoteAlternativeRecordData"/> from a <see cref="QuoteAlternativeRow"/>.
    /// </summary>
    /// <param name="row">The <see cref="QuoteAlternativeRow"/> object containing the values to use.</param>
    /// <returns>The <see cref="QuoteAlternativeRecordData"/>.</returns>
    public static QuoteAlternativeRecordData ToRecordData(this QuoteAlternativeRow row)
    {
      // This is a field-by-field copy, so later changes to the returned object do not touch the
      // row's fields. The string values are shared, which is harmless because strings are
      // immutable. No id is assigned here, so a row with id 0 stays 0 until an insert is built.
      return new QuoteAlternativeRecordData
      {
        QuoteAlternativeId = row.QuoteAlternativeId,
        ERPQuoteAlternativeKey = row.ERPQuoteAlternativeKey,
        QuoteVersionId = row.QuoteVersionId,
        Name = row.Name,
        Description = row.Description,
        Status = row.Status,
        Reason = row.Reason,
        ERPDiscountPercent = row.ERPDiscountPercent,
        ERPDiscountAmount = row.ERPDiscountAmount,
        DiscountPercent = row.DiscountPercent,
        DiscountAmount = row.DiscountAmount,
        UserValueOverride = row.UserValueOverride,
        VATInfo = row.VATInfo,
        VAT = row.VAT,
        EarningPercent = row.EarningPercent,
        EarningAmount = row.EarningAmount,
        TotalPrice = row.TotalPrice,
        ExtraField1 = row.ExtraField1,
        ExtraField2 = row.ExtraField2,
        ExtraField3 = row.ExtraField3,
        ExtraField4 = row.ExtraField4,
        ExtraField5 = row.ExtraField5,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
      };
    }

    /// <summary>
    /// Read all records from a <see cref="TargetedSelect{QuoteAlternativeTableInfo}"/> into <see cref="QuoteAlternativeRecordData"/> objects.
    /// </summary>
    /// <param name="select">The <see cref="TargetedSelect{QuoteAlternativeTableInfo}"/> to use.</param>
    /// <returns>An <see cref="IEnumerable{QuoteAlternativeRecordData}"/> containing <see cref="QuoteAlternativeRecordData"/> objects.</returns>
    public static IEnumerable<QuoteAlternativeRecordData> FromSelect(this TargetedSelect<QuoteAlternativeTableInfo> select)
    {
      // This is the synchronous counterpart. It requests all columns for the same reason, and it
      // maps lazily as the result is enumerated.
      return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
  }
}

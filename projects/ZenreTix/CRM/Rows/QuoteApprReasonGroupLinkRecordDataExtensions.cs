/*
 * Maps QuoteApprReasonGroupLink data between database records, insert statements and row objects
 * through extension methods. FromSelectAsync runs a select over every column and turns each record
 * into a data object with FromRecord. ToInsertAsync and ToInsertsAsync give records whose id is 0
 * a new id from Sequence, write it back into the record, then build an Insert with one parameter
 * per column. They never execute the insert. ToRecordData copies a row's values into a new data
 * object without any database access.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary> Extension of some records for this datatable</summary>
[ExcludeFromCodeCoverage]
public static partial class QuoteApprReasonGroupLinkRecordDataExtensions
{
  /// <summary>
  /// The attribute asks Zomp.SyncMethodGenerator to produce a synchronous counterpart of this
  /// method.
  /// </summary>
  [CreateSyncVersion(OmitNullableDirective = true)]
  public static IAsyncEnumerable<QuoteApprReasonGroupLinkRecordData> FromSelectAsync(this TargetedSelect<QuoteApprReasonGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
  {
    // Requests all columns, because FromRecord reads every field. Records are mapped one by one as
    // the async stream is enumerated.
    return select
      .RecordsAsync(cancellationToken, select.Table.All)
      .Select(record => record.FromRecord());
  }

  /// <summary>
  /// Get data from the record to the record data object
  /// For normal fields, assume the reader in the record is good to use!
  /// </summary>
  public static QuoteApprReasonGroupLinkRecordData FromRecord(this TargetedDataRecord<QuoteApprReasonGroupLinkTableInfo> record)
  {
    var tableInfo = record.Table;
    // The direct casts throw if a column holds DBNull or a different type. For example,
    // UpdatedCount must come back as a short, not an int.
    return new QuoteApprReasonGroupLinkRecordData
           {
             QuoteApprReasonGroupLinkId = (int)record.Reader[tableInfo.QuoteApprReasonGroupLinkId],
             QuoteapprreasonId = (int)record.Reader[tableInfo.QuoteapprreasonId],
             GroupId = (int)record.Reader[tableInfo.GroupId],
             Registered = (DateTime)record.Reader[tableInfo.Registered],
             RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
             Updated = (DateTime)record.Reader[tableInfo.Updated],
             UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
             UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount]
           };
  }

  /// <summary>
  /// Builds an Insert object out of this record.
  /// Will not call insert, so you can further customize the insert object
  /// </summary>
  public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this QuoteApprReasonGroupLinkRecordData record,
    CancellationToken cancellationToken = default)
  {
    var ti = TablesInfo.GetQuoteApprReasonGroupLinkTableInfo();
    var ins = S.NewInsert();

    // Add sequence if any values are missing
    record.QuoteApprReasonGroupLinkId = record.QuoteApprReasonGroupLinkId != 0 ? record.QuoteApprReasonGroupLinkId : await Sequence.GetNextAsync(ti, cancellationToken);

    // The id assignment above writes back into the caller's record, so after this call the caller
    // sees the id that was inserted.
    ins.FieldValuePairs.Add(ti.QuoteApprReasonGroupLinkId, S.Parameter(record.QuoteApprReasonGroupLinkId));
    ins.FieldValuePairs.Add(ti.QuoteapprreasonId, S.Parameter(record.QuoteapprreasonId));
    ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));


    // The caller executes the insert, or customises it first.
    return ins;
  }

  /// <summary>
  /// The records are enumerated twice, once to count missing ids and once to build inserts. The
  /// sequence must yield the same objects both times, or the reserved id count and the assigned ids
  /// will not match.
  /// </summary>
  public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<QuoteApprReasonGroupLinkRecordData> records,
    [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
  {
    var ti = ZenreTix.Data.TablesInfo.GetQuoteApprReasonGroupLinkTableInfo();
    // There should only be one primary key, or none at all
    int countMissingId = records.Count(r => r.QuoteApprReasonGroupLinkId == 0);
    // Reserves every missing id in one sequence call and treats the result as the first of a
    // consecutive block. For example, ids 0, 15, 0 give a count of 2. If the call returns 100, the
    // records end up with 100, 15, 101.
    int nextId = countMissingId > 0
      ? await Sequence.GetNextAsync(ti, countMissingId, cancellationToken)
      : 0;

    foreach (var record in records)
    {
      // Nonzero ids are kept as given, and only zero ids consume the next reserved value.
      record.QuoteApprReasonGroupLinkId = record.QuoteApprReasonGroupLinkId != 0 ? record.QuoteApprReasonGroupLinkId : nextId++;
      var ins = ZenreTix.Data.S.NewInsert();
      ins.FieldValuePairs.Add(ti.QuoteApprReasonGroupLinkId, S.Parameter(record.QuoteApprReasonGroupLinkId));
      ins.FieldValuePairs.Add(ti.QuoteapprreasonId, S.Parameter(record.QuoteapprreasonId));
      ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

      // Inserts are produced lazily, so ids are assigned only as iteration reaches each record. If
      // the caller stops early, the later records keep id 0 even though their ids were already
      // reserved.
      yield return ins;
    }
  }

  /// <summary>
  ///   Gets the RecordData object for the specified row.
  /// </summary>
  public static QuoteApprReasonGroupLinkRecordData ToRecordData(this QuoteApprReasonGroupLinkRow row)
  {
    // This is a plain field-by-field copy; the id is taken as is, even when it is 0.
    var record = new QuoteApprReasonGroupLinkRecordData
                 {
                   QuoteApprReasonGroupLinkId = row.QuoteApprReasonGroupLinkId,
                   QuoteapprreasonId = row.QuoteapprreasonId,
                   GroupId = row.GroupId,
                   Registered = row.Registered,
                   RegisteredAssociateId = row.RegisteredAssociateId,
                   Updated = row.Updated,
                   UpdatedAssociateId = row.UpdatedAssociateId,
                   UpdatedCount = row.UpdatedCount
                 };
    return record;
  }
}

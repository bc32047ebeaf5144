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
using ZenreTix.Data.Schema;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class PMembTypeHeadingLinkRecordDataExtensions
{
  /// <summary>
  /// Loads a record set to <see cref="PMembTypeHeadingLinkRecordData"/>.
  /// </summary>
  [CreateSyncVersion(OmitNullableDirective = true)]
  public static IAsyncEnumerable<PMembTypeHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<PMembTypeHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
  {
    // Rows are mapped lazily as the caller enumerates, so the reader stays open until enumeration
    // finishes. All columns are selected because FromRecord reads every field.
    return select.RecordsAsync(cancellationToken: cancellationToken, select.Table.All).Select(record => record.FromRecord());
  }

  /// <summary>
  /// Gets data stored in <see cref="TargetedDataRecord"/> (returned by all <see cref="TargetedSelect"/> calls).
  /// </summary>
  /// <param name="record"></param>
  /// <returns>Data stored in <see cref="PMembTypeHeadingLinkRecordData"/>.</returns>
  public static PMembTypeHeadingLinkRecordData FromRecord(this TargetedDataRecord<PMembTypeHeadingLinkTableInfo> record)
  {
    // The reader columns are read through this table info, so they must belong to the same select
    // that produced the record.
    var ti = record.Table;
    // Each column is cast directly, so a NULL from the database makes the cast throw rather than
    // giving a default value.
    return new PMembTypeHeadingLinkRecordData
    {
      PmembtypeheadinglinkId = (int)record.Reader[ti.PmembtypeheadinglinkId],
      PMembTypeId = (int)record.Reader[ti.PMembTypeId],
      HeadingId = (int)record.Reader[ti.HeadingId],
      Registered = (DateTime)record.Reader[ti.Registered],
      RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
      Updated = (DateTime)record.Reader[ti.Updated],
      UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
      UpdatedCount = (short)record.Reader[ti.UpdatedCount],
    };
  }

  /// <summary>
  /// Creates <see cref="Insert"/> that inserts this <paramref name="record"/> into the database.
  /// </summary>
  /// <param name="record"></param>
  /// <param name="cancellationToken"></param>
  /// <returns>Created <see cref="Insert"/>.</returns>
  public static async Task<Insert> ToInsertAsync(this PMembTypeHeadingLinkRecordData record, CancellationToken cancellationToken = default)
  {
    var ti = TablesInfo.GetPMembTypeHeadingLinkTableInfo();
    var ins = S.NewInsert();

    // An ID of zero marks a new record and reserves one number from the sequence; any other ID is
    // kept. The chosen ID is written back to the record, so the caller sees it after the insert is
    // built.
    record.PmembtypeheadinglinkId = record.PmembtypeheadinglinkId != 0 ? record.PmembtypeheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken: cancellationToken);

    ins.FieldValuePairs.Add(ti.PmembtypeheadinglinkId, S.Parameter(record.PmembtypeheadinglinkId));
    ins.FieldValuePairs.Add(ti.PMembTypeId, S.Parameter(record.PMembTypeId));
    ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
    // UpdatedCount is the only value passed with the extra true flag, so it is built differently
    // from the other parameters.
    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

    return ins;
  }

  /// <summary>
  /// Creates <see cref="IAsyncEnumerable{T}"/> that contains enough inserts for this <paramref name="records"/>.
  /// Also it makes sure there are enough numbers in the sequence.
  /// This is usually used when importing records, and it greatly speeds up imports.
  /// </summary>
  /// <param name="records"></param>
  /// <param name="cancellationToken"></param>
  /// <returns>Created <see cref="IAsyncEnumerable{T}"/>.</returns>
  public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PMembTypeHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
  {
    var ti = TablesInfo.GetPMembTypeHeadingLinkTableInfo();
    // Only records with an ID of zero need new numbers, so existing IDs never use up sequence
    // values.
    var countNew = records.Count(r => r.PmembtypeheadinglinkId == 0);

    // One batch call reserves all the needed numbers at once, which is what makes imports fast.
    // With no new records, the sequence is never touched.
    var number = countNew > 0 ? await Sequence.GetNextAsync(ti, countNew, cancellationToken: cancellationToken) : 0;
    // The records are enumerated a second time here, so the sequence must give the same records in
    // the same order as it did for the count.
    foreach (var record in records)
    {
      // New records take consecutive numbers from the first reserved value. For example, if the
      // first value is 500 and three records are new, they get 500, 501 and 502 in enumeration
      // order.
      record.PmembtypeheadinglinkId = record.PmembtypeheadinglinkId != 0 ? record.PmembtypeheadinglinkId : number++;
      var ins = S.NewInsert();
      ins.FieldValuePairs.Add(ti.PmembtypeheadinglinkId, S.Parameter(record.PmembtypeheadinglinkId));
      ins.FieldValuePairs.Add(ti.PMembTypeId, S.Parameter(record.PMembTypeId));
      ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      // Each insert is yielded lazily, so IDs are assigned to records only as far as the caller
      // has enumerated.
      yield return ins;
    }
  }

  /// <summary>
  /// Converts <paramref name="row"/> to <see cref="PMembTypeHeadingLinkRecordData"/> so it can be committed to database.
  /// </summary>
  /// <param name="row"></param>
  /// <returns>Converted <see cref="PMembTypeHeadingLinkRecordData"/>.</returns>
  public static PMembTypeHeadingLinkRecordData ToRecordData(this PMembTypeHeadingLinkRow row)
  {
    // This is a field-by-field copy. An ID of zero is kept, so the ID is reserved later, when an
    // insert is built.
    return new PMembTypeHeadingLinkRecordData
    {
      PmembtypeheadinglinkId = row.PmembtypeheadinglinkId,
      PMembTypeId = row.PMembTypeId,
      HeadingId = row.HeadingId,
      Registered = row.Registered,
      RegisteredAssociateId = row.RegisteredAssociateId,
      Updated = row.Updated,
      UpdatedAssociateId = row.UpdatedAssociateId,
      UpdatedCount = row.UpdatedCount,
    };
  }

}

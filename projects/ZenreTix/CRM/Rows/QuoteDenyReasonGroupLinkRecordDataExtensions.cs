/*
 * Maps rows of the quote deny reason group link table to QuoteDenyReasonGroupLinkRecordData
 * objects and back into Insert statements. Reads go from a TargetedSelect through FromRecord, one
 * column at a time. Writes build one parameterized Insert per record. Any record whose id is 0
 * first gets an id from Sequence, and that id is written back onto the record.
 */
namespace ZenreTix.CRM.Rows;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
public static class QuoteDenyReasonGroupLinkRecordDataExtensions
{
  /// <summary>
  /// The Zomp generator attribute asks for a synchronous copy of this method, with the async calls
  /// removed.
  /// </summary>
  [CreateSyncVersion(OmitNullableDirective = true)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1062:Validate arguments of public methods")]
  public static IAsyncEnumerable<QuoteDenyReasonGroupLinkRecordData> FromSelectAsync(this TargetedSelect<QuoteDenyReasonGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
  {
    // Selects every column (Table.All) so FromRecord can read each field. Records are mapped
    // lazily as the caller enumerates them.
    return select.RecordsAsync(cancellationToken, select.Table.All)
      .Select(record => FromRecord(record));
  }

  public static QuoteDenyReasonGroupLinkRecordData FromRecord(this TargetedDataRecord<QuoteDenyReasonGroupLinkTableInfo> record)
  {
    #region GeneratedCode
    var ti = record.Table;
    // Each value is unboxed with a direct cast, which needs the exact type. A DBNull or an int
    // stored where a short is expected throws InvalidCastException.
    return new QuoteDenyReasonGroupLinkRecordData
    {
      QuoteDenyReasonGroupLinkId = (int) (record.Reader[ti.QuoteDenyReasonGroupLinkId]),
      QuotedenyreasonId = (int) (record.Reader[ti.QuotedenyreasonId]),
      GroupId = (int) (record.Reader[ti.GroupId]),
      Registered = (DateTime) (record.Reader[ti.Registered]),
      RegisteredAssociateId = (int) (record.Reader[ti.RegisteredAssociateId]),
      Updated = (DateTime) (record.Reader[ti.Updated]),
      UpdatedAssociateId = (int) (record.Reader[ti.UpdatedAssociateId]),
      UpdatedCount = (short) (record.Reader[ti.UpdatedCount]),
    };
    #endregion
  }

  public static async Task<Insert> ToInsertAsync(this QuoteDenyReasonGroupLinkRecordData record, CancellationToken cancellationToken = default)
  {
    var ti = TablesInfo.GetQuoteDenyReasonGroupLinkTableInfo();
    var ins = S.NewInsert();
    // An id of 0 means unassigned. For example, id 0 takes the next sequence value while id 42 is
    // kept. The record itself is changed, so callers see the assigned id.
    record.QuoteDenyReasonGroupLinkId = record.QuoteDenyReasonGroupLinkId != 0 ? record.QuoteDenyReasonGroupLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
    ins.FieldValuePairs.Add(ti.QuoteDenyReasonGroupLinkId, S.Parameter(record.QuoteDenyReasonGroupLinkId));
    ins.FieldValuePairs.Add(ti.QuotedenyreasonId, S.Parameter(record.QuotedenyreasonId));
    ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

    return ins;
  }

  public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteDenyReasonGroupLinkRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
  {
    var ti = TablesInfo.GetQuoteDenyReasonGroupLinkTableInfo();

    // Reserves ids for all unassigned records in one sequence call. Records is enumerated twice,
    // by Count and by foreach, so it must yield the same items both times.
    var nNeedingId = records.Count(r => r.QuoteDenyReasonGroupLinkId == default);
    var seqNo = nNeedingId > 0 ? await Sequence.GetNextAsync(ti, nNeedingId, cancellationToken) : 0;

    foreach(var r in records)
    {
      // Hands out consecutive values starting at seqNo. For example, with ids 0, 7, 0 and a
      // sequence start of 100, the ids become 100, 7 and 101. This runs only as the caller
      // iterates.
      r.QuoteDenyReasonGroupLinkId = r.QuoteDenyReasonGroupLinkId != 0 ? r.QuoteDenyReasonGroupLinkId : seqNo++;
	  var ins = S.NewInsert();
	  ins.FieldValuePairs.Add(ti.QuoteDenyReasonGroupLinkId, S.Parameter(r.QuoteDenyReasonGroupLinkId));
	  ins.FieldValuePairs.Add(ti.QuotedenyreasonId, S.Parameter(r.QuotedenyreasonId));
	  ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(r.GroupId));
	  ins.FieldValuePairs.Add(ti.Registered, S.Parameter(r.Registered));
	  ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(r.RegisteredAssociateId));
	  ins.FieldValuePairs.Add(ti.Updated, S.Parameter(r.Updated));
	  ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(r.UpdatedAssociateId));
	  ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(r.UpdatedCount, true));

      yield return ins;
    }
  }

  public static QuoteDenyReasonGroupLinkRecordData ToRecordData(this QuoteDenyReasonGroupLinkRow row)
  {
    #region GeneratedCode
    // Copies every column from the row unchanged, including the id, so a row with id 0 still gets
    // a sequence id later in ToInsertAsync.
    return new QuoteDenyReasonGroupLinkRecordData
    {
      QuoteDenyReasonGroupLinkId = row.QuoteDenyReasonGroupLinkId,
      QuotedenyreasonId = row.QuotedenyreasonId,
      GroupId = row.GroupId,
      Registered = row.Registered,
      RegisteredAssociateId = row.RegisteredAssociateId,
      Updated = row.Updated,
      UpdatedAssociateId = row.UpdatedAssociateId,
      UpdatedCount = row.UpdatedCount,
    };
    #endregion
  }

  public static IEnumerable<QuoteDenyReasonGroupLinkRecordData> FromSelect(this TargetedSelect<QuoteDenyReasonGroupLinkTableInfo> select)
  {
    // Blocking counterpart of FromSelectAsync. It uses the same column set and mapping.
    return select.Records(select.Table.All)
      .Select(record => FromRecord(record));
  }

}

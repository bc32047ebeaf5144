/*
 * Converts AmountClassGroupLink data between database reader rows, AmountClassGroupLinkRecordData
 * objects and Insert statements. Reading goes through FromSelectAsync, which requests every column
 * and hands each record to FromRecord. Writing goes through ToInsertAsync or ToInsertsAsync, which
 * give any record with an id of zero a number from the table's sequence before building one
 * parameter per column. ToRecordData copies an AmountClassGroupLinkRow into the record type. The
 * insert methods write assigned ids back into the records passed in, so callers can read the new
 * ids afterwards.
 */
namespace ZenreTix.CRM.Rows
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Diagnostics.CodeAnalysis;
  using System;
  using System.Runtime.CompilerServices;
  using System.Threading.Tasks;
  using System.Threading;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.CRM.Data;
  using System.Linq.Expressions;
  using ZenreTix.Modelodata.Client;
  using Zomp.SyncMethodGenerator;

  [ExcludeFromCodeCoverage]
  public static partial class AmountClassGroupLinkRecordDataExtensions
  {
    /// <summary>
    /// Creates an enumerable that when enumerated converts all rows in the
    /// record result to construct instances of AmountClassGroupLinkRecordData.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective=true)]
    public static IAsyncEnumerable<AmountClassGroupLinkRecordData> FromSelectAsync(this TargetedSelect<AmountClassGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
      // Requesting select.Table.All matters because FromRecord reads every column. Conversion is
      // lazy: each record is converted only when the caller enumerates it.
      return select.RecordsAsync(cancellationToken, select.Table.All)
        .Select(record => record.FromRecord());
    }

    /// <summary>
    /// Creates an instance of AmountClassGroupLinkRecordData from the current row of the record, which must be returned from the AmountClassGroupLinkTableInfo
    /// </summary>
    public static AmountClassGroupLinkRecordData FromRecord(this TargetedDataRecord<AmountClassGroupLinkTableInfo> record)
    {
      // The casts are unboxing casts, so each stored value must be exactly an int, DateTime or
      // short. A value of any other boxed type throws InvalidCastException.
      AmountClassGroupLinkTableInfo ti = record.Table;
      return new AmountClassGroupLinkRecordData()
      {
        AmountclassgrouplinkId = (int)record.Reader[ti.AmountclassgrouplinkId],
        AmountclassId = (int)record.Reader[ti.AmountclassId],
        GroupId = (int)record.Reader[ti.GroupId],
        Registered = (System.DateTime)record.Reader[ti.Registered],
        RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
        Updated = (System.DateTime)record.Reader[ti.Updated],
        UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
        UpdatedCount = (short)record.Reader[ti.UpdatedCount],
      };
    }
    /// <summary>
    /// Creates an Insert instance that can insert this record into the AmountClassGroupLink table
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this AmountClassGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
      AmountClassGroupLinkTableInfo ti = TablesInfo.GetAmountClassGroupLinkTableInfo();

      var ins = S.NewInsert();

      // Zero means the record has no id yet. One number is taken from the sequence and stored back
      // into the record. Any nonzero id is kept as given.
      record.AmountclassgrouplinkId = record.AmountclassgrouplinkId == 0
        ? await Sequence.GetNextAsync(ti, cancellationToken)
        : record.AmountclassgrouplinkId;

      ins.FieldValuePairs.Add(ti.AmountclassgrouplinkId, S.Parameter(record.AmountclassgrouplinkId));
      ins.FieldValuePairs.Add(ti.AmountclassId, S.Parameter(record.AmountclassId));
      ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
    }
    /// <summary>
    /// Creates a sequence of AmountClassGroupLink inserts from a set of records.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AmountClassGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      AmountClassGroupLinkTableInfo ti = TablesInfo.GetAmountClassGroupLinkTableInfo();

      // Counting the records that lack ids lets a single sequence call reserve a whole block. The
      // records are enumerated here and again in the loop, so the source must yield the same items
      // both times.
      int assignNumbersCount = records.Count(r => r.AmountclassgrouplinkId == 0);
      // The sequence is not called when no record needs an id. For example, records with ids 0, 7
      // and 0 give a count of 2; if the call returns 100, the loop assigns them 100, 7 and 101.
      int firstNumberAssigned = assignNumbersCount <= 0 ? 0
        : await Sequence.GetNextAsync(ti, assignNumbersCount, cancellationToken);

      foreach (AmountClassGroupLinkRecordData record in records)
      {
        // The post-increment hands out the current number and then moves to the next one in the
        // block.
        record.AmountclassgrouplinkId = (record.AmountclassgrouplinkId != 0) ? record.AmountclassgrouplinkId : firstNumberAssigned++;
        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.AmountclassgrouplinkId, S.Parameter(record.AmountclassgrouplinkId));
        ins.FieldValuePairs.Add(ti.AmountclassId, S.Parameter(record.AmountclassId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        // Inserts are yielded one at a time, so ids are written into records only as the caller
        // advances. If enumeration stops early, the remaining zero-id records keep 0, although
        // their numbers were already drawn.
        yield return ins;
      }
    }

    /// <summary>
    /// Converts the row to a record.
    /// </summary>
    public static AmountClassGroupLinkRecordData ToRecordData(this AmountClassGroupLinkRow row)
    {
      // Field-by-field copy into a new object; the row itself is left unchanged.
      return new AmountClassGroupLinkRecordData()
      {
        AmountclassgrouplinkId = row.AmountclassgrouplinkId,
        AmountclassId = row.AmountclassId,
        GroupId = row.GroupId,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
      };
    }
  }
}

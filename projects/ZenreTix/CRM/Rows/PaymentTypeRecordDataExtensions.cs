/*
 * Converts PaymentType data between three shapes (records read from a select,
 * PaymentTypeRecordData objects and PaymentTypeRow objects) and turns record data into Insert
 * statements. Both select methods request every column through select.Table.All, so FromRecord can
 * read each field it needs. The insert builders fill in PaymentTypeId from the table's sequence
 * when it is 0 and write that id back into the record, so callers can read the new key after
 * building the statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Sequence = ZenreTix.Data.Sequence;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

#pragma warning disable IDE1006 // Naming Styles


namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Data access extensions for <see cref="PaymentTypeRecordData"/>
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static class PaymentTypeRecordDataExtensions
  {
    /// <summary>
    /// The attribute asks the generator to emit a synchronous counterpart of this method; each
    /// record is converted lazily as the async stream is enumerated.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<PaymentTypeRecordData> FromSelectAsync(this TargetedSelect<PaymentTypeTableInfo> select, CancellationToken cancellationToken = default) =>
      select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    /// <summary>
    /// Each value is unboxed with a direct cast, so a column whose runtime type differs from the
    /// cast type throws InvalidCastException instead of converting.
    /// </summary>
    public static PaymentTypeRecordData FromRecord(this TargetedDataRecord<PaymentTypeTableInfo> record) =>
      new PaymentTypeRecordData
      {
        PaymentTypeId = (int)record.Reader[record.Table.PaymentTypeId],
        Name = (string)record.Reader[record.Table.Name],
        Rank = (short)record.Reader[record.Table.Rank],
        Tooltip = (string)record.Reader[record.Table.Tooltip],
        Deleted = (short)record.Reader[record.Table.Deleted],
        Registered = (DateTime)record.Reader[record.Table.Registered],
        RegisteredAssociateId = (int)record.Reader[record.Table.RegisteredAssociateId],
        Updated = (DateTime)record.Reader[record.Table.Updated],
        UpdatedAssociateId = (int)record.Reader[record.Table.UpdatedAssociateId],
        UpdatedCount = (short)record.Reader[record.Table.UpdatedCount],
      };

    public static async Task<Insert> ToInsertAsync(this PaymentTypeRecordData record, CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetPaymentTypeTableInfo();
      var ins = S.NewInsert();
      // A nonzero id is kept as given; only 0 triggers a sequence fetch, and the record object is
      // updated in place.
      record.PaymentTypeId = record.PaymentTypeId != 0
        ? record.PaymentTypeId
        : await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.PaymentTypeId, S.Parameter(record.PaymentTypeId));
      ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
      ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
      ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
      ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PaymentTypeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetPaymentTypeTableInfo();
      // The records sequence is enumerated twice, here and in the loop, so it must yield the same
      // items both times. A single sequence call reserves ids for all zero-id records, and none is
      // made when the count is 0. As an async iterator, this runs on the first MoveNextAsync, not
      // when the method is called.
      var seq = records.Count(r => r.PaymentTypeId == 0) is var count and > 0
        ? await Sequence.GetNextAsync(ti, count, cancellationToken)
        : 0;
      foreach (var record in records)
      {
        // The code treats seq as the first of count consecutive ids. For ids 0, 42, 0 and a
        // sequence result of 100, the records get 100, 42 and 101.
        record.PaymentTypeId = record.PaymentTypeId != 0 ? record.PaymentTypeId : seq++;
        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.PaymentTypeId, S.Parameter(record.PaymentTypeId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        yield return ins;
      }
    }

    /// <summary>
    /// Copies each column property of the row one to one, with no database access.
    /// </summary>
    public static PaymentTypeRecordData ToRecordData(this PaymentTypeRow row) =>
      new PaymentTypeRecordData
      {
        PaymentTypeId = row.PaymentTypeId,
        Name = row.Name,
        Rank = row.Rank,
        Tooltip = row.Tooltip,
        Deleted = row.Deleted,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
      };

    /// <summary>
    /// Synchronous form of the select mapping: reads all columns and maps each record through
    /// FromRecord.
    /// </summary>
    public static IEnumerable<PaymentTypeRecordData> FromSelect(this TargetedSelect<PaymentTypeTableInfo> select) =>
      select.Records(select.Table.All).Select(record => record.FromRecord());
  }
}

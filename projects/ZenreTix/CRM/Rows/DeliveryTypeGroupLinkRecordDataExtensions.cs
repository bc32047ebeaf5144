/*
 * Maps DeliveryTypeGroupLink data between query results, plain record objects, rows and Insert
 * statements. FromSelect and FromSelectAsync read every column listed in the table's All set and
 * turn each result record into record data through FromRecord. ToInsertAsync and ToInsertsAsync go
 * the other way, building one parameterised Insert per record. Any record whose
 * DeliveryTypeGroupLinkId is 0 first gets a key from Sequence, and that key is written back into
 * the caller's record. ToRecordData copies a row's values into a new record-data object.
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
namespace ZenreTix.CRM.Rows;
#nullable disable
[ExcludeFromCodeCoverage]
public static class DeliveryTypeGroupLinkRecordDataExtensions {
  /// <summary>
  /// Only wraps the query in a mapping, so no row is read until the returned sequence is
  /// enumerated.
  /// </summary>
  [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
  public static IAsyncEnumerable<DeliveryTypeGroupLinkRecordData> FromSelectAsync(this TargetedSelect<DeliveryTypeGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
  => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

  /// <summary>
  /// Each column value is cast straight to the property's type, so a column holding a different
  /// type, such as a database null, fails the cast instead of producing a default value.
  /// </summary>
  public static DeliveryTypeGroupLinkRecordData FromRecord(this TargetedDataRecord<DeliveryTypeGroupLinkTableInfo> record) {
    var ti = record.Table;
    return new DeliveryTypeGroupLinkRecordData {
      DeliveryTypeGroupLinkId = (int)record.Reader[ti.DeliveryTypeGroupLinkId],
          DeliveryTypeId = (int)record.Reader[ti.DeliveryTypeId],
          GroupId = (int)record.Reader[ti.GroupId],
          Registered = (DateTime)record.Reader[ti.Registered],
          RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
          Updated = (DateTime)record.Reader[ti.Updated],
          UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
          UpdatedCount = (short)record.Reader[ti.UpdatedCount]
    };
  }

  public static async Task<Insert> ToInsertAsync(this DeliveryTypeGroupLinkRecordData record, CancellationToken cancellationToken = default) {
    var ti = TablesInfo.GetDeliveryTypeGroupLinkTableInfo();
    var ins = S.NewInsert();

    // An id of 0 is taken to mean the record has no key yet. The sequence value is stored back
    // into the record, so the caller's object carries the new key after the call.
    record.DeliveryTypeGroupLinkId = record.DeliveryTypeGroupLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.DeliveryTypeGroupLinkId;
    ins.FieldValuePairs.Add(ti.DeliveryTypeGroupLinkId, S.Parameter(record.DeliveryTypeGroupLinkId));
    ins.FieldValuePairs.Add(ti.DeliveryTypeId, S.Parameter(record.DeliveryTypeId));
    ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
    return ins;
  }

  public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DeliveryTypeGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default) {
    var ti = TablesInfo.GetDeliveryTypeGroupLinkTableInfo();

    // Records needing keys are counted first, so one Sequence call reserves all of them. The
    // returned value is used as the first of newKeyCount consecutive keys. For ids 0, 17, 0 and a
    // returned value of 100, the first record gets 100, the second keeps 17 and the third gets
    // 101. Because records is enumerated twice, here and in the loop, it must yield the same items
    // both times.
    var newKeyCount = records.Count(r => r.DeliveryTypeGroupLinkId == 0);
    int keyCounter = newKeyCount > 0 ? await Sequence.GetNextAsync(ti, newKeyCount, cancellationToken) : 0;

    // Keys are assigned as each Insert is yielded, so records after the point where enumeration
    // stops keep their 0 id.
    foreach(var record in records) {
      record.DeliveryTypeGroupLinkId = record.DeliveryTypeGroupLinkId == 0 ? keyCounter++ : record.DeliveryTypeGroupLinkId;
      var ins = S.NewInsert();
      ins.FieldValuePairs.Add(ti.DeliveryTypeGroupLinkId, S.Parameter(record.DeliveryTypeGroupLinkId));
      ins.FieldValuePairs.Add(ti.DeliveryTypeId, S.Parameter(record.DeliveryTypeId));
      ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      yield return ins;
    }
  }

  public static DeliveryTypeGroupLinkRecordData ToRecordData(this DeliveryTypeGroupLinkRow row) => new DeliveryTypeGroupLinkRecordData {
    DeliveryTypeGroupLinkId = row.DeliveryTypeGroupLinkId,
        DeliveryTypeId = row.DeliveryTypeId,
        GroupId = row.GroupId,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount
  };

  /// <summary>
  /// Synchronous counterpart of FromSelectAsync. It reads the same All column set and enumerates
  /// lazily in the same way.
  /// </summary>
  public static IEnumerable<DeliveryTypeGroupLinkRecordData> FromSelect(this TargetedSelect<DeliveryTypeGroupLinkTableInfo> select)
  => select.Records(select.Table.All).Select(record => record.FromRecord());
}

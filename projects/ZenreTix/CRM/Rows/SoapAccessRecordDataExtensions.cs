/*
 * Converts SoapAccess table data between query results, row objects and record-data objects, and
 * builds parameterized insert statements from record data. Reading runs a targeted select over all
 * columns and passes each record to FromRecord. Writing first gives any record with an id of zero
 * a new id from the table's sequence, then adds one parameter per column. The async reader is
 * marked for the sync-method generator, and FromSelect follows the same path without async.
 */
using System;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Linq;
using ZenreTix.Threading;
using System.Collections.Generic;
using System.Linq;
using System;



[ExcludeFromCodeCoverage]
public static class SoapAccessRecordDataExtensions
{
  [CreateSyncVersion(OmitNullableDirective = true)]
  public static System.Collections.Generic.IAsyncEnumerable<SoapAccessRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SoapAccessTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
  {
    // The select asks for all columns so that FromRecord can read each field by its column object.
    return 
      select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => FromRecord(record));
  }

  public static SoapAccessRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.SoapAccessTableInfo> record)
  {
    var typedTable = record.Table;
    // Each value is cast straight to the record field's type, so column types must match the int
    // and string fields.
    return
      new SoapAccessRecordData
      {
        SoapAccessId = (int)record.Reader[typedTable.SoapAccessId],
        AddressFrom = (string)record.Reader[typedTable.AddressFrom],
        AddressTo = (string)record.Reader[typedTable.AddressTo],
        Type = (int)record.Reader[typedTable.Type]
      };
  }

  /// <summary>
  /// Build an <see cref="Insert"/> statement based on an <see cref="SoapAccessRecordData"/> object.
  /// </summary>
  public static async Task<Insert> ToInsertAsync(
    this SoapAccessRecordData record,
    System.Threading.CancellationToken cancellationToken = default)
  {
    var tableInfo = TablesInfo.GetSoapAccessTableInfo();

    var insert = S.NewInsert();
    // An id of zero means no id has been set yet, so one value is drawn from the sequence. The
    // record is updated in place, and the caller can read the id afterwards.
    record.SoapAccessId = record.SoapAccessId != 0 ? record.SoapAccessId : await Sequence.GetNextAsync(tableInfo, cancellationToken);
    insert.FieldValuePairs.Add(tableInfo.SoapAccessId, S.Parameter(record.SoapAccessId));
    insert.FieldValuePairs.Add(tableInfo.AddressFrom, S.Parameter(record.AddressFrom));
    insert.FieldValuePairs.Add(tableInfo.AddressTo, S.Parameter(record.AddressTo));
    insert.FieldValuePairs.Add(tableInfo.Type, S.Parameter(record.Type));

    return insert;
  }

  /// <summary>
  /// Build an enumerable of <see cref="Insert"/> statements based on a collection of <see cref="SoapAccessRecordData"/> objects.
  /// </summary>
  public static async IAsyncEnumerable<Insert> ToInsertsAsync(
    this IEnumerable<SoapAccessRecordData> records,
    [EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
  {
    var tableInfo = TablesInfo.GetSoapAccessTableInfo();

    // The records are enumerated twice, once here to count and once in the loop, so they must
    // yield the same items both times. One sequence call reserves ids for every record without
    // one. For example, with ids 0, 7, 0 the count is 2. If the call returns 100, the first record
    // gets 100, the second keeps 7 and the third gets 101.
    var recordsWithoutId = records.Count(r => r.SoapAccessId == 0);
    var idx =
      recordsWithoutId > 0
        ? await Sequence.GetNextAsync(tableInfo, recordsWithoutId, cancellationToken)
        : 0;

    foreach (var record in records)
    {
      // This post-increment hands out the reserved ids in order and leaves existing ids unchanged.
      record.SoapAccessId = record.SoapAccessId != 0 ? record.SoapAccessId : idx++;

      var insert = S.NewInsert();
      insert.FieldValuePairs.Add(tableInfo.SoapAccessId, S.Parameter(record.SoapAccessId));
      insert.FieldValuePairs.Add(tableInfo.AddressFrom, S.Parameter(record.AddressFrom));
      insert.FieldValuePairs.Add(tableInfo.AddressTo, S.Parameter(record.AddressTo));
      insert.FieldValuePairs.Add(tableInfo.Type, S.Parameter(record.Type));

      yield return insert;
    }
  }

  /// <summary>
  /// Convert a Row object to a RecordData object.
  /// </summary>
  public static SoapAccessRecordData ToRecordData(this SoapAccessRow row)
  {
    return
      new SoapAccessRecordData
      {
        SoapAccessId = row.SoapAccessId,
        AddressFrom = row.AddressFrom,
        AddressTo = row.AddressTo,
        Type = row.Type
      };
  }

  /// <summary>
  /// An enumerable of <see cref="SoapAccessRecordData"/> objects generated by iterating over a <see cref="TargetedSelect{TTable}"/>.
  /// </summary>
  /// <param name="select">Specifies SQL query</param>
  /// <seealso cref="SoapAccessRecordData"/>
  public static IEnumerable<SoapAccessRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SoapAccessTableInfo> select)
  {
    // This is the synchronous counterpart of FromSelectAsync and maps records the same way.
    return select.Records(select.Table.All).Select(record => FromRecord(record));
  }
}

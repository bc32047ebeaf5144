using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Bare record straight from database, no row class involved.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class SListCustomerRecordData
  {
    /// <summary>
    /// Left at 0 means no key yet; the insert converters then draw one from the sequence.
    /// </summary>
    public int SListCustomerId;
    /// <summary>
    /// -1 matches the unset value used by the row class.
    /// </summary>
    public int ListId = -1;
    public int CustomerId = -1;

    public SListCustomerRecordData()
    {
 
    }
  }

  /// <summary>
  /// Extension methods to enable conversion between selects/records and record data.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static partial class SListCustomerRecordDataExtensions
  {
    /// <summary>
    /// Converts the result records of a select to an enumeration of record data.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<SListCustomerRecordData> FromSelectAsync(
      this TargetedSelect<SListCustomerTableInfo> select,
      [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      // Selects all columns of the table so FromRecord finds each one it reads.
      await foreach (var record in select.RecordsAsync(cancellationToken,
        select.Table.All)) {
        yield return FromRecord(record);
      }
    }

    /// <summary>
    /// Converts a result record from a select to a record data instance.
    /// </summary>
    public static SListCustomerRecordData FromRecord(this TargetedDataRecord<SListCustomerTableInfo> record)
    {
      var ti = record.Table;
      // Unboxing casts throw on NULL or non-int column values.
      var rd = new SListCustomerRecordData {
        SListCustomerId = (int)record.Reader[ti.SListCustomerId],
        ListId = (int)record.Reader[ti.ListId],
        CustomerId = (int)record.Reader[ti.CustomerId]
      };
      return rd;
    }

    /// <summary>
    /// Converts a record data instance to a corresponding insert command.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(
      this SListCustomerRecordData record,
      CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetSListCustomerTableInfo();
      var ins = S.NewInsert();
      // Writes the drawn key back into the record, so a second call reuses it instead of drawing
      // again.
      record.SListCustomerId = record.SListCustomerId != 0 ? record.SListCustomerId : await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.SListCustomerId,
        S.Parameter(record.SListCustomerId));
      ins.FieldValuePairs.Add(ti.ListId,
        S.Parameter(record.ListId));
      ins.FieldValuePairs.Add(ti.CustomerId,
        S.Parameter(record.CustomerId));
      return ins;
    }

    /// <summary>
    /// Converts all records in a collection of record data
    /// to a list of insert command objects.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
      this IEnumerable<SListCustomerRecordData> records,
      [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetSListCustomerTableInfo();
      // Counted first so every missing key comes from one sequence request.
      var count =
        records.Count(r => r.SListCustomerId == 0);

      // Per record the block's keys are used in order; with three keyless records and a returned
      // 500, they get 500, 501 and 502.
      int next_key = count > 0
        ? await Sequence
          .GetNextAsync(ti, count, cancellationToken)
        : 0;

      // The records are enumerated twice, once to count and once here, so a lazy source must yield
      // the same items both times.
      foreach (var record in records) {
        if (record.SListCustomerId == 0) {
          // Changes the caller's record, and that happens only as each insert is pulled from the
          // enumeration.
          record.SListCustomerId = next_key++;
        }
        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.SListCustomerId,
          S.Parameter(record.SListCustomerId));
        ins.FieldValuePairs.Add(ti.ListId,
          S.Parameter(record.ListId));
        ins.FieldValuePairs.Add(ti.CustomerId,
          S.Parameter(record.CustomerId));
        yield return ins;
      }
    }

    /// <summary>
    /// Converts data of a table row to a record data instance.
    /// </summary>
    public static SListCustomerRecordData ToRecordData(
      this SListCustomerRow row)
    {
      // Copies the current values, including unsaved changes.
      var rd = new SListCustomerRecordData {
        SListCustomerId = row.SListCustomerId,
        ListId = row.ListId,
        CustomerId = row.CustomerId
      };
      return rd;
    }
  }
}

/*
 * Converts SDynCriteria data between reader records, rows, strongly typed record data and Insert
 * statements. Reading casts each column straight from the reader. Writing first gives any record
 * whose id is zero a key from the table's sequence, writes that key back onto the record, then
 * builds a parameterized Insert. The caller's objects therefore carry the assigned keys after
 * conversion.
 */
using System;
using System.Threading;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// RecordData provides functions for transforming records into Inserts and vice versa.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static partial class SDynCriteriaRecordDataExtensions
  {
    #region record <-> select conversion

    /// <summary>
    /// Converts each record in a select to a strongly typed SDynCriteriaRecordData.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SDynCriteriaRecordData> FromSelectAsync(this TargetedSelect<SDynCriteriaTableInfo> select, CancellationToken cancellationToken = default)
    {
      // Selects every column of the table, so each field that FromRecord reads is present in the
      // reader.
      var recordsAsync = select.RecordsAsync(cancellationToken, select.Table.All);
      // Nothing is read or converted until the caller enumerates, and then one record at a time.
      return recordsAsync.Select((record) => record.FromRecord());
    }

    /// <summary>
    /// Converts a record into a strongly typed SDynCriteriaRecordData.
    /// </summary>
    public static SDynCriteriaRecordData FromRecord(this TargetedDataRecord<SDynCriteriaTableInfo> record)
    {
      var ti = record.Table;

      // Values are cast directly from the reader, so each column must come back as exactly the
      // type listed here.
      return new SDynCriteriaRecordData
      {
         SDynCriteriaId = (int)record.Reader[ti.SDynCriteriaId]
        ,ListId = (int)record.Reader[ti.ListId]
        ,SortOrder = (int)record.Reader[ti.SortOrder]
        ,Field = (string)record.Reader[ti.Field]
        ,Operator = (short)record.Reader[ti.Operator]
        ,CriteriaValue = (string)record.Reader[ti.CriteriaValue]
        ,LogOp = (short)record.Reader[ti.LogOp]
      };
    }

    /// <summary>
    /// Converts a strongly typed SDynCriteriaRecordData into an Insert object.
    /// </summary>
    public static async Task <Insert> ToInsertAsync(this SDynCriteriaRecordData record, CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetSDynCriteriaTableInfo();
      var ins = S.NewInsert();

      // Key is a sequence, so one is taken here and added to the record.
      record.SDynCriteriaId = (record.SDynCriteriaId != 0)
        ? record.SDynCriteriaId 
        : await Sequence.GetNextAsync(ti, cancellationToken);
      // By now the record holds its final key, so the caller's object and the Insert use the same
      // id.
      ins.FieldValuePairs.Add(ti.SDynCriteriaId, S.Parameter(record.SDynCriteriaId));
      ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
      ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
      ins.FieldValuePairs.Add(ti.Field, S.Parameter(record.Field));
      ins.FieldValuePairs.Add(ti.Operator, S.Parameter(record.Operator, true));
      ins.FieldValuePairs.Add(ti.CriteriaValue, S.Parameter(record.CriteriaValue));
      ins.FieldValuePairs.Add(ti.LogOp, S.Parameter(record.LogOp, true));

      // The Insert is only built here; executing it is left to the caller.
      return ins;
    }

    /// <summary>
    /// Converts a collection of strongly typed SDynCriteriaRecordData into an enumerable of Inserts.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SDynCriteriaRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      // Counts the records that lack a key, so that one sequence call can reserve all the values
      // they need. The records are enumerated here and again in the loop, so both passes must
      // yield the same items.
      var needed = records.Count(r => r.SDynCriteriaId == 0);
      var ti = TablesInfo.GetSDynCriteriaTableInfo();
      // Curr starts at the first reserved value. For example, if three of five records have id
      // zero and the call returns 100, they get 100, 101 and 102 in enumeration order.
      var curr = needed > 0
        ? await Sequence.GetNextAsync(ti, needed, cancellationToken)
        : 0;

      foreach (var record in records)
      {
        // The post-increment means each keyless record takes the current value and moves curr on
        // by one.
        record.SDynCriteriaId = (record.SDynCriteriaId != 0)
        ? record.SDynCriteriaId
        : curr++;

        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.SDynCriteriaId, S.Parameter(record.SDynCriteriaId));
        ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
        ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
        ins.FieldValuePairs.Add(ti.Field, S.Parameter(record.Field));
        ins.FieldValuePairs.Add(ti.Operator, S.Parameter(record.Operator, true));
        ins.FieldValuePairs.Add(ti.CriteriaValue, S.Parameter(record.CriteriaValue));
        ins.FieldValuePairs.Add(ti.LogOp, S.Parameter(record.LogOp, true));

        // Keys are assigned lazily, as each Insert is pulled. If enumeration stops early, the
        // later records keep id zero even though their values were reserved.
        yield return ins;
      }
    }

    /// <summary>
    /// Given a row, returns a SDynCriteriaRecordData holding that row's data.
    /// </summary>
    public static SDynCriteriaRecordData ToRecordData(this SDynCriteriaRow row)
    {
      // Copies the fields one to one, with no sequence call or database access.
      return new SDynCriteriaRecordData
      {
        SDynCriteriaId = row.SDynCriteriaId,
        ListId = row.ListId,
        SortOrder = row.SortOrder,
        Field = row.Field,
        Operator = row.Operator,
        CriteriaValue = row.CriteriaValue,
        LogOp = row.LogOp,
      };
    }

    #endregion
  }
}

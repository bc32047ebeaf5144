/*
 * Converts EjscriptDebug data between three forms: database reader records,
 * EjscriptDebugRecordData objects and Insert statements. Reading maps each column of the table
 * info onto the matching property. Writing adds one parameter per column in the same column order.
 * Both insert builders give a key from the table's sequence to any record whose EjscriptDebugId is
 * still zero, and write that key back into the record so callers see the value that will be
 * inserted.
 */
using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public static partial class EjscriptDebugRecordDataExtensions
  {
    #region FromSelect
    /// <summary>
    /// The attribute has the sync method generator emit a blocking counterpart of this method next
    /// to it.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<EjscriptDebugRecordData> FromSelectAsync(this TargetedSelect<EjscriptDebugTableInfo> select, CancellationToken cancellationToken = default)
    {
      // Selects every column (Table.All) so FromRecord can read each field by its column; rows are
      // mapped lazily, one at a time, as the async stream is enumerated.
      return select.RecordsAsync(cancellationToken, select.Table.All).Select((TargetedDataRecord<EjscriptDebugTableInfo> record) =>
      {
        return record.FromRecord();
      });
    }
    public static EjscriptDebugRecordData FromRecord(this TargetedDataRecord<EjscriptDebugTableInfo> record)
    {
      EjscriptDebugTableInfo ti = record.Table;
      // Each column is cast straight to its property type, so a stored value of any other type
      // throws InvalidCastException instead of being converted.
      return new EjscriptDebugRecordData { EjscriptDebugId = (int)record.Reader[ti.EjscriptDebugId], DebugId = (string)record.Reader[ti.DebugId], StartedAt = (DateTime)record.Reader[ti.StartedAt], Status = (short)record.Reader[ti.Status], SkipCount = (int)record.Reader[ti.SkipCount], Info = (string)record.Reader[ti.Info], CodeView = (string)record.Reader[ti.CodeView], CodeLinePos = (int)record.Reader[ti.CodeLinePos], CodeRunUntil = (int)record.Reader[ti.CodeRunUntil], VariableView = (string)record.Reader[ti.VariableView] };
    }
    public static async Task<Insert> ToInsertAsync(this EjscriptDebugRecordData record, CancellationToken cancellationToken = default)
    {
      EjscriptDebugTableInfo ti = TablesInfo.GetEjscriptDebugTableInfo();
      var ins = S.NewInsert();
      // Zero means "not yet assigned": only then is one value drawn from the sequence, while a
      // nonzero key is kept and inserted as given.
      record.EjscriptDebugId = record.EjscriptDebugId == default ? await Sequence.GetNextAsync(ti, cancellationToken) : record.EjscriptDebugId;
      ins.FieldValuePairs.Add(ti.EjscriptDebugId, S.Parameter(record.EjscriptDebugId));
      ins.FieldValuePairs.Add(ti.DebugId, S.Parameter(record.DebugId));
      ins.FieldValuePairs.Add(ti.StartedAt, S.Parameter(record.StartedAt));
      ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
      ins.FieldValuePairs.Add(ti.SkipCount, S.Parameter(record.SkipCount));
      ins.FieldValuePairs.Add(ti.Info, S.Parameter(record.Info));
      ins.FieldValuePairs.Add(ti.CodeView, S.Parameter(record.CodeView));
      ins.FieldValuePairs.Add(ti.CodeLinePos, S.Parameter(record.CodeLinePos));
      ins.FieldValuePairs.Add(ti.CodeRunUntil, S.Parameter(record.CodeRunUntil));
      ins.FieldValuePairs.Add(ti.VariableView, S.Parameter(record.VariableView));
      return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjscriptDebugRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      EjscriptDebugTableInfo ti = TablesInfo.GetEjscriptDebugTableInfo();
      // Counts the records still needing a key so that one sequence call can reserve them all;
      // records is enumerated again below, so it must yield the same objects both times.
      var sequenceCount = records.Count(r => r.EjscriptDebugId == default);
      // When every record already has a key, the sequence is not called and this 0 is never handed
      // out.
      int currentSequenceNo = sequenceCount > 0
        ? await Sequence.GetNextAsync(ti, sequenceCount, cancellationToken)
        : 0;

      foreach (var record in records)
        {
          // Hands out reserved numbers consecutively in enumeration order. Example: keys 0, 17, 0
          // with the reservation returning 100 become 100, 17, 101.
          record.EjscriptDebugId = record.EjscriptDebugId == default ? currentSequenceNo++ : record.EjscriptDebugId;
        
      	  var ins = S.NewInsert();
          ins.FieldValuePairs.Add(ti.EjscriptDebugId, S.Parameter(record.EjscriptDebugId));
          ins.FieldValuePairs.Add(ti.DebugId, S.Parameter(record.DebugId));
          ins.FieldValuePairs.Add(ti.StartedAt, S.Parameter(record.StartedAt));
          ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
          ins.FieldValuePairs.Add(ti.SkipCount, S.Parameter(record.SkipCount));
          ins.FieldValuePairs.Add(ti.Info, S.Parameter(record.Info));
          ins.FieldValuePairs.Add(ti.CodeView, S.Parameter(record.CodeView));
          ins.FieldValuePairs.Add(ti.CodeLinePos, S.Parameter(record.CodeLinePos));
          ins.FieldValuePairs.Add(ti.CodeRunUntil, S.Parameter(record.CodeRunUntil));
          ins.FieldValuePairs.Add(ti.VariableView, S.Parameter(record.VariableView));
          // Inserts are yielded one by one; the reservation above runs only once enumeration
          // starts, not when the method is called.
          yield return ins;
        }
    }

    public static EjscriptDebugRecordData ToRecordData(this EjscriptDebugRow row)
    {
      // Copies every field from the row object one to one; no key is assigned here, so a zero key
      // stays zero until an insert builder runs.
      return new EjscriptDebugRecordData { EjscriptDebugId = row.EjscriptDebugId, DebugId = row.DebugId, StartedAt = row.StartedAt, Status = row.Status, SkipCount = row.SkipCount, Info = row.Info, CodeView = row.CodeView, CodeLinePos = row.CodeLinePos, CodeRunUntil = row.CodeRunUntil, VariableView = row.VariableView };
    }
    #endregion FromSelect

  }
}

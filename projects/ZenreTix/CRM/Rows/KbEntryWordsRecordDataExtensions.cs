/*
 * Maps KbEntryWords table data between SQL reader records, KbEntryWordsRecordData objects and
 * Insert statements. FromSelectAsync streams a select over the table's columns and converts each
 * record through FromRecord. ToInsertAsync and ToInsertsAsync build parameterized inserts, first
 * replacing any zero KbEntryWordsId with a sequence value and writing it back onto the record.
 * ToRecordData copies a KbEntryWordsRow field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class KbEntryWordsRecordDataExtensions
{
   [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
   public static IAsyncEnumerable<KbEntryWordsRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<KbEntryWordsTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default)
   {
      return select.RecordsAsync(cancellationToken, select.Table.All)
      .Select(static record =>
      {
         return record.FromRecord();
      });
   }
   public static KbEntryWordsRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<KbEntryWordsTableInfo> record)
   {
      var ti = record.Table;
      // Each value is unboxed with a direct cast, so a NULL or differently typed column throws
      // InvalidCastException instead of being converted.
      return new KbEntryWordsRecordData
      {
         KbEntryWordsId = (Int32)record.Reader[ti.KbEntryWordsId],
         Word = (String)record.Reader[ti.Word],
         Score = (Int32)record.Reader[ti.Score],
         EntryOrigin = (Int16)record.Reader[ti.EntryOrigin],
      };
   }
   public static
   async Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this KbEntryWordsRecordData record, global::System.Threading.CancellationToken cancellationToken = default)
   {
      var ti = TablesInfo.GetKbEntryWordsTableInfo();
      var ins = S.NewInsert();
      // Zero marks an unassigned id; a nonzero id is kept, and a new one is stored on the record
      // so the caller sees it.
      record.KbEntryWordsId = record.KbEntryWordsId != 0 ? record.KbEntryWordsId : await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.KbEntryWordsId, S.Parameter(record.KbEntryWordsId));
      ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
      ins.FieldValuePairs.Add(ti.Score, S.Parameter(record.Score));
      ins.FieldValuePairs.Add(ti.EntryOrigin, S.Parameter(record.EntryOrigin, true));
      return ins;
   }
   public static async IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<KbEntryWordsRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default)
   {
      var ti = TablesInfo.GetKbEntryWordsTableInfo();
      // Counts the records that need ids so a single sequence call reserves them as one block;
      // records is enumerated here and again in the loop.
      var generate = records.Count(r => r.KbEntryWordsId == 0);
      var firstId = generate > 0 ? await Sequence.GetNextAsync(ti, generate, cancellationToken) : 0;
      var i = firstId;
      foreach (var record in records)
      {
         // With ids 0, 7, 0 and a block starting at 100, the records get 100, 7 and 101.
         record.KbEntryWordsId = record.KbEntryWordsId != 0 ? record.KbEntryWordsId : i++;
         var ins = S.NewInsert();
         ins.FieldValuePairs.Add(ti.KbEntryWordsId, S.Parameter(record.KbEntryWordsId));
         ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
         ins.FieldValuePairs.Add(ti.Score, S.Parameter(record.Score));
         ins.FieldValuePairs.Add(ti.EntryOrigin, S.Parameter(record.EntryOrigin, true));
         // Ids are assigned only as the consumer iterates, so records not reached keep zero.
         yield return ins;
      }
   }
   public static KbEntryWordsRecordData ToRecordData(this KbEntryWordsRow row)
   {
      return new KbEntryWordsRecordData
      {
         KbEntryWordsId = row.KbEntryWordsId,
         Word = row.Word,
         Score = row.Score,
         EntryOrigin = row.EntryOrigin,
      };
   }
}

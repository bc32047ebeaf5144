using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Services;
using ZenreTix.Services.Rules;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Provides extension methods for very simple conversion between instances of row objects, record data and
  /// <see cref="ZenreTix.Data.SQL.Insert"/>.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static class KbWorkflowAccessRecordDataExtensions
  {
    /// <summary>
    /// Returns the <see cref="KbWorkflowAccessRecordData"/> for each record in a query. The underlying ADO.Net query is
    /// started upon the first call to the <see cref="IEnumerator.MoveNext"/> method of the enumerator. It is stopped
    /// once the last element is retrieved by the enumerator, or upon disposal of the enumerator.
    /// </summary>
    public static async IAsyncEnumerable<KbWorkflowAccessRecordData> FromSelectAsync(this TargetedSelect<KbWorkflowAccessTableInfo> @select, CancellationToken cancellationToken = default(CancellationToken))
    {
      // All columns of the table are selected, because FromRecord reads each of the four fields by
      // column.
      await foreach (TargetedDataRecord<KbWorkflowAccessTableInfo> @record in @select.RecordsAsync(cancellationToken, @select.Table.All))
      {
        yield return FromRecord(@record);
      }
    }

    /// <summary>
    /// Extracts ad returns a <see cref="KbWorkflowAccessRecordData"/> from a single record in a query.
    /// </summary>
    public static KbWorkflowAccessRecordData FromRecord(this TargetedDataRecord<KbWorkflowAccessTableInfo> @record)
    {
      KbWorkflowAccessTableInfo ti = @record.Table;

      return new KbWorkflowAccessRecordData
      {
        KbWorkflowAccessId    = (System.Int32)@record.Reader[ti.KbWorkflowAccessId],
        KbWorkflow            = (System.Int32)@record.Reader[ti.KbWorkflow],
        UserId                = (System.Int32)@record.Reader[ti.UserId],
        KbAccess              = (System.Int16)@record.Reader[ti.KbAccess]
      };
    }

    /// <summary>
    /// Generates an <see cref="Insert">insert statement</see> that will add the given
    /// <see cref="KbWorkflowAccessRecordData"/> as a new row in the underlying database.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this KbWorkflowAccessRecordData @record, CancellationToken cancellationToken = default(CancellationToken))
    {
      KbWorkflowAccessTableInfo ti = TablesInfo.GetKbWorkflowAccessTableInfo();
      Insert ins = S.NewInsert();

      // A zero id means the id is unassigned, so a fresh one is drawn from the sequence. The value
      // is written back into the record, so the caller sees the id that the insert will use.
      @record.KbWorkflowAccessId = (@record.KbWorkflowAccessId == 0) ? await Sequence.GetNextAsync(ti, cancellationToken) : @record.KbWorkflowAccessId;

      ins.FieldValuePairs.Add(ti.KbWorkflowAccessId, S.Parameter(@record.KbWorkflowAccessId));
      ins.FieldValuePairs.Add(ti.KbWorkflow, S.Parameter(@record.KbWorkflow));
      ins.FieldValuePairs.Add(ti.UserId, S.Parameter(@record.UserId));
      // KbAccess alone is passed with a second argument of true. The other fields use the
      // one-argument overload.
      ins.FieldValuePairs.Add(ti.KbAccess, S.Parameter(@record.KbAccess, true));

      return ins;
    }

    /// <summary>
    /// Returns a <see cref="IEnumerable{T}"/> of <see cref="InsertBase">insert statements</see> that
    /// will add the given <see cref="KbWorkflowAccessRecordData"/> as new rows in the underlying database. 
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbWorkflowAccessRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
    {
      KbWorkflowAccessTableInfo ti = TablesInfo.GetKbWorkflowAccessTableInfo();
      // Ids for rows that arrive with KbWorkflowAccessId 0 are reserved as one block, sized by the
      // count of such rows, in a single sequence call. If no row needs an id, no sequence is drawn
      // and blockStart stays 0 and is never used. The records are enumerated twice here and again
      // below, so a lazy source yields different rows on each pass and the block size may not
      // match.
      int blockStart = records.Count(r => r.KbWorkflowAccessId == 0) > 0 ? await Sequence.GetNextAsync(ti, records.Count(r => r.KbWorkflowAccessId == 0), cancellationToken) : 0;

      foreach (KbWorkflowAccessRecordData @record in records)
      {
        // Post-increment hands out consecutive ids from the reserved block in enumeration order.
        // With blockStart 500 and three zero-id rows, they get 500, 501 and 502, and rows that
        // already carry a non-zero id keep it.
        @record.KbWorkflowAccessId = (@record.KbWorkflowAccessId == 0) ? blockStart++ : @record.KbWorkflowAccessId;

        Insert ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.KbWorkflowAccessId, S.Parameter(@record.KbWorkflowAccessId));
        ins.FieldValuePairs.Add(ti.KbWorkflow, S.Parameter(@record.KbWorkflow));
        ins.FieldValuePairs.Add(ti.UserId, S.Parameter(@record.UserId));
        ins.FieldValuePairs.Add(ti.KbAccess, S.Parameter(@record.KbAccess, true));
        
        yield return ins;
      }
    }


    /// <summary>
    /// Converts the row into an equivalent <see cref="KbWorkflowAccessRecordData"/> instance.
    /// </summary>
    public static KbWorkflowAccessRecordData ToRecordData(this KbWorkflowAccessRow row)
    {
      return new KbWorkflowAccessRecordData
      {
        KbWorkflowAccessId    = row.KbWorkflowAccessId,
        KbWorkflow            = row.KbWorkflow,
        UserId                = row.UserId,
        KbAccess              = row.KbAccess
      };
    }

    /// <summary>
    /// Returns the <see cref="KbWorkflowAccessRecordData"/> for each record in a query. The underlying ADO.Net query is
    /// started upon the first call to the <see cref="IEnumerator.MoveNext"/> method of the enumerator. It is stopped
    /// once the last element is retrieved by the enumerator, or upon disposal of the enumerator.
    /// </summary>
    public static IEnumerable<KbWorkflowAccessRecordData> FromSelect(this TargetedSelect<KbWorkflowAccessTableInfo> @select)
    {
      // This is the synchronous counterpart of FromSelectAsync and selects the same columns.
      foreach (TargetedDataRecord<KbWorkflowAccessTableInfo> @record in @select.Records(@select.Table.All))
      {
        yield return FromRecord(@record);
      }
    }
  }
}

/*
 * Converts rows of the EjselMetaResult table into EjselMetaResultRecordData objects and back into
 * Insert statements. The select readers read every column and pass each record through FromRecord.
 * The insert builders first give any record whose id is 0 an id from Sequence. They write that id
 * back onto the record, then bind the four columns as parameters.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Logging;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Code Generation Software -- Strongly Typed Data Row Extension Methods
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static class EjselMetaResultRecordDataExtensions
	{
    #region Async stuff

    public static async IAsyncEnumerable<EjselMetaResultRecordData> FromSelectAsync(
      this TargetedSelect<EjselMetaResultTableInfo> select,
      [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default(CancellationToken))
    {
      // Passing Table.All selects every column, so FromRecord can read all four fields from the
      // reader.
      await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        yield return record.FromRecord();
    }

    public static EjselMetaResultRecordData FromRecord(this TargetedDataRecord<EjselMetaResultTableInfo> record)
    {
      var ti = record.Table;
      return new EjselMetaResultRecordData()
      {
        EjselMetaResultId = (int)record.Reader[ti.EjselMetaResultId],
        Ejselection = (int)record.Reader[ti.Ejselection],
        Owner = (int)record.Reader[ti.Owner],
        CreatedAt = (System.DateTime)record.Reader[ti.CreatedAt],
      };
    }

    /// <summary>
    /// An id of 0 means the record has no id yet; any other id is kept as it is. The record passed
    /// in is changed, so the caller sees the id that was assigned.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(
      this EjselMetaResultRecordData record,
      CancellationToken cancellationToken = default(CancellationToken))
    {
      var ti = TablesInfo.GetEjselMetaResultTableInfo();
      var ins = S.NewInsert();

      // get the sequence next, or use the one from data record
      // to avoid round trip to the database:
      record.EjselMetaResultId = record.EjselMetaResultId != 0 ? record.EjselMetaResultId : await Sequence.GetNextAsync(ti, cancellationToken);

			ins.FieldValuePairs.Add(ti.EjselMetaResultId, S.Parameter(record.EjselMetaResultId));
			ins.FieldValuePairs.Add(ti.Ejselection, S.Parameter(record.Ejselection));
			ins.FieldValuePairs.Add(ti.Owner, S.Parameter(record.Owner));
			ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));

      return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
      this IEnumerable<EjselMetaResultRecordData> records,
      [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default(CancellationToken))
    {
      // records is walked twice, once by Count and once by the foreach, so it must yield the same
      // records both times.
      var ti = TablesInfo.GetEjselMetaResultTableInfo();

      // assume that number of records with Id == 0 is the same as what we can fetch from sequence table
      // if not, we still get proper next ID from sequence, but risk duplicate key error.
      var countRecordsWithoutIds = records.Count(r => r.EjselMetaResultId == 0);

      // if there are records without ids, get a batch of IDs
      var firstIdFromBatch = countRecordsWithoutIds > 0
        ? await Sequence.GetNextAsync(ti, countRecordsWithoutIds, cancellationToken)
        : 0;

      foreach (var record in records)
      {
        // The post-increment hands out consecutive ids from the batch in record order. For
        // example, ids 0, 7, 0 with a batch starting at 100 become 100, 7, 101.
        record.EjselMetaResultId = record.EjselMetaResultId == 0 ? firstIdFromBatch++ : record.EjselMetaResultId;

    	  var ins = S.NewInsert();

        ins.FieldValuePairs.Add(ti.EjselMetaResultId, S.Parameter(record.EjselMetaResultId));
        ins.FieldValuePairs.Add(ti.Ejselection, S.Parameter(record.Ejselection));
        ins.FieldValuePairs.Add(ti.Owner, S.Parameter(record.Owner));
        ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));

        // Inserts are produced lazily, so the sequence batch is fetched and ids are assigned only
        // as the caller enumerates.
        yield return ins;
      }
    }
    #endregion

		#region Conversion

    /// <summary>
    /// Copies the four fields in memory, with no database access.
    /// </summary>
    public static EjselMetaResultRecordData ToRecordData(this EjselMetaResultRow row)
		{
		  return new EjselMetaResultRecordData()
			{
				EjselMetaResultId = row.EjselMetaResultId,
				Ejselection = row.Ejselection,
				Owner = row.Owner,
				CreatedAt = row.CreatedAt,
			};
		}
		#endregion

		public static IEnumerable<EjselMetaResultRecordData> FromSelect(
			this TargetedSelect<EjselMetaResultTableInfo> select)
		{
			// The query is deferred, so records are read only when the result is enumerated.
			return from record in @select.Records(@select.Table.All)
						 select record.FromRecord();
		}
	}
}

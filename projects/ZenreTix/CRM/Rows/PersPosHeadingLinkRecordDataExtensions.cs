/*
 * Converts rows of the PersPosHeadingLink table between database reader records,
 * PersPosHeadingLinkRecordData objects and Insert statements. Reads go through FromSelectAsync or
 * FromSelect, which select every column and turn each record into data with FromRecord. Writes go
 * through ToInsertAsync for one record or ToInsertsAsync for a batch. Both give a zero id a value
 * from the table's sequence and write that id back onto the record before building the insert.
 * ToRecordData copies an in-memory PersPosHeadingLinkRow into the same record type.
 */
using CancellationTokenWithNullByDefault = System.Threading.CancellationToken;

namespace ZenreTix.CRM.Rows {
using System.Linq;
using S = ZenreTix.Data.S;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class PersPosHeadingLinkRecordDataExtensions {
		/// <summary>
		/// The attribute asks the sync method generator to produce a blocking counterpart of this
		/// method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static System.Collections.Generic.IAsyncEnumerable<PersPosHeadingLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.PersPosHeadingLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default) {
			// Every column is selected because FromRecord reads all of them by name. Each record
			// is converted as the returned sequence is enumerated.
			var records = select.RecordsAsync(cancellationToken, select.Table.All);
			return records.Select(record => record.FromRecord());
		}

		#region FromRecord
		/// <summary>
		/// Each value is cast directly to its property type, with no conversion and no null
		/// handling. The record's own table supplies the column keys.
		/// </summary>
		public static PersPosHeadingLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.PersPosHeadingLinkTableInfo> record)
		{
			var t = record.Table;
			return new PersPosHeadingLinkRecordData {
				// AutoSync:RecordData/Items
				PersposheadinglinkId = (int)record.Reader[t.PersposheadinglinkId],
				PersPosId = (int)record.Reader[t.PersPosId],
				HeadingId = (int)record.Reader[t.HeadingId],
				Registered = (System.DateTime)record.Reader[t.Registered],
				RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[t.Updated],
				UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[t.UpdatedCount],
				// /AutoSync:RecordData/Items
			};
		}
		#endregion

		#region ToInsert

		/// <summary>
		/// The id is settled before the insert is built. A nonzero PersposheadinglinkId is kept. A
		/// zero one is replaced by the next sequence value and stored on the passed record, so the
		/// caller sees the id that will be inserted. One parameter is then added per column, in the
		/// same order as the batch version.
		/// </summary>
		public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this PersPosHeadingLinkRecordData record, System.Threading.CancellationToken cancellationToken = default)
		{
			var ti = global::ZenreTix.Data.TablesInfo.GetPersPosHeadingLinkTableInfo();
			var ins = global::ZenreTix.Data.S.NewInsert();

			// persposheadinglink_id uses a separate sequence.
			record.PersposheadinglinkId = record.PersposheadinglinkId != 0
				? record.PersposheadinglinkId
				: await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

			// AutoSync:Insert/Columns
			ins.FieldValuePairs.Add(ti.PersposheadinglinkId, S.Parameter(record.PersposheadinglinkId));
			ins.FieldValuePairs.Add(ti.PersPosId, S.Parameter(record.PersPosId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			// /AutoSync:Insert/Columns

			return ins;
		}

		/// <summary>
		/// Yields one Insert per record, in input order, and builds each one only when the consumer
		/// asks for the next item. Through EnumeratorCancellation, a token given to
		/// WithCancellation also reaches the sequence call.
		/// </summary>
		public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<PersPosHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
		{
			var ti = global::ZenreTix.Data.TablesInfo.GetPersPosHeadingLinkTableInfo();

			// Counts the records still lacking an id, so that one sequence call covers the whole
			// batch. The records are enumerated here and again in the loop below. With no zero ids
			// the sequence is not touched, and seq stays 0 and goes unused.
			var seqNeeded = records.Count(r => r.PersposheadinglinkId == 0);
			int seq = seqNeeded > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, seqNeeded, cancellationToken) : 0;
			
			// persposheadinglink_id uses a separate sequence, prefetched for the whole batch.


			foreach (var record in records) {
				// Hands out consecutive values starting at the prefetched seq. For example, ids 0,
				// 17, 0 give seqNeeded 2. If the sequence returns 100, the records end up as 100,
				// 17 and 101.
				record.PersposheadinglinkId = record.PersposheadinglinkId != 0
					? record.PersposheadinglinkId
					: seq++;

				{
					var ins = global::ZenreTix.Data.S.NewInsert();
			
					// AutoSync:BulkInsert/Columns
					ins.FieldValuePairs.Add(ti.PersposheadinglinkId, S.Parameter(record.PersposheadinglinkId));
					ins.FieldValuePairs.Add(ti.PersPosId, S.Parameter(record.PersPosId));
					ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
					ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
					ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
					ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
					ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
					ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
					// /AutoSync:BulkInsert/Columns
				
					yield return ins;
				}
			}
		}
		#endregion
		#region ToRecordData

		/// <summary>
		/// A plain field-by-field copy that assigns no id. A new row's zero id stays zero until one
		/// of the insert methods fills it.
		/// </summary>
		public static PersPosHeadingLinkRecordData ToRecordData(this PersPosHeadingLinkRow row)
		{
			return new PersPosHeadingLinkRecordData {
				// AutoSync:RecordData/RecordData2Row
				PersposheadinglinkId = row.PersposheadinglinkId,
				PersPosId = row.PersPosId,
				HeadingId = row.HeadingId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				// /AutoSync:RecordData/RecordData2Row
			};
		}
		#endregion

		/// <summary>
		/// Blocking counterpart of FromSelectAsync, with the same all-column select and FromRecord
		/// conversion, applied lazily through LINQ Select.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<PersPosHeadingLinkRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.PersPosHeadingLinkTableInfo> select) {
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}

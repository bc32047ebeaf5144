/*
 * Converts ticket status history data between database reader records, record data objects and SQL
 * insert statements. The select helpers read all columns of a targeted select and map each record
 * through FromRecord. The insert helpers first give an id to each record whose id is 0, taking it
 * from the table's sequence. They write that id back onto the record and then add one parameter
 * per column. ToRecordData copies a row object's values into a new record data object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class TicketStatusHistoryRecordDataExtensions
	{
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TicketStatusHistoryRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TicketStatusHistoryTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Requesting all columns lets FromRecord read every field it maps by its column.
			return select.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => record.FromRecord());
		}
		public static TicketStatusHistoryRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.TicketStatusHistoryTableInfo> record)
		{
			var ti = record.Table;
			// Each cast unboxes the reader value directly, so a column that holds DBNull or a
			// different numeric type throws InvalidCastException.
			return new TicketStatusHistoryRecordData
			{
				TicketStatusHistoryId = (int) record.Reader[ti.TicketStatusHistoryId],
				TicketId = (int) record.Reader[ti.TicketId],
				TicketStatus = (int) record.Reader[ti.TicketStatus],
				Timespan = (int) record.Reader[ti.Timespan],
				RealTimespan = (int) record.Reader[ti.RealTimespan],
				FromDatetime = (System.DateTime) record.Reader[ti.FromDatetime],
				ToDatetime = (System.DateTime) record.Reader[ti.ToDatetime],
			};
		}

		public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this TicketStatusHistoryRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = ZenreTix.Data.TablesInfo.GetTicketStatusHistoryTableInfo();
			var ins = ZenreTix.Data.S.NewInsert();

			// An id of 0 marks a new record. It gets the next sequence value, which is stored back
			// on the caller's object so the caller can see the id that was inserted. A nonzero id
			// is kept unchanged.
			record.TicketStatusHistoryId = record.TicketStatusHistoryId != 0 ? record.TicketStatusHistoryId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

			ins.FieldValuePairs.Add(ti.TicketStatusHistoryId, ZenreTix.Data.S.Parameter(record.TicketStatusHistoryId));
			ins.FieldValuePairs.Add(ti.TicketId, ZenreTix.Data.S.Parameter(record.TicketId));
			ins.FieldValuePairs.Add(ti.TicketStatus, ZenreTix.Data.S.Parameter(record.TicketStatus));
			ins.FieldValuePairs.Add(ti.Timespan, ZenreTix.Data.S.Parameter(record.Timespan));
			ins.FieldValuePairs.Add(ti.RealTimespan, ZenreTix.Data.S.Parameter(record.RealTimespan));
			ins.FieldValuePairs.Add(ti.FromDatetime, ZenreTix.Data.S.Parameter(record.FromDatetime));
			ins.FieldValuePairs.Add(ti.ToDatetime, ZenreTix.Data.S.Parameter(record.ToDatetime));

			return ins;
		}

		public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<TicketStatusHistoryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = ZenreTix.Data.TablesInfo.GetTicketStatusHistoryTableInfo();

			// The new records are counted first so that one sequence call covers all of them.
			// Because records is enumerated here and again in the loop, it must give the same
			// items both times.
			var newIdsCount = records.Count(r => r.TicketStatusHistoryId == 0);
			var newId = newIdsCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, newIdsCount, cancellationToken) : 0;

			foreach (var record in records)
			{
				// For ids 0, 7, 0 the count is 2. The first 0 takes newId, 7 stays, and the last 0
				// takes newId + 1.
				record.TicketStatusHistoryId = record.TicketStatusHistoryId != 0 ? record.TicketStatusHistoryId : newId++;

				var ins = ZenreTix.Data.S.NewInsert();

				ins.FieldValuePairs.Add(ti.TicketStatusHistoryId, ZenreTix.Data.S.Parameter(record.TicketStatusHistoryId));
				ins.FieldValuePairs.Add(ti.TicketId, ZenreTix.Data.S.Parameter(record.TicketId));
				ins.FieldValuePairs.Add(ti.TicketStatus, ZenreTix.Data.S.Parameter(record.TicketStatus));
				ins.FieldValuePairs.Add(ti.Timespan, ZenreTix.Data.S.Parameter(record.Timespan));
				ins.FieldValuePairs.Add(ti.RealTimespan, ZenreTix.Data.S.Parameter(record.RealTimespan));
				ins.FieldValuePairs.Add(ti.FromDatetime, ZenreTix.Data.S.Parameter(record.FromDatetime));
				ins.FieldValuePairs.Add(ti.ToDatetime, ZenreTix.Data.S.Parameter(record.ToDatetime));

				yield return ins;
			}
		}

		public static TicketStatusHistoryRecordData ToRecordData(this TicketStatusHistoryRow row)
		{
			return new TicketStatusHistoryRecordData
			{
				TicketStatusHistoryId = row.TicketStatusHistoryId,
				TicketId = row.TicketId,
				TicketStatus = row.TicketStatus,
				Timespan = row.Timespan,
				RealTimespan = row.RealTimespan,
				FromDatetime = row.FromDatetime,
				ToDatetime = row.ToDatetime,
			};
		}

		public static IEnumerable<TicketStatusHistoryRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.TicketStatusHistoryTableInfo> select)
		{
			// Does the same work as FromSelectAsync but reads the records synchronously.
			return select.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}
	}
}

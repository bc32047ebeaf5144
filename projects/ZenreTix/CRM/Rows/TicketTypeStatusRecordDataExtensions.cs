/*
 * Maps rows of the ticket type status table between database records, in-memory record data and
 * insert statements. FromSelectAsync and FromSelect run a select over every column and turn each
 * result through FromRecord, which reads the eight columns by their table-info fields.
 * ToInsertAsync and ToInsertsAsync go the other way: they build one Insert per record and first
 * give any record whose TicketTypeStatusId is 0 a new id from the table's sequence. ToRecordData
 * copies a row object field by field into record data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.Reflection;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class TicketTypeStatusRecordDataExtensions {
	/// <summary>
	/// Streams results lazily; each record is converted as it is read, and the token also reaches
	/// RecordsAsync.
	/// </summary>
	public static async IAsyncEnumerable<TicketTypeStatusRecordData> FromSelectAsync(this TargetedSelect<TicketTypeStatusTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken)) {
		await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All)) {
			yield return FromRecord(record);
		}
	}
	/// <summary>
	/// Every column is unboxed with a direct cast, so a null or DBNull value in any column makes
	/// the cast throw rather than yield a default.
	/// </summary>
	public static TicketTypeStatusRecordData FromRecord(this TargetedDataRecord<TicketTypeStatusTableInfo> record) {
		var ti = record.Table;
		return new TicketTypeStatusRecordData {
			TicketTypeStatusId = (int)record.Reader[ti.TicketTypeStatusId],
			TicketTypeId = (int)record.Reader[ti.TicketTypeId],
			TicketStatusId = (int)record.Reader[ti.TicketStatusId],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount],
		};
	}
	/// <summary>
	/// The id is written back into the caller's record, so after this call the record carries the
	/// id the insert will use.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this TicketTypeStatusRecordData record, CancellationToken cancellationToken = default(CancellationToken)) {
		var ti = TablesInfo.GetTicketTypeStatusTableInfo();
		var ins = S.NewInsert();
		// An id of 0 means "not yet assigned" and triggers one sequence fetch; any non-zero id is
		// kept as given.
		record.TicketTypeStatusId = record.TicketTypeStatusId != 0 ? record.TicketTypeStatusId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.TicketTypeStatusId, S.Parameter(record.TicketTypeStatusId));
		ins.FieldValuePairs.Add(ti.TicketTypeId, S.Parameter(record.TicketTypeId));
		ins.FieldValuePairs.Add(ti.TicketStatusId, S.Parameter(record.TicketStatusId));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}
	/// <summary>
	/// Records is enumerated twice, once to count and once to build, so it must yield the same
	/// items both times. Ids are assigned only as the result is consumed, so records after a
	/// stopped enumeration keep id 0.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketTypeStatusRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken)) {
		var ti = TablesInfo.GetTicketTypeStatusTableInfo();
		var numToSeq = records.Count(r => r.TicketTypeStatusId == 0);
		// A block of ids is requested in one call. For ids 0, 7, 0 the count is 2 and the records
		// end with ids n, 7, n+1, where n is the value returned. With no zero ids the sequence is
		// not touched.
		var nextSeq = numToSeq > 0 ? await Sequence.GetNextAsync(ti, numToSeq, cancellationToken) : 0;
		foreach (var record in records) {
			record.TicketTypeStatusId = record.TicketTypeStatusId != 0 ? record.TicketTypeStatusId : nextSeq++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.TicketTypeStatusId, S.Parameter(record.TicketTypeStatusId));
			ins.FieldValuePairs.Add(ti.TicketTypeId, S.Parameter(record.TicketTypeId));
			ins.FieldValuePairs.Add(ti.TicketStatusId, S.Parameter(record.TicketStatusId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return ins;
		}
	}
	public static TicketTypeStatusRecordData ToRecordData(this TicketTypeStatusRow row) {
		return new TicketTypeStatusRecordData {
			TicketTypeStatusId = row.TicketTypeStatusId,
			TicketTypeId = row.TicketTypeId,
			TicketStatusId = row.TicketStatusId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};
	}
	/// <summary>
	/// Synchronous counterpart of FromSelectAsync, mapped lazily through the same FromRecord.
	/// </summary>
	public static IEnumerable<TicketTypeStatusRecordData> FromSelect(this TargetedSelect<TicketTypeStatusTableInfo> select) {
		return select.Records(select.Table.All).Select(FromRecord);
	}
}

/*
 * Maps rows of the ticket status table between database readers, TicketStatusRow objects and
 * TicketStatusRecordData, and builds parameterised Insert statements from record data. Reading
 * goes through FromRecord, which both select helpers apply to each record fetched with all table
 * columns. The insert builders take a key from the table's sequence for any record whose
 * TicketStatusId is zero and write that key back onto the record, so the caller sees the id that
 * will be stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows {

[ExcludeFromCodeCoverage]
public static class TicketStatusRecordDataExtensions
{
	public static IAsyncEnumerable<TicketStatusRecordData> FromSelectAsync(this TargetedSelect<TicketStatusTableInfo> select, CancellationToken cancellationToken = default)
	{
		// All columns are requested so that FromRecord can read every field by its column.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}

	public static TicketStatusRecordData FromRecord(this TargetedDataRecord<TicketStatusTableInfo> record)
	{
		var ti = record.Table;
		// Status and TimeCounter are stored as short and are unboxed as short before the enum
		// cast; a column value of any other runtime type makes its cast throw.
		var data = new TicketStatusRecordData {
			TicketStatusId = (int)record.Reader[ti.TicketStatusId],
			Status = (TicketBaseStatus)(short)record.Reader[ti.Status],
			TsRank = (int)record.Reader[ti.TsRank],
			Name = (string)record.Reader[ti.Name],
			TimeCounter = (TicketStatusTimeCounter)(short)record.Reader[ti.TimeCounter],
			Deleted = (short)record.Reader[ti.Deleted],
			NoEmailReopen = (short)record.Reader[ti.NoEmailReopen]};

		return data;
	}


	public static async Task<Insert> ToInsertAsync(this TicketStatusRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetTicketStatusTableInfo();
		var ins = S.NewInsert();

		// A zero id means none has been assigned yet: the record itself is given the next sequence
		// value, while a nonzero id is kept as is.
		record.TicketStatusId = record.TicketStatusId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TicketStatusId;

		ins.FieldValuePairs.Add(ti.TicketStatusId, S.Parameter(record.TicketStatusId));
		ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
		ins.FieldValuePairs.Add(ti.TsRank, S.Parameter(record.TsRank));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.TimeCounter, S.Parameter(record.TimeCounter));
		ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
		ins.FieldValuePairs.Add(ti.NoEmailReopen, S.Parameter(record.NoEmailReopen, true));
		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketStatusRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetTicketStatusTableInfo();

		// One sequence request covers all new records: with ids 0, 7, 0 newCount is 2, and if the
		// sequence returns 100 the records end up with 100, 7 and 101 in that order. The sequence
		// is not called when no record needs an id.
		var newCount = records.Count(r => r.TicketStatusId == 0);
		var nextId = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
		foreach (var record in records)
		{
			record.TicketStatusId = record.TicketStatusId == 0 ? nextId++ : record.TicketStatusId;

			var ins = S.NewInsert();

			ins.FieldValuePairs.Add(ti.TicketStatusId, S.Parameter(record.TicketStatusId));
			ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
			ins.FieldValuePairs.Add(ti.TsRank, S.Parameter(record.TsRank));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.TimeCounter, S.Parameter(record.TimeCounter));
			ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
			ins.FieldValuePairs.Add(ti.NoEmailReopen, S.Parameter(record.NoEmailReopen, true));
			yield return ins;
		}
	}

	public static TicketStatusRecordData ToRecordData(this TicketStatusRow row)
	{
		// Copies each field one to one with no conversion, into a new object separate from the
		// row.
		var data = new TicketStatusRecordData {
			TicketStatusId = row.TicketStatusId,
			Status = row.Status,
			TsRank = row.TsRank,
			Name = row.Name,
			TimeCounter = row.TimeCounter,
			Deleted = row.Deleted,
			NoEmailReopen = row.NoEmailReopen};
		return data;
	}

	public static IEnumerable<TicketStatusRecordData> FromSelect(this TargetedSelect<TicketStatusTableInfo> select)
	{
		return select.Records(select.Table.All).Select(record => record.FromRecord());
	}

}
}

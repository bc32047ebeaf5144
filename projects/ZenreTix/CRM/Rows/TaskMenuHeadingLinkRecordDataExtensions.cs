using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class TaskMenuHeadingLinkRecordDataExtensions {
	/// <summary>
	/// The sync version of this method is generated from it, so changes here carry over to
	/// FromSelect as well.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<TaskMenuHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<TaskMenuHeadingLinkTableInfo> select, CancellationToken cancellationToken = default) =>
		select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => FromRecord(record));

	/// <summary>
	/// Each column is cast by unboxing, so a null value or one of another type in the reader throws
	/// here instead of yielding a default.
	/// </summary>
	public static TaskMenuHeadingLinkRecordData FromRecord(this TargetedDataRecord<TaskMenuHeadingLinkTableInfo> record) {
		var tableInfo = record.Table;
		return new TaskMenuHeadingLinkRecordData {
			TaskMenuHeadingLinkId = (int)record.Reader[tableInfo.TaskMenuHeadingLinkId],
			TaskMenuId = (int)record.Reader[tableInfo.TaskMenuId],
			HeadingId = (int)record.Reader[tableInfo.HeadingId],
			Registered = (System.DateTime)record.Reader[tableInfo.Registered],
			RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
			Updated = (System.DateTime)record.Reader[tableInfo.Updated],
			UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
		};
	}

	/// <summary>
	/// Mutates the passed record: after the call its TaskMenuHeadingLinkId holds the key that is
	/// written, so callers can read back a key drawn from the sequence.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this TaskMenuHeadingLinkRecordData record, CancellationToken cancellationToken = default) {
		var ti = TablesInfo.GetTaskMenuHeadingLinkTableInfo();
		var ins = S.NewInsert();

		// If the caller has set a primary key before the Insert is realized 
		// that value is used instead a server generated unique identifier.
		// Generate a new value in the targeted sequence and use that value
		// as the primary key for the inserted row.

		record.TaskMenuHeadingLinkId = record.TaskMenuHeadingLinkId != default ? record.TaskMenuHeadingLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
		// The key must be settled before this line, since the parameter captures the final value.
		ins.FieldValuePairs.Add(ti.TaskMenuHeadingLinkId, S.Parameter(record.TaskMenuHeadingLinkId));
		ins.FieldValuePairs.Add(ti.TaskMenuId, S.Parameter(record.TaskMenuId));
		ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		// UpdatedCount alone is passed with overrideMock set, unlike the other columns.
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

		return ins;
	}

	/// <summary>
	/// Enumerates records twice, once to count missing keys and once to build inserts, so the
	/// source must yield the same items both times.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TaskMenuHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {

		var ti = TablesInfo.GetTaskMenuHeadingLinkTableInfo();

		// Make sure that all records that does not have a primary key are assigned one in one sequence call.
		// The sequence number is then assigned to all records lacking primary key in the enumerable.

		var nPk = records.Count(r => r.TaskMenuHeadingLinkId == 0);
		// One sequence call reserves a block of nPk keys; with none missing no call is made.
		// Example: three records without keys and a returned start of 100 receive 100, 101 and 102
		// in enumeration order.
		var pk = nPk > 0 ? await Sequence.GetNextAsync(ti, nPk, cancellationToken) : 0;

		// Inserts are yielded lazily, so keys are written back to records only as the caller
		// consumes the stream.
		foreach (var record in records) {

			// If the caller has set a primary key before the Insert is realized 
			// that value is used instead a server generated unique identifier.

			record.TaskMenuHeadingLinkId = record.TaskMenuHeadingLinkId != default ? record.TaskMenuHeadingLinkId : pk++;

			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.TaskMenuHeadingLinkId, S.Parameter(record.TaskMenuHeadingLinkId));
			ins.FieldValuePairs.Add(ti.TaskMenuId, S.Parameter(record.TaskMenuId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			yield return ins;
		}
	}

	public static TaskMenuHeadingLinkRecordData ToRecordData(this TaskMenuHeadingLinkRow row) =>
		new TaskMenuHeadingLinkRecordData {
			TaskMenuHeadingLinkId = row.TaskMenuHeadingLinkId,
			TaskMenuId = row.TaskMenuId,
			HeadingId = row.HeadingId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};

	public static IEnumerable<TaskMenuHeadingLinkRecordData> FromSelect(this TargetedSelect<TaskMenuHeadingLinkTableInfo> select) =>
		select.Records(select.Table.All)
			.Select(record => FromRecord(record));
}

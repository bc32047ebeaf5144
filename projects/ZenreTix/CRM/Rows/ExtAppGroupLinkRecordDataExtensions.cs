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

/// <summary>
/// Contains extension methods for interacting extapplinkgroup records.
/// </summary>
[ExcludeFromCodeCoverage]
public static class ExtAppGroupLinkRecordDataExtensions
{
	/// <summary>
	/// Converts a <see cref="TargetedSelect{ExtAppGroupLinkTableInfo}"/> to an <see cref="IAsyncEnumerable{T}"/> of <see cref="ExtAppGroupLinkRecordData"/>.
	/// </summary>
	/// <param name="select">The select to convert.</param>
	/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> to cancel the operation.</param>
	/// <returns>An <see cref="IAsyncEnumerable{T}"/> of <see cref="ExtAppGroupLinkRecordData"/>.</returns>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ExtAppGroupLinkRecordData> FromSelectAsync(
		this TargetedSelect<ExtAppGroupLinkTableInfo> select,
		CancellationToken cancellationToken = default)
	{
		// The select fetches every column of the table, because FromRecord reads all of them.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) => FromRecord(record));
	}

	/// <summary>
	/// Converts a <see cref="TargetedDataRecord{ExtAppGroupLinkTableInfo}"/> to <see cref="ExtAppGroupLinkRecordData"/>.
	/// </summary>
	/// <param name="record">The record to convert.</param>
	/// <returns>An <see cref="ExtAppGroupLinkRecordData"/> instance representing the record.</returns>
	public static ExtAppGroupLinkRecordData FromRecord(this TargetedDataRecord<ExtAppGroupLinkTableInfo> record)
	{
		var ti = record.Table;

		// Each column is cast directly from the reader's value. A database NULL in any column
		// makes the cast throw instead of producing a default.
		var rd = new ExtAppGroupLinkRecordData
		{
			ExtappgrouplinkId = (int)record.Reader[ti.ExtappgrouplinkId],
			ExtAppId = (int)record.Reader[ti.ExtAppId],
			GroupId = (int)record.Reader[ti.GroupId],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount],
		};

		return rd;
	}

	/// <summary>
	/// Converts an <see cref="ExtAppGroupLinkRecordData"/> to an <see cref="Insert"/> asynchronously.
	/// </summary>
	/// <param name="record">The record to convert.</param>
	/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> to cancel the operation.</param>
	/// <returns>An <see cref="Task{Insert}"/> representing the <see cref="Insert"/> instance.</returns>
	public static async Task<Insert> ToInsertAsync(
		this ExtAppGroupLinkRecordData record,
		CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetExtAppGroupLinkTableInfo();
		var ins = S.NewInsert();

		// A zero id means "not assigned yet". Here a single sequence number is fetched for this
		// record, and the id is stored back on the record before the insert is built.
		record.ExtappgrouplinkId = record.ExtappgrouplinkId != 0 ?
			record.ExtappgrouplinkId :
			await Sequence.GetNextAsync(ti, cancellationToken);

		ins.FieldValuePairs.Add(ti.ExtappgrouplinkId, S.Parameter(record.ExtappgrouplinkId));
		ins.FieldValuePairs.Add(ti.ExtAppId, S.Parameter(record.ExtAppId));
		ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		// Unlike the other columns, UpdatedCount passes an extra true flag to S.Parameter.
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

		return ins;
	}

	/// <summary>
	/// Converts a collection of <see cref="ExtAppGroupLinkRecordData"/> to an <see cref="Insert"/> collection asynchronously.
	/// </summary>
	/// <param name="records">The records the converts to insert statements.</param>
	/// <param name="cancellationToken">An optional <see cref="CancellationToken"/> to cancel the operation.</param>
	/// <returns>An <see cref="IAsyncEnumerable{T}"/> of <see cref="Insert"/> object.</returns>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(
		this IEnumerable<ExtAppGroupLinkRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// PERF: we get / reserve our sequence numbers for all records in one operation.
		var ti = TablesInfo.GetExtAppGroupLinkTableInfo();
		// Only records whose id is still 0 need a new id, so only those are counted. Records that
		// already carry an id keep it and consume no sequence numbers.
		var numReserved = records.Count((r) => r.ExtappgrouplinkId == 0);
		// All the needed ids are reserved in one call, and none are reserved when every record
		// already has an id. The ids are then handed out from nextSeqNo upward, so three records
		// with id 0 and a start of 500 get 500, 501 and 502.
		var nextSeqNo = numReserved > 0 ? await Sequence.GetNextAsync(ti, numReserved, cancellationToken) : 0;

		// The records are enumerated a second time here, after the count. A lazy sequence that
		// yields different items on each pass would get a different number of new ids than were
		// reserved.
		foreach (var record in records)
		{
			// The id is written back into the caller's record, so after enumeration the caller can
			// see which id each row was inserted with.
			record.ExtappgrouplinkId = record.ExtappgrouplinkId != 0 ?
				record.ExtappgrouplinkId :
				nextSeqNo++;

			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ExtappgrouplinkId, S.Parameter(record.ExtappgrouplinkId));
			ins.FieldValuePairs.Add(ti.ExtAppId, S.Parameter(record.ExtAppId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			yield return ins;
		}
	}

	/// <summary>
	/// Converts an <see cref="ExtAppGroupLinkRow"/> to an <see cref="ExtAppGroupLinkRecordData"/>.
	/// </summary>
	/// <param name="row">The row to convert.</param>
	/// <returns>An <see cref="ExtAppGroupLinkRecordData"/> instance represenring the row.</returns>
	public static ExtAppGroupLinkRecordData ToRecordData(this ExtAppGroupLinkRow row)
	{
		// This is a field-by-field copy. A column added to the row type must also be added here
		// and in FromRecord and the insert builders.
		var rd = new ExtAppGroupLinkRecordData
		{
			ExtappgrouplinkId = row.ExtappgrouplinkId,
			ExtAppId = row.ExtAppId,
			GroupId = row.GroupId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};

		return rd;
	}

	/// <summary>
	/// Converts a <see cref="TargetedSelect{ExtAppGroupLinkTableInfo}"/> to an <see cref="IEnumerable{T}"/> of <see cref="ExtAppGroupLinkRecordData"/>.
	/// </summary>
	/// <param name="select">The select that generates the records.</param>
	/// <returns>An <see cref="IEnumerable{T}"/> of <see cref="ExtAppGroupLinkRecordData"/></returns>
	public static IEnumerable<ExtAppGroupLinkRecordData> FromSelect(this TargetedSelect<ExtAppGroupLinkTableInfo> select)
	{
		// This is the synchronous counterpart of FromSelectAsync, with the same all-columns select
		// and mapping.
		return select.Records(select.Table.All).Select((record) => FromRecord(record));
	}
}

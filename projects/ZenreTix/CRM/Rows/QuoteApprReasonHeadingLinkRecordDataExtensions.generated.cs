/*
 * Converts between rows of the QuoteApprReasonHeadingLink table and
 * QuoteApprReasonHeadingLinkRecordData objects, in both directions. Reads go through
 * FromSelectAsync, which streams every column of a targeted select and maps each record with
 * FromRecord. Writes go through ToInsertAsync or ToInsertsAsync. These fill in missing ids from
 * Sequence and build one Insert per record, with one parameter per column. ToRecordData copies an
 * already loaded row into the same data shape.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class QuoteApprReasonHeadingLinkRecordDataExtensions
{
	/// <summary>
	/// The attribute asks the sync-method generator to emit a synchronous twin of this iterator, so
	/// both versions must stay equivalent.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async IAsyncEnumerable<QuoteApprReasonHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<QuoteApprReasonHeadingLinkTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute]CancellationToken cancellationToken = default)
	{
		// FromRecord reads every column, so the select must return all of them, which is why
		// Table.All is requested.
		await foreach (var record in select.RecordsAsync(returnArguments: select.Table.All, cancellationToken: cancellationToken))
		{
			yield return record.FromRecord();
		}
	}

	public static QuoteApprReasonHeadingLinkRecordData FromRecord(this TargetedDataRecord<QuoteApprReasonHeadingLinkTableInfo> record)
	{
		var t = record.Table;
		// Each column is cast straight to the record's property type, so the stored column types
		// must match these casts.
		return new QuoteApprReasonHeadingLinkRecordData
		{
			QuoteApprReasonHeadingLinkId = (int)record.Reader[t.QuoteApprReasonHeadingLinkId],
			QuoteapprreasonId = (int)record.Reader[t.QuoteapprreasonId],
			HeadingId = (int)record.Reader[t.HeadingId],
			Registered = (DateTime)record.Reader[t.Registered],
			RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[t.Updated],
			UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[t.UpdatedCount]
		};
	}

	public static async Task<Insert> ToInsertAsync(this QuoteApprReasonHeadingLinkRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetQuoteApprReasonHeadingLinkTableInfo();
		var ins = S.NewInsert();
		// An id of 0 means not yet assigned: one id is fetched from the sequence and written back
		// onto the record, so the caller can see the key that will be inserted.
		record.QuoteApprReasonHeadingLinkId = record.QuoteApprReasonHeadingLinkId != 0 ? record.QuoteApprReasonHeadingLinkId : await Sequence.GetNextAsync(ti, cancellationToken: cancellationToken);

		ins.FieldValuePairs.Add(ti.QuoteApprReasonHeadingLinkId, S.Parameter(record.QuoteApprReasonHeadingLinkId));
		ins.FieldValuePairs.Add(ti.QuoteapprreasonId, S.Parameter(record.QuoteapprreasonId));
		ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteApprReasonHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute]CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetQuoteApprReasonHeadingLinkTableInfo();

		// Counting records without an id lets the whole batch be reserved in one sequence call;
		// records is enumerated twice, so it must yield the same items both times.
		var missingIdCount = records.Count(r => r.QuoteApprReasonHeadingLinkId == 0);
		// The returned value is used as the first of missingIdCount consecutive ids. For ids {0,
		// 7, 0} and a returned 100, the records get 100, 7 and 101.
		var nextId = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;
		foreach (var record in records)
		{
			// Records that already carry an id keep it and consume nothing from the reserved
			// block.
			record.QuoteApprReasonHeadingLinkId = record.QuoteApprReasonHeadingLinkId != 0 ? record.QuoteApprReasonHeadingLinkId : nextId++;

			var ins = S.NewInsert();

			ins.FieldValuePairs.Add(ti.QuoteApprReasonHeadingLinkId, S.Parameter(record.QuoteApprReasonHeadingLinkId));
			ins.FieldValuePairs.Add(ti.QuoteapprreasonId, S.Parameter(record.QuoteapprreasonId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			// Inserts are produced lazily, but all ids were reserved before the first yield.
			yield return ins;
		}
	}

	/// <summary>
	/// Copies field by field, with no database access and no id assignment.
	/// </summary>
	public static QuoteApprReasonHeadingLinkRecordData ToRecordData(this QuoteApprReasonHeadingLinkRow row)
	{
		return new QuoteApprReasonHeadingLinkRecordData
		{
			QuoteApprReasonHeadingLinkId = row.QuoteApprReasonHeadingLinkId,
			QuoteapprreasonId = row.QuoteapprreasonId,
			HeadingId = row.HeadingId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount
		};
	}
}

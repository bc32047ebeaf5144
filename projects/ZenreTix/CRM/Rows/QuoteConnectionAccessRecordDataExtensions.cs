/*
 * Converts rows of the quote connection access table between database records,
 * QuoteConnectionAccessRecordData objects and Insert statements. Reading goes FromSelectAsync to
 * FromRecord, which takes each of the nine columns straight from the reader. Writing uses
 * ToInsertAsync for one record or ToInsertsAsync for many. Both give a record whose id is 0 a key
 * from Sequence, write that key back into the record before building the insert so the caller sees
 * the final id, and then add one field/parameter pair per column. ToRecordData copies an in-memory
 * row into the same data shape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class QuoteConnectionAccessRecordDataExtensions
{
	/// <summary>
	/// The attribute asks the sync-method generator to emit a synchronous counterpart of this
	/// method.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<QuoteConnectionAccessRecordData> FromSelectAsync(this TargetedSelect<QuoteConnectionAccessTableInfo> select,
		CancellationToken cancellationToken = default)
	{
		// Selects every column of the table, so FromRecord can find each field it reads.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}

	public static QuoteConnectionAccessRecordData FromRecord(this TargetedDataRecord<QuoteConnectionAccessTableInfo> record)
	{
		QuoteConnectionAccessTableInfo ti = record.Table;
		// Each value is cast straight from the reader, so a null or differently typed column makes
		// the cast throw instead of yielding a default.
		return new QuoteConnectionAccessRecordData
		{
			QuoteConnectionAccessId = (int)record.Reader[(FieldInfo)ti.QuoteConnectionAccessId],
			QuoteConnectionId = (int)record.Reader[(FieldInfo)ti.QuoteConnectionId],
			AssociateId = (int)record.Reader[(FieldInfo)ti.AssociateId],
			UserGroupId = (int)record.Reader[(FieldInfo)ti.UserGroupId],
			Registered = (DateTime)record.Reader[(FieldInfo)ti.Registered],
			RegisteredAssociateId = (int)record.Reader[(FieldInfo)ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[(FieldInfo)ti.Updated],
			UpdatedAssociateId = (int)record.Reader[(FieldInfo)ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[(FieldInfo)ti.UpdatedCount],
		};
	}

	public static async Task<Insert> ToInsertAsync(this QuoteConnectionAccessRecordData record,
		CancellationToken cancellationToken = default)
	{
		QuoteConnectionAccessTableInfo ti = TablesInfo.GetQuoteConnectionAccessTableInfo();
		Insert ins = ZenreTix.Data.S.NewInsert();

		// An id of 0 means no key yet and costs one sequence call; any nonzero id is kept as
		// given.
		record.QuoteConnectionAccessId = record.QuoteConnectionAccessId != 0
			? record.QuoteConnectionAccessId
			: await Sequence.GetNextAsync(ti, cancellationToken);

		ins.FieldValuePairs.Add(ti.QuoteConnectionAccessId, ZenreTix.Data.S.Parameter(record.QuoteConnectionAccessId));
		ins.FieldValuePairs.Add(ti.QuoteConnectionId, ZenreTix.Data.S.Parameter(record.QuoteConnectionId));
		ins.FieldValuePairs.Add(ti.AssociateId, ZenreTix.Data.S.Parameter(record.AssociateId));
		ins.FieldValuePairs.Add(ti.UserGroupId, ZenreTix.Data.S.Parameter(record.UserGroupId));
		ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
		return ins;
	}

	/// <summary>
	/// As an async iterator, nothing runs, not even key reservation, until the caller starts
	/// enumerating.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteConnectionAccessRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		QuoteConnectionAccessTableInfo ti = TablesInfo.GetQuoteConnectionAccessTableInfo();

		// The sequence is called once for all keyless records, not once per record; none keyless
		// means no call and firstKey stays 0.
		var nullKeys = records.Count(r => r.QuoteConnectionAccessId == 0);
		var firstKey = nullKeys > 0 ? await Sequence.GetNextAsync(ti, nullKeys, cancellationToken) : 0;

		foreach (var record in records)
		{
			// Reserved keys are handed out in enumeration order. For example, ids 0, 57, 0 with
			// firstKey 100 become 100, 57, 101. The records are enumerated twice, so the sequence
			// must yield the same records both times.
			record.QuoteConnectionAccessId = record.QuoteConnectionAccessId != 0
				? record.QuoteConnectionAccessId
				: firstKey++;

			Insert ins = ZenreTix.Data.S.NewInsert();

			ins.FieldValuePairs.Add(ti.QuoteConnectionAccessId, ZenreTix.Data.S.Parameter(record.QuoteConnectionAccessId));
			ins.FieldValuePairs.Add(ti.QuoteConnectionId, ZenreTix.Data.S.Parameter(record.QuoteConnectionId));
			ins.FieldValuePairs.Add(ti.AssociateId, ZenreTix.Data.S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.UserGroupId, ZenreTix.Data.S.Parameter(record.UserGroupId));
			ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
			yield return ins;
		}
	}

	/// <summary>
	/// Plain field copy; unlike the insert builders, this assigns no key.
	/// </summary>
	public static QuoteConnectionAccessRecordData ToRecordData(this QuoteConnectionAccessRow row)
	{
		return new QuoteConnectionAccessRecordData
		{
			QuoteConnectionAccessId = row.QuoteConnectionAccessId,
			QuoteConnectionId = row.QuoteConnectionId,
			AssociateId = row.AssociateId,
			UserGroupId = row.UserGroupId,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};
	}
}

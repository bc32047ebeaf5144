/*
 * Maps rows of the external-owner table to ExternalOwnerRecordData objects and turns such objects
 * back into Insert statements. Reads go through targeted selects whose records are converted one
 * by one by FromRecord. Writes fill a zero ExternalOwnerId from the table's sequence, either one
 * value per call or one reserved block for a whole batch. The row-to-data copy works without an
 * index.
 */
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
public static class ExternalOwnerRecordDataExtensions
{
	/// <summary>
	/// Selects every column because FromRecord reads each one. The conversion is lazy and runs as
	/// the caller iterates.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ExternalOwnerRecordData> FromSelectAsync(this TargetedSelect<ExternalOwnerTableInfo> select, CancellationToken cancellationToken = default) => 
		 select.RecordsAsync(cancellationToken, select.Table.All).Select((record) =>
		 {
			return FromRecord(record);
		 });

	/// <summary>
	/// Each column is cast directly to its property type, so a database null in any column raises
	/// an InvalidCastException rather than a default. Owner is read as a short and then cast to the
	/// enum.
	/// </summary>
	public static ExternalOwnerRecordData FromRecord(this TargetedDataRecord<ExternalOwnerTableInfo> record)
	{
		var ti = record.Table;
		
	
		return
			new()
			{
				ExternalOwnerId = (int)record.Reader[ti.ExternalOwnerId],
				Owner = (ExternalOwner)(short)record.Reader[ti.Owner],
				SourceKey = (string)record.Reader[ti.SourceKey],
				TargetTable = (short)record.Reader[ti.TargetTable],
				TargetRecord = (int)record.Reader[ti.TargetRecord],
				Checksum = (string)record.Reader[ti.Checksum],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
	}

	public static IEnumerable<ExternalOwnerRecordData> FromSelect(this TargetedSelect<ExternalOwnerTableInfo> select) => 
		 select.Records(select.Table.All).Select((record) =>
		 {
			return FromRecord(record);
		 });

	/// <summary>
	/// The passed record is changed: a zero ExternalOwnerId is replaced by the next sequence value
	/// before the insert is built, so the caller sees the assigned id afterwards.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this ExternalOwnerRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetExternalOwnerTableInfo();
		var insert = S.NewInsert();

		record.ExternalOwnerId = record.ExternalOwnerId != 0
			? record.ExternalOwnerId
			: await Sequence.GetNextAsync(ti, cancellationToken);

		insert.FieldValuePairs.Add(ti.ExternalOwnerId, S.Parameter(record.ExternalOwnerId));
		insert.FieldValuePairs.Add(ti.Owner, S.Parameter(record.Owner));
		insert.FieldValuePairs.Add(ti.SourceKey, S.Parameter(record.SourceKey));
		insert.FieldValuePairs.Add(ti.TargetTable, S.Parameter(record.TargetTable, true));
		insert.FieldValuePairs.Add(ti.TargetRecord, S.Parameter(record.TargetRecord));
		insert.FieldValuePairs.Add(ti.Checksum, S.Parameter(record.Checksum));
		insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return insert;
	}

	/// <summary>
	/// This will get sequence values for all records at once, which is much faster.
	/// Be careful with the size of the enumerable. Each yielded insert needs to be
	/// executed before the next one is yielded.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExternalOwnerRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// The sequence enumerable is walked twice, once here and once in the loop below, so it
		// must yield the same items in the same order both times.
		int seqCountNeeded = records.Count(r => r.ExternalOwnerId == 0);

		var ti = TablesInfo.GetExternalOwnerTableInfo();
		// When every record already has an id, no sequence call is made and seq stays unused.
		int seq = seqCountNeeded > 0
			? await Sequence.GetNextAsync(ti, seqCountNeeded, cancellationToken)
			: 0;

		foreach(ExternalOwnerRecordData record in records)
		{
			// The returned value is treated as the first of seqCountNeeded consecutive ids. For
			// ids [0, 42, 0] with 100 returned, the records get 100, 42 and 101.
			record.ExternalOwnerId = record.ExternalOwnerId != 0
				? record.ExternalOwnerId
				: seq++; // note that we use the sequence we got from the last await

			var insert = S.NewInsert();

			insert.FieldValuePairs.Add(ti.ExternalOwnerId, S.Parameter(record.ExternalOwnerId));
			insert.FieldValuePairs.Add(ti.Owner, S.Parameter(record.Owner));
			insert.FieldValuePairs.Add(ti.SourceKey, S.Parameter(record.SourceKey));
			insert.FieldValuePairs.Add(ti.TargetTable, S.Parameter(record.TargetTable, true));
			insert.FieldValuePairs.Add(ti.TargetRecord, S.Parameter(record.TargetRecord));
			insert.FieldValuePairs.Add(ti.Checksum, S.Parameter(record.Checksum));
			insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			yield return insert;
		}
	}

	// The ToRecordData on ExternalOwnerRow requires the row to have the idx. But we don't really need an idx
	// if we are going to iterate rows anyway.
	public static ExternalOwnerRecordData ToRecordData(this ExternalOwnerRow row) => 
		new()
		{
			ExternalOwnerId = row.ExternalOwnerId,
			Owner = row.Owner,
			SourceKey = row.SourceKey,
			TargetTable = row.TargetTable,
			TargetRecord = row.TargetRecord,
			Checksum = row.Checksum,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount
		};
}

/*
 * Maps StatusDef table rows between a plain field holder and the query layer: it reads selected
 * records into StatusDefRecordData objects, copies a StatusDefRow into one, and builds Insert
 * statements from one or many of them. Reading goes through FromRecord, which FromSelect and
 * FromSelectAsync apply to each record of a select over every column of the table. Writing goes
 * through ToInsertAsync or ToInsertsAsync, which draw a StatusDefId from the table's sequence when
 * it is zero and write that id back into the record before adding one parameter per column.
 */
using Zomp.SyncMethodGenerator;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Diagnostics;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Schema.QueryBuilding;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Expressions;
using ZenreTix.Util;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class StatusDefRecordData
{
	/// <summary>
	/// Zero means no id is assigned yet: both insert builders replace it with a sequence value and
	/// store that value back in this field.
	/// </summary>
	public int StatusDefId;
	public short IsVisual;
	public short NeedsUpdate;
	public short Rank;
	public short Deleted;
	public short OwnerTable;
	public short DirtyOnChange;
	public int DefaultTask;
	public DateTime LastGenerated = DateTime.MinValue;
	public uint NumMatches;
	public uint NumNeedUpdate;
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;
	public DateTime GenerationStart = DateTime.MinValue;
}

[ExcludeFromCodeCoverage]
public static class StatusDefRecordDataExtensions
{
	/// <summary>
	/// Passes Table.All so every column is in the result for FromRecord to read. The attribute has
	/// the sync-method generator produce a non-async counterpart.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<StatusDefRecordData> FromSelectAsync(this TargetedSelect<StatusDefTableInfo> select, CancellationToken cancellationToken = default) =>
		from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
		select record.FromRecord();

	public static StatusDefRecordData FromRecord(this TargetedDataRecord<StatusDefTableInfo> record) 
	{
		var ti = record.Table;
		// Each reader value is cast straight to the field's type, so a column whose stored value
		// has another type, or holds no value, fails here at run time instead of being converted.
		return new StatusDefRecordData
		{
			StatusDefId = (int)record.Reader[ti.StatusDefId],
			IsVisual = (short)record.Reader[ti.IsVisual],
			NeedsUpdate = (short)record.Reader[ti.NeedsUpdate],
			Rank = (short)record.Reader[ti.Rank],
			Deleted = (short)record.Reader[ti.Deleted],
			OwnerTable = (short)record.Reader[ti.OwnerTable],
			DirtyOnChange = (short)record.Reader[ti.DirtyOnChange],
			DefaultTask = (int)record.Reader[ti.DefaultTask],
			LastGenerated = (DateTime)record.Reader[ti.LastGenerated],
			NumMatches = (uint)record.Reader[ti.NumMatches],
			NumNeedUpdate = (uint)record.Reader[ti.NumNeedUpdate],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			GenerationStart = (DateTime)record.Reader[ti.GenerationStart],
		};
	}

	public static async Task<Insert> ToInsertAsync(this StatusDefRecordData record, CancellationToken cancellationToken = default)
	{
		// The same table info supplies the sequence for new ids and the column keys for every
		// field-value pair.
		var ti = TablesInfo.GetStatusDefTableInfo();

		var ins = NewInsert();
		// For example, a record with StatusDefId 0 gets the next sequence value, say 57, and 57 is
		// written back into the record so the caller knows the id this insert uses. A nonzero id
		// is kept, and no sequence value is drawn.
		record.StatusDefId = record.StatusDefId is not 0 ? record.StatusDefId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.StatusDefId, S.Parameter(record.StatusDefId));
		// Only the short columns pass allowNull: true; the int, uint and DateTime columns use the
		// plain Parameter call.
		ins.FieldValuePairs.Add(ti.IsVisual, S.Parameter(record.IsVisual, allowNull: true));
		ins.FieldValuePairs.Add(ti.NeedsUpdate, S.Parameter(record.NeedsUpdate, allowNull: true));
		ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, allowNull: true));
		ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, allowNull: true));
		ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, allowNull: true));
		ins.FieldValuePairs.Add(ti.DirtyOnChange, S.Parameter(record.DirtyOnChange, allowNull: true));
		ins.FieldValuePairs.Add(ti.DefaultTask, S.Parameter(record.DefaultTask));
		ins.FieldValuePairs.Add(ti.LastGenerated, S.Parameter(record.LastGenerated));
		ins.FieldValuePairs.Add(ti.NumMatches, S.Parameter(record.NumMatches));
		ins.FieldValuePairs.Add(ti.NumNeedUpdate, S.Parameter(record.NumNeedUpdate));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNull: true));
		ins.FieldValuePairs.Add(ti.GenerationStart, S.Parameter(record.GenerationStart));
		return ins;
	}

	/// <summary>
	/// Runs lazily: the sequence call and the id assignments happen only when the caller starts
	/// enumerating the result, not when this method is called.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(
		this IEnumerable<StatusDefRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetStatusDefTableInfo();

		// Counts the records that need an id so that one sequence call can reserve them all. The
		// records are enumerated here and again in the loop, so they must yield the same items in
		// the same order both times.
		var count = records.Count(r => r.StatusDefId == 0);
		// The loop treats the returned value as the first of count consecutive ids. With ids 0, 12
		// and 0, count is 2. If the sequence returns 40, the records get 40, 12 and 41. When count
		// is 0, no sequence call is made.
		var statusDefId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
		foreach (var record in records)
		{
			var ins = NewInsert();
			// The post-increment hands out the current value and then moves to the next one, so
			// each zero-id record gets a distinct id in order.
			record.StatusDefId = record.StatusDefId is not 0 ? record.StatusDefId : statusDefId++;
			ins.FieldValuePairs.Add(ti.StatusDefId, S.Parameter(record.StatusDefId));
			ins.FieldValuePairs.Add(ti.IsVisual, S.Parameter(record.IsVisual, allowNull: true));
			ins.FieldValuePairs.Add(ti.NeedsUpdate, S.Parameter(record.NeedsUpdate, allowNull: true));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, allowNull: true));
			ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, allowNull: true));
			ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, allowNull: true));
			ins.FieldValuePairs.Add(ti.DirtyOnChange, S.Parameter(record.DirtyOnChange, allowNull: true));
			ins.FieldValuePairs.Add(ti.DefaultTask, S.Parameter(record.DefaultTask));
			ins.FieldValuePairs.Add(ti.LastGenerated, S.Parameter(record.LastGenerated));
			ins.FieldValuePairs.Add(ti.NumMatches, S.Parameter(record.NumMatches));
			ins.FieldValuePairs.Add(ti.NumNeedUpdate, S.Parameter(record.NumNeedUpdate));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, allowNull: true));
			ins.FieldValuePairs.Add(ti.GenerationStart, S.Parameter(record.GenerationStart));
			yield return ins;
		}
	}

	/// <summary>
	/// Copies each field from the row unchanged. No id is allocated here, so a zero StatusDefId
	/// stays zero until an insert builder runs.
	/// </summary>
	public static StatusDefRecordData ToRecordData(this StatusDefRow row) => new()
	{
		StatusDefId = row.StatusDefId,
		IsVisual = row.IsVisual,
		NeedsUpdate = row.NeedsUpdate,
		Rank = row.Rank,
		Deleted = row.Deleted,
		OwnerTable = row.OwnerTable,
		DirtyOnChange = row.DirtyOnChange,
		DefaultTask = row.DefaultTask,
		LastGenerated = row.LastGenerated,
		NumMatches = row.NumMatches,
		NumNeedUpdate = row.NumNeedUpdate,
		Registered = row.Registered,
		RegisteredAssociateId = row.RegisteredAssociateId,
		Updated = row.Updated,
		UpdatedAssociateId = row.UpdatedAssociateId,
		UpdatedCount = row.UpdatedCount,
		GenerationStart = row.GenerationStart,
	};

	/// <summary>
	/// Blocking counterpart of FromSelectAsync: it selects every column the same way and maps each
	/// record with FromRecord.
	/// </summary>
	public static IEnumerable<StatusDefRecordData> FromSelect(this TargetedSelect<StatusDefTableInfo> select) =>
		from record in @select.Records(@select.Table.All)
		select record.FromRecord();
}

/*
 * Converts rows of the RefCounts table between three forms: database records from a targeted
 * select, RefCountsRecordData objects, and Insert statements, plus a copy from RefCountsRow.
 * Reading selects every column and casts each reader value to its property type. Writing assigns a
 * sequence-generated RefCountsId to any record whose id is 0 and writes that id back into the
 * record before the insert is built. The batch form reserves all the missing ids in a single
 * sequence call.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using static ZenreTix.Data.S;
using static ZenreTix.Data.TablesInfo;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class RefCountsRecordDataExtensions
{
	/// <summary>
	/// The attribute has the Zomp generator produce a synchronous counterpart; records are
	/// converted one by one as the async sequence is enumerated.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<RefCountsRecordData> FromSelectAsync(this TargetedSelect<Data.RefCountsTableInfo> select, CancellationToken cancellationToken = default)
    {
		return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) => record.FromRecord());
    }

	/// <summary>
	/// Each column is cast straight to its property type; Flags is read as short and then converted
	/// to RefcountFlags.
	/// </summary>
	public static RefCountsRecordData FromRecord(this TargetedDataRecord<Data.RefCountsTableInfo> record)
	{
		var ti = record.Table;
		return new()
		{
			RefCountsId = (int)record.Reader[ti.RefCountsId],
			FieldId = (int)record.Reader[ti.FieldId],
			RecordId = (int)record.Reader[ti.RecordId],
			CurrentValue = (int)record.Reader[ti.CurrentValue],
			TravelPrefix = (uint)record.Reader[ti.TravelPrefix],
			SatPrefix = (uint)record.Reader[ti.SatPrefix],
			Flags = (RefcountFlags)(short)record.Reader[ti.Flags],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount],
		};
	}

	/// <summary>
	/// Changes the caller's record: an id of 0 is replaced by the next sequence value, so
	/// afterwards the record carries the id the insert uses, and a nonzero id is kept as is.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this RefCountsRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = GetRefCountsTableInfo();
		var ins = NewInsert();

		record.RefCountsId = record.RefCountsId != 0 ? record.RefCountsId : 
			await Sequence.GetNextAsync(ti, cancellationToken);

		ins.FieldValuePairs.Add(ti.RefCountsId, Parameter(record.RefCountsId));
		ins.FieldValuePairs.Add(ti.FieldId, Parameter(record.FieldId));
		ins.FieldValuePairs.Add(ti.RecordId, Parameter(record.RecordId));
		ins.FieldValuePairs.Add(ti.CurrentValue, Parameter(record.CurrentValue));
		ins.FieldValuePairs.Add(ti.TravelPrefix, Parameter(record.TravelPrefix));
		ins.FieldValuePairs.Add(ti.SatPrefix, Parameter(record.SatPrefix));
		ins.FieldValuePairs.Add(ti.Flags, Parameter(record.Flags));
		ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));
		return ins;
	}

	/// <summary>
	/// Example: ids 0, 42, 0 give idCount 2 and one GetNextAsync(ti, 2) call; if it returns 100,
	/// the records get 100, 42 and 101, since the result is treated as the first of a consecutive
	/// block. When no id is 0, no sequence call is made. records is enumerated twice, by Count and
	/// by foreach, so it must yield the same items both times.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RefCountsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = GetRefCountsTableInfo();
		var idCount = records.Count(r => r.RefCountsId == 0);
		var newIds = idCount > 0 ? await Sequence.GetNextAsync(ti, idCount, cancellationToken) : 0;

		foreach (var record in records)
		{
			// newIds++ hands out the current value and then advances it for the next unset record.
			record.RefCountsId = record.RefCountsId != 0 ? record.RefCountsId : newIds++;

			var ins = NewInsert();

			ins.FieldValuePairs.Add(ti.RefCountsId, Parameter(record.RefCountsId));
			ins.FieldValuePairs.Add(ti.FieldId, Parameter(record.FieldId));
			ins.FieldValuePairs.Add(ti.RecordId, Parameter(record.RecordId));
			ins.FieldValuePairs.Add(ti.CurrentValue, Parameter(record.CurrentValue));
			ins.FieldValuePairs.Add(ti.TravelPrefix, Parameter(record.TravelPrefix));
			ins.FieldValuePairs.Add(ti.SatPrefix, Parameter(record.SatPrefix));
			ins.FieldValuePairs.Add(ti.Flags, Parameter(record.Flags));
			ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

			yield return ins;
		}
	}

	/// <summary>
	/// Copies every property, RefCountsId included, so a later ToInsertAsync keeps the row's id and
	/// only draws a new one when it is 0.
	/// </summary>
	public static RefCountsRecordData ToRecordData(this RefCountsRow row)
	{
		return new()
		{
			RefCountsId = row.RefCountsId,
			FieldId = row.FieldId,
			RecordId = row.RecordId,
			CurrentValue = row.CurrentValue,
			TravelPrefix = row.TravelPrefix,
			SatPrefix = row.SatPrefix,
			Flags = row.Flags,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};
	}
}

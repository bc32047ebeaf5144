/*
 * Converts rows of the area user assignment table between the reader of a targeted select, a row
 * object and the record data type, and builds Insert statements from record data. FromSelectAsync
 * and FromSelect request every column and pass each record to FromRecord. ToInsertAsync and
 * ToInsertsAsync first give any record with a zero AreauserassignmentId an id from Sequence and
 * write it back onto the record. They then add one parameter per column to a new Insert.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class AreaUserAssignmentRecordDataExtensions
	{
		/// <summary>
		/// The attribute asks the sync-method generator to emit a synchronous counterpart of this
		/// method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<AreaUserAssignmentRecordData> FromSelectAsync(
			this TargetedSelect<AreaUserAssignmentTableInfo> select,
			CancellationToken cancellationToken = default) =>
			select
				.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record =>
				{
					return record.FromRecord();
				});

		public static AreaUserAssignmentRecordData FromRecord(
			this TargetedDataRecord<AreaUserAssignmentTableInfo> record) =>
			new AreaUserAssignmentRecordData
			{
				AreauserassignmentId = (int)record.Reader[record.Table.AreauserassignmentId],
				AreaId = (int)record.Reader[record.Table.AreaId],
				AssociateId = (int)record.Reader[record.Table.AssociateId],
				Registered = (DateTime)record.Reader[record.Table.Registered],
				RegisteredAssociateId = (int)record.Reader[record.Table.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[record.Table.Updated],
				UpdatedAssociateId = (int)record.Reader[record.Table.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[record.Table.UpdatedCount],
			};

		public static async Task<Insert> ToInsertAsync(
			this AreaUserAssignmentRecordData record,
			CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetAreaUserAssignmentTableInfo();
			var ins = S.NewInsert();
			// A zero id means unassigned and draws one value from the sequence; a nonzero id is
			// kept. Either way the id used is stored in the record, so the caller sees it after
			// the call.
			record.AreauserassignmentId = record.AreauserassignmentId != 0
				? record.AreauserassignmentId
				: await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.AreauserassignmentId, S.Parameter(record.AreauserassignmentId));
			ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
			ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(
			this IEnumerable<AreaUserAssignmentRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetAreaUserAssignmentTableInfo();
			// The records are enumerated twice, once here and once in the loop below, so the
			// source must yield the same records both times for the count to match.
			var nullIdCount = records.Count(r => r.AreauserassignmentId == 0);
			// One sequence call reserves ids for every zero-id record, and the loop takes
			// consecutive values from the returned start. With ids 0, 7, 0 and a start of 100, the
			// records get 100, 7 and 101. With no zero ids there is no sequence call.
			var idSeed = nullIdCount > 0 ? await Sequence.GetNextAsync(ti, nullIdCount, cancellationToken) : 0;
			foreach (var record in records)
			{
				record.AreauserassignmentId = record.AreauserassignmentId != 0
					? record.AreauserassignmentId
					: idSeed++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.AreauserassignmentId, S.Parameter(record.AreauserassignmentId));
				ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
				ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				// The method is lazy: ids are written onto records only as each Insert is pulled,
				// so a caller that stops early leaves later records unchanged.
				yield return ins;
			}
		}

		/// <summary>
		/// Copies each column field from the row into a new record data object.
		/// </summary>
		public static AreaUserAssignmentRecordData ToRecordData(
			this AreaUserAssignmentRow row) =>
			new AreaUserAssignmentRecordData
			{
				AreauserassignmentId = row.AreauserassignmentId,
				AreaId = row.AreaId,
				AssociateId = row.AssociateId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};

		/// <summary>
		/// Synchronous path that reads the same columns through Records instead of RecordsAsync.
		/// </summary>
		public static IEnumerable<AreaUserAssignmentRecordData> FromSelect(
			this TargetedSelect<AreaUserAssignmentTableInfo> select) =>
			select
				.Records(select.Table.All)
				.Select(record =>
				{
					return record.FromRecord();
				});
	}
}

/*
 * Maps rows of the reject-reason-group-link table between select results, a plain data record and
 * SQL insert statements. On the read side, FromSelectAsync and FromSelect run a targeted select
 * and pass each returned record through FromRecord, which reads every column by the table info. On
 * the write side, ToInsertAsync and ToInsertsAsync give records whose id is zero a key from the
 * table's sequence and write it back into the record. They then build one Insert per record, with
 * every column as a parameter. ToRecordData copies a row object's fields into a new record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

#nullable enable

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class RejectReasonGroupLinkRecordDataExtensions
	{
		/// <summary>
		/// Get all rows from a SQL select
		/// </summary>
		/// <param name="select">The select to execute</param>
		/// <returns>An Enumeration over the rejectreasongrouplink-RejectReasonGroupLinkRecordData type</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<RejectReasonGroupLinkRecordData> FromSelectAsync(this TargetedSelect<RejectReasonGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
		{
			var ti = select.Table;
			// FromRecord reads every column, so the select asks for ti.All. The mapping is lazy
			// and runs only as the caller enumerates the async sequence.
			return select.RecordsAsync(cancellationToken, ti.All).Select(record => FromRecord(record));
		}

		/// <summary>
		/// Convert from TargetedDataRecord to RejectReasonGroupLinkRecordData
		/// </summary>
		/// <param name="record">The record to convert</param>
		/// <returns>A rejectreasongrouplink-RejectReasonGroupLinkRecordData object</returns>
		public static RejectReasonGroupLinkRecordData FromRecord(this TargetedDataRecord<RejectReasonGroupLinkTableInfo> record)
		{
			var ti = record.Table;
			// These are unboxing casts, so each column value must be boxed as exactly the target
			// type. For example, UpdatedCount must come back as a short, not an int. A DBNull or
			// any other type throws InvalidCastException.
			return new RejectReasonGroupLinkRecordData
			{
				RejectreasongrouplinkId = (int)record.Reader[ti.RejectreasongrouplinkId],
				RejectreasonId = (int)record.Reader[ti.RejectreasonId],
				GroupId = (int)record.Reader[ti.GroupId],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
		}

		/// <summary>
		/// Convert an rejectreasongrouplink-RejectReasonGroupLinkRecordData to an Insert statement
		/// </summary>
		/// <param name="record">The record to convert</param>
		/// <returns>An Insert statement to insert the record</returns>
		public static async Task<Insert> ToInsertAsync(this RejectReasonGroupLinkRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetRejectReasonGroupLinkTableInfo();
			var ins = S.NewInsert();
			// An id of zero means no key has been assigned yet. A new key is fetched and stored
			// back into the record, so the caller sees it afterwards. Nonzero ids are kept as
			// given.
			if ((record.RejectreasongrouplinkId == 0))
				record.RejectreasongrouplinkId = await ZenreTix.Data.Sequence.GetNextAsync(((TableInfo)ti), cancellationToken);
			ins.FieldValuePairs.Add(ti.RejectreasongrouplinkId, S.Parameter(record.RejectreasongrouplinkId));
			ins.FieldValuePairs.Add(ti.RejectreasonId, S.Parameter(record.RejectreasonId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RejectReasonGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetRejectReasonGroupLinkTableInfo();
			// Counts the records that need a key, so that one sequence call reserves all of them.
			// The records are enumerated twice, once here and once in the loop, so both passes
			// must see the same items.
			var idCount = records.Count(r => r.RejectreasongrouplinkId == 0);
			// With ids 0, 7, 0, idCount is 2. If the sequence returns 100, the loop assigns 100
			// and then 101, and the 7 is kept. When idCount is 0, the sequence is not called.
			var id = idCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(((TableInfo)ti), idCount, cancellationToken) : 0;
			foreach (var record in records)
			{
				// Ids are handed out only as the consumer pulls inserts. If enumeration stops
				// early, the remaining records keep id 0.
				if ((record.RejectreasongrouplinkId == 0))
					record.RejectreasongrouplinkId = id++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.RejectreasongrouplinkId, S.Parameter(record.RejectreasongrouplinkId));
				ins.FieldValuePairs.Add(ti.RejectreasonId, S.Parameter(record.RejectreasonId));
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
		/// Convert an RejectReasonGroupLinkRow to a RejectReasonGroupLinkRecordData
		/// </summary>
		/// <param name="row">The row to convert</param>
		/// <returns>A new database data record</returns>
		public static RejectReasonGroupLinkRecordData ToRecordData(this RejectReasonGroupLinkRow row)
		{
			// Copies the row field by field into a new record, so later changes to the row do not
			// reach this record.
			return new RejectReasonGroupLinkRecordData
			{
				RejectreasongrouplinkId = row.RejectreasongrouplinkId,
				RejectreasonId = row.RejectreasonId,
				GroupId = row.GroupId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}

		/// <summary>
		/// Get all rows from a SQL select
		/// </summary>
		/// <param name="select">The select to execute</param>
		/// <returns>An Enumeration over the rejectreasongrouplink-RejectReasonGroupLinkRecordData type</returns>
		public static IEnumerable<RejectReasonGroupLinkRecordData> FromSelect(this TargetedSelect<RejectReasonGroupLinkTableInfo> select)
		{
			var ti = select.Table;
			// Synchronous counterpart of FromSelectAsync, with the same all-columns select and the
			// same lazy per-record mapping.
			return select.Records(ti.All).Select(record => FromRecord(record));
		}
	}
}

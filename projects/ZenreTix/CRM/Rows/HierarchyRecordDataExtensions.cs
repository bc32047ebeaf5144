/*
 * Converts rows of the Hierarchy table between three shapes: records read by a TargetedSelect,
 * HierarchyRow objects and HierarchyRecordData. It also builds Insert statements from record data.
 * Reading is done by FromSelectAsync and FromSelect, which hand each fetched record to FromRecord.
 * Writing first gives any record whose HierarchyId is 0 an id from the table's sequence, then adds
 * every column as a parameter of one Insert per record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Sync;
using ZenreTix.Reflection;
using ZenreTix.Util;
using Microsoft.Extensions.Logging;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows {
	/// <summary> Extension methods for record data.</summary>
#pragma warning disable CS1591
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class HierarchyRecordDataExtensions {
		/// <summary>
		/// The CreateSyncVersion attribute asks the sync method generator to emit a blocking
		/// counterpart of this iterator.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async IAsyncEnumerable<HierarchyRecordData> FromSelectAsync (this TargetedSelect<CRM.Data.HierarchyTableInfo> select, CancellationToken cancellationToken = default) {
			// Requests every column (select.Table.All), because FromRecord reads all ten columns
			// by their table info.
			await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All)) {
				yield return record.FromRecord();
			}
		}
		/// <summary>
		/// Each column is cast straight to its field type, so a DBNull value or a column of a
		/// different type throws InvalidCastException and no record is returned.
		/// </summary>
		public static HierarchyRecordData FromRecord(this TargetedDataRecord<CRM.Data.HierarchyTableInfo> record) {
			var ti = record.Table;
			return new HierarchyRecordData {
				HierarchyId = (int)record.Reader[ti.HierarchyId],
				Domain = (int)record.Reader[ti.Domain],
				ParentId = (int)record.Reader[ti.ParentId],
				Name = (string)record.Reader[ti.Name],
				Fullname = (string)record.Reader[ti.Fullname],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
		}
		/// <summary>
		/// A HierarchyId of 0 counts as unassigned. Such a record takes the next sequence value,
		/// and that value is written back into the record so the caller learns the new id. A record
		/// that already has id 57 keeps 57 and leaves the sequence untouched.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this HierarchyRecordData record, CancellationToken cancellationToken = default) {
			var ti = TablesInfo.GetHierarchyTableInfo();
			var ins = S.NewInsert();
			record.HierarchyId = record.HierarchyId != 0? record.HierarchyId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken: cancellationToken);
			ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
			ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain));
			ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}
		/// <summary>
		/// Reserves ids for all unassigned records with a single sequence call instead of one call
		/// per record. The code treats the returned value as the first of count consecutive ids.
		/// Example: ids 0, 12, 0 give count 2. If the sequence returns 100, the first record gets
		/// 100, the second keeps 12 and the third gets 101. The records are enumerated twice, once
		/// by Count and once by the loop.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<HierarchyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
			var ti = TablesInfo.GetHierarchyTableInfo();
			var count = records.Count(r => r.HierarchyId == 0);
			// When no record needs an id the sequence is not called, and baseId stays 0 without
			// ever being used.
			var baseId = count > 0? await ZenreTix.Data.Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
			foreach (var record in records) {
				record.HierarchyId = record.HierarchyId != 0? record.HierarchyId : baseId++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.HierarchyId, S.Parameter(record.HierarchyId));
				ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain));
				ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}
		/// <summary>
		/// Copies the row's values field by field and does not touch the database.
		/// </summary>
		public static HierarchyRecordData ToRecordData(this HierarchyRow row)
		{
            return new HierarchyRecordData {
                HierarchyId = row.HierarchyId,
				Domain = row.Domain,
				ParentId = row.ParentId,
				Name = row.Name,
				Fullname = row.Fullname,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
		}
		/// <summary>
		/// Gives the same mapping as FromSelectAsync with blocking reads. Rows are produced lazily,
		/// one per fetched record.
		/// </summary>
		public static IEnumerable<HierarchyRecordData> FromSelect (this TargetedSelect<CRM.Data.HierarchyTableInfo> select) {
			foreach (var record in select.Records (select.Table.All)) {
				yield return record.FromRecord ();
			}
		}
	}
}

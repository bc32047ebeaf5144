/*
 * Converts legal base table data between database records, a plain data object and SQL insert
 * statements. Reading goes through FromSelect or FromSelectAsync, which request every column and
 * turn each record into data with FromRecord. Writing goes through ToInsertAsync for one record or
 * ToInsertsAsync for many; both give an id from the sequence to records whose id is 0, then build
 * one insert per record. ToRecordData copies a row object's fields into the same data type.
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

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class LegalBaseRecordDataExtensions
	{
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<LegalBaseRecordData> FromSelectAsync(this TargetedSelect<LegalBaseTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selecting Table.All makes every column available, which FromRecord needs because it
			// reads each field by column. The conversion runs lazily, one record at a time, as the
			// async sequence is enumerated.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}
		/// <summary>
		/// Each value is unboxed with a direct cast, so every column must be non-null and must come
		/// back as exactly the cast type: a short column returned as int, or a DBNull, throws
		/// InvalidCastException.
		/// </summary>
		public static LegalBaseRecordData FromRecord(this TargetedDataRecord<LegalBaseTableInfo> record)
		{
			var ti = record.Table;
			return new LegalBaseRecordData
			{
				LegalBaseId = (int)record.Reader[ti.LegalBaseId],
				Name = (string)record.Reader[ti.Name],
				Rank = (short)record.Reader[ti.Rank],
				Tooltip = (string)record.Reader[ti.Tooltip],
				Deleted = (short)record.Reader[ti.Deleted],
				Key = (string)record.Reader[ti.Key],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
		}
		public static async Task<Insert> ToInsertAsync(this LegalBaseRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetLegalBaseTableInfo();
			var ins = S.NewInsert();
			// An id of 0 means unassigned. The new sequence value is written back into the record
			// so the caller sees the id that was inserted.
			record.LegalBaseId = record.LegalBaseId != 0 ? record.LegalBaseId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.LegalBaseId, S.Parameter(record.LegalBaseId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
			ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LegalBaseRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetLegalBaseTableInfo();
			// Ids are reserved in one sequence call for all records with id 0 rather than one call
			// each. The records are enumerated twice, here and in the loop, so the sequence must
			// yield the same objects both times.
			var count = records.Count(r => r.LegalBaseId == 0);
			var next = count > 0
				? await Sequence.GetNextAsync(ti, count, cancellationToken)
				: 0;
			foreach (var record in records)
			{
				var ins = S.NewInsert();
				// Reserved ids are handed out as consecutive numbers from the returned start. For
				// example, ids 0, 5, 0 give a count of 2; if the sequence returns 40, the records
				// end up as 40, 5 and 41.
				record.LegalBaseId = record.LegalBaseId != 0 ? record.LegalBaseId : next++;
				ins.FieldValuePairs.Add(ti.LegalBaseId, S.Parameter(record.LegalBaseId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
				ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
				ins.FieldValuePairs.Add(ti.Key, S.Parameter(record.Key));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}
		/// <summary>
		/// Plain field-by-field copy with no database access or id assignment.
		/// </summary>
		public static LegalBaseRecordData ToRecordData(this LegalBaseRow row)
		{
			return new LegalBaseRecordData
			{
				LegalBaseId = row.LegalBaseId,
				Name = row.Name,
				Rank = row.Rank,
				Tooltip = row.Tooltip,
				Deleted = row.Deleted,
				Key = row.Key,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}
		/// <summary>
		/// Synchronous counterpart of FromSelectAsync, with the same all-column select and
		/// per-record conversion.
		/// </summary>
		public static IEnumerable<LegalBaseRecordData> FromSelect(this TargetedSelect<LegalBaseTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}

/*
 * Converts category family data between database reads, plain record objects, row objects and
 * insert statements. Reading goes from a select, through FromRecord for each record. Writing turns
 * each record into one Insert. Before that, any id of 0 is filled from the table's sequence and
 * written back onto the caller's record object. ToRecordData copies a row's values into a new
 * record.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[ExcludeFromCodeCoverage]
	public static partial class CategoryFamilyRecordDataExtensions
	{
		/// <summary>
		/// The attribute has a synchronous counterpart of this method generated, so changes here
		/// also shape that version.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<CategoryFamilyRecordData> FromSelectAsync(this TargetedSelect<CategoryFamilyTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selects every column of the table and maps records lazily, so nothing is read until
			// a consumer enumerates the sequence.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
		}

		/// <summary>
		/// Each column is unboxed with an exact cast. A DBNull value, or a column whose stored type
		/// differs (an int where short is expected), throws InvalidCastException instead of
		/// converting.
		/// </summary>
		public static CategoryFamilyRecordData FromRecord(this TargetedDataRecord<CategoryFamilyTableInfo> record)
		{
			CategoryFamilyTableInfo ti = record.Table;
			return new CategoryFamilyRecordData
			{
				CategoryFamilyId = (int)record.Reader[ti.CategoryFamilyId],
				Name = (string)record.Reader[ti.Name],
				Rank = (short)record.Reader[ti.Rank],
				Tooltip = (string)record.Reader[ti.Tooltip],
				Deleted = (short)record.Reader[ti.Deleted],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
		}

		public static async Task<Insert> ToInsertAsync(this CategoryFamilyRecordData record, CancellationToken cancellationToken = default)
		{
			CategoryFamilyTableInfo ti = TablesInfo.GetCategoryFamilyTableInfo();
			Insert ins = S.NewInsert();
			// An id of 0 means not yet assigned. One value is drawn from the sequence and stored
			// back on the record, so afterwards the caller's object carries the inserted id. Any
			// nonzero id is kept as is.
			record.CategoryFamilyId = record.CategoryFamilyId != 0
				? record.CategoryFamilyId
				: await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.CategoryFamilyId, S.Parameter(record.CategoryFamilyId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// As an iterator, this reserves no ids and changes no record until enumeration starts.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CategoryFamilyRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			CategoryFamilyTableInfo ti = TablesInfo.GetCategoryFamilyTableInfo();
			// The records sequence is enumerated twice, here and in the loop, so it must yield the
			// same objects in the same order both times for the reserved count to match the ids
			// handed out.
			int newCount = records.Count(r => r.CategoryFamilyId == 0);
			// Reserves all missing ids in one sequence call and treats the result as the first of
			// newCount consecutive values. No call is made when every record already has an id.
			int nextId = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
			foreach (CategoryFamilyRecordData record in records)
			{
				// Example: ids [0, 17, 0] give newCount 2. If the sequence returns 100, the
				// records become 100, 17, 101.
				record.CategoryFamilyId = record.CategoryFamilyId == 0 ? nextId++ : record.CategoryFamilyId;
				Insert ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.CategoryFamilyId, S.Parameter(record.CategoryFamilyId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
				ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}

		/// <summary>
		/// Copies each column value into a new record and leaves the row unchanged.
		/// </summary>
		public static CategoryFamilyRecordData ToRecordData(this CategoryFamilyRow row)
		{
			return new CategoryFamilyRecordData
			{
				CategoryFamilyId = row.CategoryFamilyId,
				Name = row.Name,
				Rank = row.Rank,
				Tooltip = row.Tooltip,
				Deleted = row.Deleted,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
		}
	}
}

/*
 * Converts product version data between reader records, ProductVersionRecordData objects,
 * ProductVersionRow objects and Insert statements for the product version table. Reading goes from
 * a TargetedSelect through RecordsAsync into FromRecord, one object per record. Writing goes the
 * other way: the insert builders give a record an ID from the table's sequence when its ID is 0,
 * then add one parameter for each column.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

#nullable enable

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class ProductVersionRecordDataExtensions
	{
		/// <summary>
		/// The attribute asks the sync method generator to emit a synchronous twin of this method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<ProductVersionRecordData> FromSelectAsync(this TargetedSelect<ProductVersionTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selects every column, so FromRecord can read all eleven fields, and converts each
			// record lazily as the caller enumerates.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Each column is cast straight to its field type, so the reader value must already be
		/// exactly that type or the cast throws.
		/// </summary>
		public static ProductVersionRecordData FromRecord(this TargetedDataRecord<ProductVersionTableInfo> record)
		{
			var ti = record.Table;
			var retVal = new ProductVersionRecordData
			{
				ProductVersionId = (int)record.Reader[ti.ProductVersionId],
				OwnerName = (string)record.Reader[ti.OwnerName],
				CodeName = (string)record.Reader[ti.CodeName],
				Version = (string)record.Reader[ti.Version],
				Comment = (string)record.Reader[ti.Comment],
				UpdatePath = (string)record.Reader[ti.UpdatePath],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
			return retVal;
		}

		public static async Task<Insert> ToInsertAsync(this ProductVersionRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetProductVersionTableInfo();
			var ins = S.NewInsert();
			// An ID of 0 means unassigned. The new sequence value is written back into the record,
			// so the caller sees the ID that was inserted.
			record.ProductVersionId = record.ProductVersionId != 0 ? record.ProductVersionId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.ProductVersionId, S.Parameter(record.ProductVersionId));
			ins.FieldValuePairs.Add(ti.OwnerName, S.Parameter(record.OwnerName));
			ins.FieldValuePairs.Add(ti.CodeName, S.Parameter(record.CodeName));
			ins.FieldValuePairs.Add(ti.Version, S.Parameter(record.Version));
			ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
			ins.FieldValuePairs.Add(ti.UpdatePath, S.Parameter(record.UpdatePath));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// The records are enumerated twice, once to count and once to build inserts, so the
		/// sequence must return the same objects both times.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProductVersionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetProductVersionTableInfo();
			// Reserves IDs for all unassigned records in one sequence call rather than one call
			// per record.
			var missingIDcount = records.Count(r => r.ProductVersionId == 0);
			// When no record needs an ID, the sequence is not called and nextFreeID stays unused.
			var nextFreeID = missingIDcount <= 0 ? 0 : await Sequence.GetNextAsync(ti, missingIDcount, cancellationToken);
			foreach (var record in records)
			{
				// Hands out consecutive values from the first reserved one. For IDs 0, 17, 0 with
				// a returned value of 100, the records become 100, 17 and 101.
				record.ProductVersionId = record.ProductVersionId != 0 ? record.ProductVersionId : nextFreeID++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.ProductVersionId, S.Parameter(record.ProductVersionId));
				ins.FieldValuePairs.Add(ti.OwnerName, S.Parameter(record.OwnerName));
				ins.FieldValuePairs.Add(ti.CodeName, S.Parameter(record.CodeName));
				ins.FieldValuePairs.Add(ti.Version, S.Parameter(record.Version));
				ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
				ins.FieldValuePairs.Add(ti.UpdatePath, S.Parameter(record.UpdatePath));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}

		/// <summary>
		/// Copies each field one to one, with no database access and no ID assignment.
		/// </summary>
		public static ProductVersionRecordData ToRecordData(this ProductVersionRow row)
		{
			var retVal = new ProductVersionRecordData
			{
				ProductVersionId = row.ProductVersionId,
				OwnerName = row.OwnerName,
				CodeName = row.CodeName,
				Version = row.Version,
				Comment = row.Comment,
				UpdatePath = row.UpdatePath,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
			return retVal;
		}
	}
}

/*
 * Converts sale-type-category/group link records to and from database access: FromSelectAsync
 * streams every row of a select through FromRecord, while ToInsertAsync and ToInsertsAsync build
 * parameterized Insert statements. Both insert builders give any record whose id is 0 a value from
 * the table's sequence and write it back into the record, so callers see the new id. ToRecordData
 * copies a row object into a record field by field.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class SaleTypeCatGroupLinkRecordDataExtensions
	{
		/// <summary>
		/// A synchronous counterpart of this method is generated from it by the sync-method
		/// generator.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<SaleTypeCatGroupLinkRecordData> FromSelectAsync(this TargetedSelect<SaleTypeCatGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selecting all table columns ensures each column FromRecord reads is present in the
			// reader.
			return
				select
					.RecordsAsync(cancellationToken, select.Table.All)
					.Select(record => record.FromRecord());
		}

		public static SaleTypeCatGroupLinkRecordData FromRecord(this TargetedDataRecord<SaleTypeCatGroupLinkTableInfo> record)
		{
			var ti = record.Table;

			// Each value is unboxed with a direct cast, so a DBNull or a differently typed column
			// throws InvalidCastException; UpdatedCount must come back as a short.
			return new SaleTypeCatGroupLinkRecordData()
			{
				SaleTypeCatGroupLinkId = (int)record.Reader[ti.SaleTypeCatGroupLinkId],
				SaleTypeCatId = (int)record.Reader[ti.SaleTypeCatId],
				GroupId = (int)record.Reader[ti.GroupId],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
		}

		public static async Task<Insert> ToInsertAsync(this SaleTypeCatGroupLinkRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSaleTypeCatGroupLinkTableInfo();
			var ins = S.NewInsert();
			// An id of 0 means unassigned: one sequence value is fetched and stored on the record
			// before it is used as a parameter.
			record.SaleTypeCatGroupLinkId = record.SaleTypeCatGroupLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SaleTypeCatGroupLinkId;
			ins.FieldValuePairs.Add(ti.SaleTypeCatGroupLinkId, S.Parameter(record.SaleTypeCatGroupLinkId));
			ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeCatGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSaleTypeCatGroupLinkTableInfo();

			// Records are enumerated twice, once here and once in the loop, so the sequence must
			// yield the same items both times. One sequence call reserves ids for every record
			// lacking one.
			var countRecordsWithNoId = records.Count(r => r.SaleTypeCatGroupLinkId == 0);
			var currentSeqId = countRecordsWithNoId > 0 ? await Sequence.GetNextAsync(ti, countRecordsWithNoId, cancellationToken) : 0;
			foreach (var record in records)
			{
				// Postfix increment hands out consecutive ids: with 3 zero-id records and a
				// returned 100, they get 100, 101, 102, and records with ids keep them.
				record.SaleTypeCatGroupLinkId = record.SaleTypeCatGroupLinkId == 0 ? currentSeqId++ : record.SaleTypeCatGroupLinkId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.SaleTypeCatGroupLinkId, S.Parameter(record.SaleTypeCatGroupLinkId));
				ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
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
		/// A plain field copy; unlike the insert builders, no sequence id is assigned here.
		/// </summary>
		public static SaleTypeCatGroupLinkRecordData ToRecordData(this SaleTypeCatGroupLinkRow row)
		{
			return new SaleTypeCatGroupLinkRecordData()
			{
				SaleTypeCatGroupLinkId = row.SaleTypeCatGroupLinkId,
				SaleTypeCatId = row.SaleTypeCatId,
				GroupId = row.GroupId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
		}
	}
}

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static class SubscriptionUnitHeadingLinkRecordDataExtensions
	{
		/// <summary>
		/// Result of a TargetedSelect on SubscriptionUnitHeadingLinkTableInfo is enumerated and mapped to instances of SubscriptionUnitHeadingLinkRecordData.
		/// </summary>
		/// <param name="select">A TargetedSelect statement created from SubscriptionUnitHeadingLinkTableInfo</param>
		/// <remark>Use with async select select.RecordsAsync().</remark>
		public static IAsyncEnumerable<SubscriptionUnitHeadingLinkRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.SubscriptionUnitHeadingLinkTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			// Selecting Table.All ensures that FromRecord finds every field it reads.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
		}

		/// <summary>
		/// Maps a single TargetedDataRecord from a query on SubscriptionUnitHeadingLinkTableInfo to an instance of SubscriptionUnitHeadingLinkRecordData.
		/// </summary>
		/// <param name="record">The TargetedDataRecord to be converted. TargetedDataRecord is a thin layer around a SoDataRecord. It adds type-safe access to the fields of a table and knowledge of whether a field was selected or not.</param>
		/// <remark>Use this function with eg. the Records or RecordsAsync functions of the select statement (SEL) object.</remark>
		public static SubscriptionUnitHeadingLinkRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.SubscriptionUnitHeadingLinkTableInfo> record)
		{
			var table = record.Table;
			// Every column is read with a direct cast. The select must therefore include all these
			// fields, which FromSelect and FromSelectAsync do by selecting Table.All. A field that
			// was not selected, or a null value, will make the cast fail.
			return new SubscriptionUnitHeadingLinkRecordData
			{
				SubscriptionUnitHeadingLinkId = (int)record.Reader[table.SubscriptionUnitHeadingLinkId],
				SubscriptionUnitId = (int)record.Reader[table.SubscriptionUnitId],
				HeadingId = (int)record.Reader[table.HeadingId],
				Registered = (DateTime)record.Reader[table.Registered],
				RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[table.Updated],
				UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[table.UpdatedCount],
			};
		}

		/// <summary>
		/// Creates an SQL INSERT command from an instance of SubscriptionUnitHeadingLinkRecordData.
		/// </summary>
		/// @param record The record to be inserted into SubscriptionUnitHeadingLink.
		/// <returns>An INSERT command which can be further modified and then executed asynchronously.</returns>
		/// <remark>If SubscriptionUnitHeadingLink table has an identity column, the SubscriptionUnitHeadingLinkId property of record is ignored. Set TrackInsertId on the returned INSERT command to true in order to have SubscriptionUnitHeadingLinkId assigned with the created id after execution.</remark>
		public static async global::System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this SubscriptionUnitHeadingLinkRecordData record, CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			var ti = global::ZenreTix.Data.TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo();
			var ins = S.NewInsert();
			// A non-zero id is kept as given. Zero means "not yet assigned" and takes the next
			// value from the table's sequence. The id is written back into the record, so the
			// caller sees the id that is inserted.
			record.SubscriptionUnitHeadingLinkId = record.SubscriptionUnitHeadingLinkId != 0 ? record.SubscriptionUnitHeadingLinkId : await global::ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.SubscriptionUnitHeadingLinkId, S.Parameter(record.SubscriptionUnitHeadingLinkId));
			ins.FieldValuePairs.Add(ti.SubscriptionUnitId, S.Parameter(record.SubscriptionUnitId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is passed with a second argument of true, unlike the other fields. Keep
			// that flag when this field list is changed.
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// Creates multiple SQL INSERT commands from multiple instances of SubscriptionUnitHeadingLinkRecordData.
		/// </summary>
		/// @param records The records to be inserted into SubscriptionUnitHeadingLink.
		/// <returns>Multiple INSERT commands which can be further modified and then executed.</returns>
		/// <remark>If SubscriptionUnitHeadingLink table has an identity column, the SubscriptionUnitHeadingLinkId property of a record in records is ignored. Set TrackInsertId on the returned INSERT commands to true in order to have SubscriptionUnitHeadingLinkId assigned with the created id after execution.</remark>
		public static async IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SubscriptionUnitHeadingLinkRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
		{
			var ti = global::ZenreTix.Data.TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo();
			// Need to get a sequence number for the records before proceeding with insert, so let us start the operation in one chunk:
			var missing = records.Count(r => r.SubscriptionUnitHeadingLinkId == 0);
			// Get first sequence number:
			var nextSeqNo = missing > 0 ? await Sequence.GetNextAsync(ti, missing, cancellationToken) : 0;
			// Inserts are yielded lazily. Ids are assigned to each record only as the caller pulls
			// the matching command, so stopping early leaves later records with id zero.
			foreach (var record in records)
			{
				// Records that already had an id keep it. Each zero id takes the next number of
				// the block reserved above. For example, with three zero ids and a first number of
				// 500, they get 500, 501 and 502 in enumeration order.
				record.SubscriptionUnitHeadingLinkId = record.SubscriptionUnitHeadingLinkId != 0 ? record.SubscriptionUnitHeadingLinkId : nextSeqNo++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.SubscriptionUnitHeadingLinkId, S.Parameter(record.SubscriptionUnitHeadingLinkId));
				ins.FieldValuePairs.Add(ti.SubscriptionUnitId, S.Parameter(record.SubscriptionUnitId));
				ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}

		/// <summary>
		/// Convert from SubscriptionUnitHeadingLinkRow
		/// </summary>
		public static SubscriptionUnitHeadingLinkRecordData ToRecordData(this SubscriptionUnitHeadingLinkRow row)
		{
			return new SubscriptionUnitHeadingLinkRecordData
			{
				SubscriptionUnitHeadingLinkId = row.SubscriptionUnitHeadingLinkId,
				SubscriptionUnitId = row.SubscriptionUnitId,
				HeadingId = row.HeadingId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}

		/// <summary>
		/// Result of a TargetedSelect on SubscriptionUnitHeadingLinkTableInfo is enumerated and mapped to instances of SubscriptionUnitHeadingLinkRecordData.
		/// </summary>
		/// <remark>Use this function with eg. the Records function of the select (SEL) statement.</remark>
		public static IEnumerable<SubscriptionUnitHeadingLinkRecordData> FromSelect(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.SubscriptionUnitHeadingLinkTableInfo> select)
		{
			// Selecting Table.All ensures that FromRecord finds every field it reads. Records are
			// mapped lazily as the result is enumerated.
			return select.Records(select.Table.All).Select(record => FromRecord(record));
		}
	}
}

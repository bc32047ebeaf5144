using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Globalization.Cultures;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows.Abstract;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {
	/// <summary>
	/// Extension methods for conversions between <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> and <see cref="ZenreTix.Data.SQL.TargetedDataRecord{TicketTypePriorityTableInfo}">TargetedDataRecord&lt;TicketTypePriorityTableInfo&gt;</see>
	/// </summary>
    [ExcludeFromCodeCoverage]
	public static partial class TicketTypePriorityRecordDataExtensions {
		/// <summary>
		/// Retrieves records from a SQL Server database asynchronously and converts them to a stream of <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instances.
		/// </summary>
		/// <param name="select">
		/// A <see cref="ZenreTix.Data.SQL.TargetedSelect{TicketTypePriorityTableInfo}">TargetedSelect&lt;TicketTypePriorityTableInfo&gt;</see> statement.
		/// </param>
		/// <param name="cancellationToken">
		/// A token that can be used to cancel an ongoing database operation.
		/// </param>
		/// <returns>
		/// An async stream of <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> created from the result of executing the select query.
		/// </returns>
		[CreateSyncVersion (OmitNullableDirective = true)]
		public static IAsyncEnumerable<TicketTypePriorityRecordData> FromSelectAsync (this TargetedSelect<Data.TicketTypePriorityTableInfo> select, CancellationToken cancellationToken = default) {
			// Every column of the table is selected, so each record carries all the fields
			// FromRecord reads.
			return
				from record in @select.RecordsAsync (cancellationToken, @select.Table.All)
				select record.FromRecord ();
		}

		/// <summary>
		/// Converts a given SQL Server database record to a <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instance.
		/// </summary>
		/// <param name="record">
		/// A <see cref="ZenreTix.Data.SQL.DataRecord">DataRecord</see>.
		/// </param>
		/// <returns>
		/// A <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instance created from a given SQL Server database record.
		/// </returns>
		public static TicketTypePriorityRecordData FromRecord (this TargetedDataRecord<Data.TicketTypePriorityTableInfo> record) {
			// Each column is cast straight to a non-nullable type, so a database null in any of
			// these fields makes the cast throw.
			var ti = record.Table;
			return new TicketTypePriorityRecordData {
				TicketTypePriorityId = (int)record.Reader [ti.TicketTypePriorityId],
				TicketTypeId = (int)record.Reader [ti.TicketTypeId],
				TicketPriorityId = (int)record.Reader [ti.TicketPriorityId],
				Registered = (DateTime)record.Reader [ti.Registered],
				RegisteredAssociateId = (int)record.Reader [ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader [ti.Updated],
				UpdatedAssociateId = (int)record.Reader [ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader [ti.UpdatedCount]
			};
		}

		/// <summary>
		/// Converts a <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instance to an <see cref="ZenreTix.Data.SQL.Insert">SQL Insert</see> query.
		/// </summary>
		/// <param name="record">
		/// A <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instance.
		/// </param>
		/// <param name="cancellationToken">
		/// A token that can be used to cancel an ongoing database operation.
		/// </param>
		/// <returns>
		/// A <see cref="ZenreTix.Data.SQL.Insert">SQL Insert</see> instance constructed from the <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instance.
		/// </returns>
		public static async Task<Insert> ToInsertAsync (this TicketTypePriorityRecordData record, CancellationToken cancellationToken = default) {
			var ti = TablesInfo.GetTicketTypePriorityTableInfo ();
			var ins = S.NewInsert ();
			// An id of zero means the record has none yet, so one value is drawn from the
			// sequence; a non-zero id is kept as given. The drawn id is written back to the
			// record, so the caller sees the id that was inserted.
			record.TicketTypePriorityId = record.TicketTypePriorityId != 0 ? record.TicketTypePriorityId : await ZenreTix.Data.Sequence.GetNextAsync (ti, cancellationToken);
			ins.FieldValuePairs.Add (ti.TicketTypePriorityId, S.Parameter (record.TicketTypePriorityId));
			ins.FieldValuePairs.Add (ti.TicketTypeId, S.Parameter (record.TicketTypeId));
			ins.FieldValuePairs.Add (ti.TicketPriorityId, S.Parameter (record.TicketPriorityId));
			ins.FieldValuePairs.Add (ti.Registered, S.Parameter (record.Registered));
			ins.FieldValuePairs.Add (ti.RegisteredAssociateId, S.Parameter (record.RegisteredAssociateId));
			ins.FieldValuePairs.Add (ti.Updated, S.Parameter (record.Updated));
			ins.FieldValuePairs.Add (ti.UpdatedAssociateId, S.Parameter (record.UpdatedAssociateId));
			// UpdatedCount is the only value passed with the extra true argument to S.Parameter,
			// unlike every other field.
			ins.FieldValuePairs.Add (ti.UpdatedCount, S.Parameter (record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// Converts a stream of <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instances to an async stream of <see cref="ZenreTix.Data.SQL.Insert">SQL Insert</see> queries.
		/// </summary>
		/// <param name="records">
		/// A stream of <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instances.
		/// </param>
		/// <returns>
		/// An async stream of <see cref="ZenreTix.Data.SQL.Insert">SQL Insert</see> instances constructed from the <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instances.
		/// </returns>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync (this IEnumerable<TicketTypePriorityRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default) {
			var ti = TablesInfo.GetTicketTypePriorityTableInfo ();
			// Counts records still at id zero so the sequence is called once for the whole batch
			// instead of once per record. The records are enumerated twice, here and in the loop,
			// so the source must yield the same items both times.
			var missingIds = records.Count (r => r.TicketTypePriorityId == 0);
			// The sequence is asked for a block of missingIds values, and nextId holds the first
			// of them; when no record lacks an id, the sequence is not touched and nextId is never
			// used.
			var nextId = missingIds > 0 ? await ZenreTix.Data.Sequence.GetNextAsync (ti, missingIds, cancellationToken) : 0;
			foreach (var record in records) {
				// Records with id zero take consecutive values from the block in enumeration
				// order. For example, with three such records and a block starting at 500, they
				// get 500, 501 and 502, while records that already have ids keep them.
				record.TicketTypePriorityId = record.TicketTypePriorityId != 0 ? record.TicketTypePriorityId : nextId++;
				var ins = S.NewInsert ();
				ins.FieldValuePairs.Add (ti.TicketTypePriorityId, S.Parameter (record.TicketTypePriorityId));
				ins.FieldValuePairs.Add (ti.TicketTypeId, S.Parameter (record.TicketTypeId));
				ins.FieldValuePairs.Add (ti.TicketPriorityId, S.Parameter (record.TicketPriorityId));
				ins.FieldValuePairs.Add (ti.Registered, S.Parameter (record.Registered));
				ins.FieldValuePairs.Add (ti.RegisteredAssociateId, S.Parameter (record.RegisteredAssociateId));
				ins.FieldValuePairs.Add (ti.Updated, S.Parameter (record.Updated));
				ins.FieldValuePairs.Add (ti.UpdatedAssociateId, S.Parameter (record.UpdatedAssociateId));
				ins.FieldValuePairs.Add (ti.UpdatedCount, S.Parameter (record.UpdatedCount, true));
				// Inserts are yielded lazily; ids are assigned as each one is produced, so records
				// not yet reached still have zero ids.
				yield return ins;
			}
		}

		/// <summary>
		/// Converts a <see cref="TicketTypePriorityRow">TicketTypePriorityRow</see> (<see cref="TableRow">TableRow</see>) instance to a new <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instance.
		/// </summary>
		/// <param name="row">
		/// A <see cref="TicketTypePriorityRow">TicketTypePriorityRow</see> instance.
		/// </param>
		/// <returns>
		/// A new <see cref="TicketTypePriorityRecordData">TicketTypePriorityRecordData</see> instance created from the <see cref="TicketTypePriorityRow">TicketTypePriorityRow</see>.
		/// </returns>
		public static TicketTypePriorityRecordData ToRecordData (this TicketTypePriorityRow row) {
			// The new record copies every field from the row, including its id, so ToInsertAsync
			// keeps that id unless it is zero.
			return new TicketTypePriorityRecordData {
				TicketTypePriorityId = row.TicketTypePriorityId,
				TicketTypeId = row.TicketTypeId,
				TicketPriorityId = row.TicketPriorityId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
		}
	}
}

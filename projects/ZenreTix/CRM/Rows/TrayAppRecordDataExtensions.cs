using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Extension methods for <see cref="TrayAppRecordData"></see>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class TrayAppRecordDataExtensions
	{
		// FromSelect(Async) can be constructed using the respective method in TrayAppTableInfo, but using this way saves TrayAppTableInfo from referencing QuadaDor. 
		
		/// <summary>
		/// Returns TrayAppRecordData of the TrayAppRecords supplied by the given SELECT.
		/// </summary>
		/// <param name="select">The SELECT providing access to the TrayAppRecords.</param>
		/// <returns>A TrayAppRecordData.</returns>
		/// <remarks>A TrayAppRecordData is a snapshot of the values in a particular (TrayApp) record, 
		///     returned by any SELECT that enumerates any field for this table. 
		///     The TrayAppRow classes are a more powerful and easier-to-use data access layer. 
		///     Use this for Contacts that are simple and available immediately from a SELECT. Typically for reporting purposes. Note that all auto-generated TXT and DATE representations of numbers will not be available in getters.</remarks>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<TrayAppRecordData> FromSelectAsync(this TargetedSelect<TrayAppTableInfo> select, CancellationToken cancellationToken = default) => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

		/// <summary>
		/// Converts a single record into a record.
		/// </summary>
		/// <param name="record">The record to convert.</param>
		/// <returns>The converted record.</returns>
		public static TrayAppRecordData FromRecord(this TargetedDataRecord<TrayAppTableInfo> record)
		{
			// Each field is read by its column in the reader and cast directly, so a column that
			// is absent from the SELECT or a database NULL makes the cast throw rather than yield
			// a default.
			TrayAppTableInfo ti = record.Table;
			// The result is a detached snapshot: nothing in it tracks later changes to the record
			// or the row it came from.
			return new TrayAppRecordData
			{
				TrayAppId = (int)record.Reader[ti.TrayAppId],
				AssociateId = (int)record.Reader[ti.AssociateId],
				PageGenerated = (DateTime)record.Reader[ti.PageGenerated],
				PresenceDetected = (DateTime)record.Reader[ti.PresenceDetected],
				Guid = (string)record.Reader[ti.Guid],
				Lcid = (int)record.Reader[ti.Lcid],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
		}
		
		/// <summary>
		/// Creates an INSERT statement from the this record.
		/// </summary>
		/// <param name="record">The row to serialize into an insert.</param>
		/// <param name="cancellationToken">A token to cancel the asynchronous operation.</param>
		/// <returns>An insert statement.</returns>
		public static async Task<Insert> ToInsertAsync(this TrayAppRecordData @record, CancellationToken cancellationToken = default)
		{
			// The table info comes from TablesInfo rather than from a select, because there is no
			// select to take it from when building an INSERT.
			TrayAppTableInfo ti = TablesInfo.GetTrayAppTableInfo();
			Insert ins = S.NewInsert();
			// An id of zero means "not yet assigned", so one id is drawn from the sequence and
			// written back onto the record; a nonzero id is kept, and calling this twice on the
			// same record reuses the id it was given the first time.
			record.TrayAppId = @record.TrayAppId != 0 ? @record.TrayAppId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.TrayAppId, S.Parameter(@record.TrayAppId));
			ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(@record.AssociateId));
			ins.FieldValuePairs.Add(ti.PageGenerated, S.Parameter(@record.PageGenerated));
			ins.FieldValuePairs.Add(ti.PresenceDetected, S.Parameter(@record.PresenceDetected));
			ins.FieldValuePairs.Add(ti.Guid, S.Parameter(@record.Guid));
			ins.FieldValuePairs.Add(ti.Lcid, S.Parameter(@record.Lcid));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
			// UpdatedCount is the only value passed with the extra true flag, and it must stay in
			// step with the same field in ToInsertsAsync.
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// Creates an INSERT statement from the this record.
		/// </summary>
		/// <param name="records">The records to serialize into an insert.</param>
		/// <param name="cancellationToken">A token to cancel the asynchronous operation.</param>
		/// <returns>An insert statement.</returns>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TrayAppRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
		{
			// The table info is fetched once and shared by every insert this enumeration yields.
			TrayAppTableInfo ti = TablesInfo.GetTrayAppTableInfo();
			// Only records that still have an id of zero are counted, so a block of exactly that
			// many ids is reserved in one sequence call instead of one call per record.
			var newRecords = records.Count(r => r.TrayAppId == 0);
			// With no new records the sequence is not called at all, and nextId stays at zero and
			// is never used.
			int nextId = newRecords > 0 ? (await Sequence.GetNextAsync(ti, newRecords, cancellationToken)) : 0;

			// The records are enumerated a second time here, so the sequence must yield the same
			// records in the same order as the Count above, or the reserved block will not match
			// the ids handed out.
			foreach (TrayAppRecordData record in records)
			{
				// New ids are taken in order from the reserved block; for example, if the block
				// starts at 40 and three records have id zero, they get 40, 41 and 42, while
				// records with ids already set keep them.
				record.TrayAppId = record.TrayAppId != 0 ? record.TrayAppId : nextId++;
				Insert ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.TrayAppId, S.Parameter(record.TrayAppId));
				ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.PageGenerated, S.Parameter(record.PageGenerated));
				ins.FieldValuePairs.Add(ti.PresenceDetected, S.Parameter(record.PresenceDetected));
				ins.FieldValuePairs.Add(ti.Guid, S.Parameter(record.Guid));
				ins.FieldValuePairs.Add(ti.Lcid, S.Parameter(record.Lcid));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				// Because this is an async iterator, ids are only drawn and written back onto
				// records as the caller enumerates, so a partly enumerated sequence leaves later
				// records at zero.
				yield return ins;
			}
		}

		/// <summary>
		/// Converts a row into a record.
		/// </summary>
		/// <param name="row">The row to convert.</param>
		/// <returns>The converted record.</returns>
		public static TrayAppRecordData ToRecordData(this TrayAppRow row)
		{
			// This copies the row's current values, so later edits to the row do not reach the
			// returned record.
			return new TrayAppRecordData
			{
				TrayAppId = row.TrayAppId,
				AssociateId = row.AssociateId,
				PageGenerated = row.PageGenerated,
				PresenceDetected = row.PresenceDetected,
				Guid = row.Guid,
				Lcid = row.Lcid,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
		}
		
		/// <summary>
		/// Returns TrayAppRecordData of the TrayAppRecords supplied by the given SELECT.
		/// </summary>
		/// <param name="select">The SELECT providing access to the TrayAppRecords.</param>
		/// <returns>A TrayAppRecordData.</returns>
		/// <remarks>A TrayAppRecordData is a snapshot of the values in a particular (TrayApp) record, 
		///     returned by any SELECT that enumerates any field for this table. 
		///     The TrayAppRow classes are a more powerful and easier-to-use data access layer. 
		///     Use this for Contacts that are simple and available immediately from a SELECT. Typically for reporting purposes. Note that all auto-generated TXT and DATE representations of numbers will not be available in getters.</remarks>
		public static IEnumerable<TrayAppRecordData> FromSelect(this TargetedSelect<TrayAppTableInfo> select) => select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}

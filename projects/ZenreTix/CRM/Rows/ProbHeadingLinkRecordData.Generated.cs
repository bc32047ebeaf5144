/*
 * Maps ProbHeadingLink table rows between three shapes: reader records, ProbHeadingLinkRecordData
 * objects and SQL Insert statements. Reading goes through FromSelect or FromSelectAsync, which
 * request every column of the table and pass each record to FromRecord. Writing goes through
 * ToInsertAsync for one record or ToInsertsAsync for many. Both fill a ProbheadinglinkId of 0 from
 * the table's sequence and write it back into the record, so the caller's objects end up holding
 * the ids that were inserted. ToRecordData copies a ProbHeadingLinkRow field by field.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Provides static utility methods for ProbHeadingLinkRecordData.
	/// </summary>
	[ExcludeFromCodeCoverage] // Most if not all coverage here comes from ApplicationTests or other projects.
	public static class ProbHeadingLinkRecordDataExtensions
	{
		/// <summary>
		/// Converts a Select with ProbHeadingLinkTableInfo table into an async enum with ProbHeadingLinkRecordData objects.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<ProbHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<ProbHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Requesting select.Table.All makes every column FromRecord reads available, and each
			// record is converted only as the caller enumerates.
			return System.Linq.AsyncEnumerable.Select(select.RecordsAsync(cancellationToken, select.Table.All), delegate(TargetedDataRecord<ProbHeadingLinkTableInfo> record) { return FromRecord(record); });
		}
		/// <summary>
		/// Converts a TargetedDataRecord(ProbHeadingLinkTableInfo) into an instance of ProbHeadingLinkRecordData.
		/// </summary>
		public static ProbHeadingLinkRecordData FromRecord(this TargetedDataRecord<ProbHeadingLinkTableInfo> record)
		{
			ProbHeadingLinkTableInfo info = record.Table;
			// Each field is an unboxing cast, so a DBNull or a column of another type throws
			// InvalidCastException; UpdatedCount must arrive as Int16, not int.
			return new ProbHeadingLinkRecordData()
			{
				ProbheadinglinkId = (int) record.Reader[info.ProbheadinglinkId],
				ProbId = (int) record.Reader[info.ProbId],
				HeadingId = (int) record.Reader[info.HeadingId],
				Registered = (DateTime) record.Reader[info.Registered],
				RegisteredAssociateId = (int) record.Reader[info.RegisteredAssociateId],
				Updated = (DateTime) record.Reader[info.Updated],
				UpdatedAssociateId = (int) record.Reader[info.UpdatedAssociateId],
				UpdatedCount = (Int16) record.Reader[info.UpdatedCount]
			};	
		}
		
	
		/// <summary>
		/// Converts an instance of DataContracts.ProbHeadingLink into an Insert object into ProbHeadingLink.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this ProbHeadingLinkRecordData record, CancellationToken cancellationToken=default)
		{
			ProbHeadingLinkTableInfo info = TablesInfo.GetProbHeadingLinkTableInfo();
			Insert insert = S.NewInsert();

			// An id of 0 means not yet assigned, so one sequence value is fetched and stored on
			// the caller's record; any non-zero id, for example 42, is kept and inserted as given.
			record.ProbheadinglinkId = record.ProbheadinglinkId is 0 ? await Sequence.GetNextAsync(info, cancellationToken) : record.ProbheadinglinkId;

		insert.FieldValuePairs.Add(info.ProbheadinglinkId, S.Parameter(record.ProbheadinglinkId));
		insert.FieldValuePairs.Add(info.ProbId, S.Parameter(record.ProbId));
		insert.FieldValuePairs.Add(info.HeadingId, S.Parameter(record.HeadingId));
		insert.FieldValuePairs.Add(info.Registered, S.Parameter(record.Registered));
		insert.FieldValuePairs.Add(info.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		insert.FieldValuePairs.Add(info.Updated, S.Parameter(record.Updated));
		insert.FieldValuePairs.Add(info.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		insert.FieldValuePairs.Add(info.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return insert;
		}

		/// <summary>
		/// Converts an IEnumerable of ProbHeadingLinkRecordData into IEnumerable of ZenreTix.Data.SQL.Insert instances.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProbHeadingLinkRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken=default)
		{
			ProbHeadingLinkTableInfo info = TablesInfo.GetProbHeadingLinkTableInfo();

			// Counting the missing ids first lets one sequence call reserve a block for all of
			// them; records is therefore enumerated twice, so a lazy source must yield the same
			// items both times.
			int needed = records.Count(r => r.ProbheadinglinkId is 0);

			// With no missing ids the sequence is never called and nextValue stays 0 unused.
			int nextValue = needed > 0
				? await Sequence.GetNextAsync(info, needed, cancellationToken)
				: 0;

			foreach (ProbHeadingLinkRecordData record in records)
			{
				// The code treats the returned value as the first of a run of consecutive ids:
				// records with ids 0, 17, 0 and a returned value of 100 become 100, 17, 101.
				record.ProbheadinglinkId = record.ProbheadinglinkId is 0 ? nextValue++ : record.ProbheadinglinkId;

				Insert insert = S.NewInsert();

				insert.FieldValuePairs.Add(info.ProbheadinglinkId, S.Parameter(record.ProbheadinglinkId));
				insert.FieldValuePairs.Add(info.ProbId, S.Parameter(record.ProbId));
				insert.FieldValuePairs.Add(info.HeadingId, S.Parameter(record.HeadingId));
				insert.FieldValuePairs.Add(info.Registered, S.Parameter(record.Registered));
				insert.FieldValuePairs.Add(info.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				insert.FieldValuePairs.Add(info.Updated, S.Parameter(record.Updated));
				insert.FieldValuePairs.Add(info.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				insert.FieldValuePairs.Add(info.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				// Insert objects are produced one at a time as the consumer enumerates, but the
				// whole id block is reserved at the first step, so records that are never reached
				// keep id 0.
				yield return insert;
			}
		}

		/// <summary>
		/// Converts a ProbHeadingLinkRow into a ProbHeadingLinkRecordData instance.
		/// </summary>
		public static ProbHeadingLinkRecordData ToRecordData(this ProbHeadingLinkRow row)
		{
			// Only copies fields and touches neither the sequence nor the database, so an id of 0
			// stays 0 here.
			return new ProbHeadingLinkRecordData() {
				ProbheadinglinkId = row.ProbheadinglinkId,
				ProbId = row.ProbId,
				HeadingId = row.HeadingId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};	
		}
		/// <summary>
		/// Converts a Select with ProbHeadingLinkTableInfo table into an IEnumerable of ProbHeadingLinkRecordData instances.
		/// </summary>
		public static IEnumerable<ProbHeadingLinkRecordData> FromSelect(this TargetedSelect<ProbHeadingLinkTableInfo> select)
		{
			// Synchronous counterpart of FromSelectAsync, equally lazy: the rows are read only
			// when the result is enumerated.
			return select.Records(select.Table.All).Select(record => FromRecord(record));
		}
	}
}

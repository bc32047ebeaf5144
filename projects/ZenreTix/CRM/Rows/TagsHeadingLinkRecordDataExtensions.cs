/*
 * Converts tag-heading link data between SQL and objects: it reads selected rows into record data
 * objects, builds parameterized inserts from record data, and copies in-memory row objects into
 * record data. FromSelectAsync selects every column of the table and maps each result row through
 * FromRecord. Both insert builders give any record whose id is 0 a value from the table's sequence
 * and write it back onto the record, so callers see the stored key after building.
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
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class TagsHeadingLinkRecordDataExtensions
	{
		/// <summary>
		/// The attribute asks the sync method generator to produce a synchronous counterpart of
		/// this method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async IAsyncEnumerable<TagsHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<TagsHeadingLinkTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			// Selecting all columns ensures every field FromRecord reads is present in the result.
			await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
			{
				yield return record.FromRecord();
			}
		}

		/// <summary>
		/// Each field is unboxed directly from the reader, so a database null or a value of another
		/// type throws; for example UpdatedCount must arrive as a short.
		/// </summary>
		public static TagsHeadingLinkRecordData FromRecord(this TargetedDataRecord<TagsHeadingLinkTableInfo> record)
		{
			var tableInfo = record.Table;
			return new TagsHeadingLinkRecordData
			{
				TagsHeadingLinkId = (int)record.Reader[tableInfo.TagsHeadingLinkId],
				TagsId = (int)record.Reader[tableInfo.TagsId],
				HeadingId = (int)record.Reader[tableInfo.HeadingId],
				Registered = (DateTime)record.Reader[tableInfo.Registered],
				RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[tableInfo.Updated],
				UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
			};
		}

		public static async Task<Insert> ToInsertAsync(this TagsHeadingLinkRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTagsHeadingLinkTableInfo();
			var ins = S.NewInsert();

			// An id of 0 means unassigned and costs one sequence call; a nonzero id is kept as
			// given.
			record.TagsHeadingLinkId = record.TagsHeadingLinkId == 0
				? await Sequence.GetNextAsync(ti, cancellationToken)
				: record.TagsHeadingLinkId;

			ins.FieldValuePairs.Add(ti.TagsHeadingLinkId, S.Parameter(record.TagsHeadingLinkId));
			ins.FieldValuePairs.Add(ti.TagsId, S.Parameter(record.TagsId));
			ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TagsHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTagsHeadingLinkTableInfo();
			// Counting the records that need ids lets one sequence call reserve them all; with 3
			// such records and a returned value of 100, nextVal++ hands out 100, 101 and 102 in
			// enumeration order. The source is enumerated twice, here and in the loop, so it must
			// yield the same records both times.
			var count = records.Count(r => r.TagsHeadingLinkId == 0);
			// When no record needs an id, the sequence is never called.
			var nextVal = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
			Insert? ins = null;

			foreach (var record in records)
			{
				record.TagsHeadingLinkId = record.TagsHeadingLinkId == 0
					? nextVal++
					: record.TagsHeadingLinkId;

				// A new insert is built and yielded per record, so ids are assigned only as the
				// caller enumerates.
				ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.TagsHeadingLinkId, S.Parameter(record.TagsHeadingLinkId));
				ins.FieldValuePairs.Add(ti.TagsId, S.Parameter(record.TagsId));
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
		/// Copies fields as they are, without assigning an id.
		/// </summary>
		public static TagsHeadingLinkRecordData ToRecordData(this TagsHeadingLinkRow row)
		{
			return new TagsHeadingLinkRecordData
			{
				TagsHeadingLinkId = row.TagsHeadingLinkId,
				TagsId = row.TagsId,
				HeadingId = row.HeadingId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}
	}
}

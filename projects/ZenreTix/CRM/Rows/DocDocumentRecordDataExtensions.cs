/*
 * Maps DocDocument data between database reads, insert statements, row objects and the
 * DocDocumentRecordData carrier. Reads go through FromSelectAsync, which selects every column and
 * hands each record to FromRecord. Writes go through ToInsertAsync or ToInsertsAsync, which fill
 * in a sequence id where DocDocumentId is 0 and store it on the record before building the
 * parameterized Insert. ToRecordData copies a loaded row into the same carrier.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class DocDocumentRecordDataExtensions
	{
		/// <summary>
		/// The attribute has Zomp.SyncMethodGenerator emit a synchronous twin of this method; each
		/// record is mapped to the carrier as the result is enumerated.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<DocDocumentRecordData> FromSelectAsync(this TargetedSelect<DocDocumentTableInfo> select, CancellationToken cancellationToken = default) =>
			select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

		/// <summary>
		/// Each column is read through the table info's field and unboxed with a direct cast, so a
		/// stored value of another type makes the cast throw InvalidCastException instead of
		/// yielding a default.
		/// </summary>
		public static DocDocumentRecordData FromRecord(this TargetedDataRecord<DocDocumentTableInfo> record)
		{
			DocDocumentTableInfo ti = record.Table;
			return new DocDocumentRecordData
			{
				DocDocumentId = (int)record.Reader[ti.DocDocumentId],
				FolderId = (int)record.Reader[ti.FolderId],
				AttachmentId = (int)record.Reader[ti.AttachmentId],
				Title = (string)record.Reader[ti.Title],
				CreatedAt = (DateTime)record.Reader[ti.CreatedAt],
				CreatedBy = (int)record.Reader[ti.CreatedBy],
				LastChanged = (DateTime)record.Reader[ti.LastChanged],
				ChangedBy = (int)record.Reader[ti.ChangedBy],
				Status = (short)record.Reader[ti.Status],
				AccessLevel = (short)record.Reader[ti.AccessLevel],
				Description = (string)record.Reader[ti.Description],
				IdString = (string)record.Reader[ti.IdString]
			};
		}

		public static async Task<Insert> ToInsertAsync(this DocDocumentRecordData record, CancellationToken cancellationToken = default)
		{
			DocDocumentTableInfo ti = TablesInfo.GetDocDocumentTableInfo();
			Insert ins = S.NewInsert();
			// An id of 0 means not yet assigned: the next sequence value is taken and written back
			// onto the record, so the caller sees the id being inserted; a nonzero id is kept.
			record.DocDocumentId = record.DocDocumentId != 0 ? record.DocDocumentId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.DocDocumentId, S.Parameter(record.DocDocumentId));
			ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
			ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
			ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
			ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
			ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
			ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
			ins.FieldValuePairs.Add(ti.ChangedBy, S.Parameter(record.ChangedBy));
			ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
			ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));

			return ins;
		}

		/// <summary>
		/// Records are enumerated twice, once to count and once to build, so the source must yield
		/// the same items in the same order both times; as an async iterator, nothing runs and no
		/// ids are reserved until enumeration starts.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DocDocumentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetDocDocumentTableInfo();
			var numWithoutId = records.Count(r => r.DocDocumentId == 0);
			// One sequence call reserves ids for every record lacking one, and the loop treats the
			// result as the first of a consecutive run; when all records already have ids the
			// sequence is not called.
			var aiFirst = numWithoutId > 0 ? await Sequence.GetNextAsync(ti, numWithoutId, cancellationToken) : 0;
			var currentAi = aiFirst;
			foreach (var record in records)
			{
				// Example: ids 0, 7, 0 give numWithoutId 2; if the sequence returns 100, the
				// records get 100, keep 7, and get 101.
				record.DocDocumentId = record.DocDocumentId != 0 ? record.DocDocumentId : currentAi++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.DocDocumentId, S.Parameter(record.DocDocumentId));
				ins.FieldValuePairs.Add(ti.FolderId, S.Parameter(record.FolderId));
				ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
				ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
				ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
				ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
				ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
				ins.FieldValuePairs.Add(ti.ChangedBy, S.Parameter(record.ChangedBy));
				ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
				ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));

				yield return ins;
			}
		}
		/// <summary>
		/// Copies every column value from the loaded row into a new carrier; the row itself is left
		/// unchanged.
		/// </summary>
		public static DocDocumentRecordData ToRecordData(this DocDocumentRow row) => new DocDocumentRecordData
		   {
			   DocDocumentId = row.DocDocumentId,
			   FolderId = row.FolderId,
			   AttachmentId = row.AttachmentId,
			   Title = row.Title,
			   CreatedAt = row.CreatedAt,
			   CreatedBy = row.CreatedBy,
			   LastChanged = row.LastChanged,
			   ChangedBy = row.ChangedBy,
			   Status = row.Status,
			   AccessLevel = row.AccessLevel,
			   Description = row.Description,
			   IdString = row.IdString
		   };
	}
}

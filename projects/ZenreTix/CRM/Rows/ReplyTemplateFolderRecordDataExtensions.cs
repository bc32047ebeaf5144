/*
 * Converts ReplyTemplateFolder data between database results, plain record-data objects and insert
 * statements. For reading, FromSelectAsync runs a select and passes each record to FromRecord.
 * ToRecordData copies an in-memory row into the same data shape. For writing, ToInsertAsync and
 * ToInsertsAsync fill in any zero id from the table's sequence, write it back onto the record, and
 * bind all six columns as parameters.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class ReplyTemplateFolderRecordDataExtensions
	{
		/// <summary>
		/// The attribute makes the generator also emit a synchronous twin of this method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<ReplyTemplateFolderRecordData> FromSelectAsync(this TargetedSelect<ReplyTemplateFolderTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Selects every column of the table, so that FromRecord can read each field by its
			// column.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
		}

		public static ReplyTemplateFolderRecordData FromRecord(this TargetedDataRecord<ReplyTemplateFolderTableInfo> record)
		{
			// Each value is read by the table-info column and cast straight to the property type.
			var ti = record.Table;
			return new ReplyTemplateFolderRecordData
			{
				ReplyTemplateFolderId = (int) record.Reader[ti.ReplyTemplateFolderId],
				ParentId = (int) record.Reader[ti.ParentId],
				Name = (string) record.Reader[ti.Name],
				Description = (string) record.Reader[ti.Description],
				Flags = (int) record.Reader[ti.Flags],
				Fullname = (string) record.Reader[ti.Fullname]
			};
		}

		public static async Task<Insert> ToInsertAsync(this ReplyTemplateFolderRecordData record, CancellationToken cancellationToken = default(CancellationToken))
		{
			var ti = TablesInfo.GetReplyTemplateFolderTableInfo();
			var ins = S.NewInsert();
			// An id of 0 means none has been assigned yet. The fetched id is stored on the record,
			// so the caller sees the key that was inserted.
			record.ReplyTemplateFolderId = record.ReplyTemplateFolderId != 0 ? record.ReplyTemplateFolderId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.ReplyTemplateFolderId, S.Parameter(record.ReplyTemplateFolderId));
			ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
			ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReplyTemplateFolderRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
		{
			var ti = TablesInfo.GetReplyTemplateFolderTableInfo();
			// Enumerates records once to count them, then the loop enumerates them again, so a
			// lazy sequence is evaluated twice.
			var nullIdCount = records.Count(r => r.ReplyTemplateFolderId == 0);
			// Reserves all the missing ids in one sequence call. With ids 0, 7 and 0 it asks for
			// 2; if it gets back 100, the ids become 100, 7 and 101.
			int nextId = nullIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, nullIdCount, cancellationToken) : 0;
	
			foreach (var record in records)
			{
				// The work runs only as the caller iterates, so ids are assigned as each insert is
				// yielded.
				record.ReplyTemplateFolderId = record.ReplyTemplateFolderId != 0 ? record.ReplyTemplateFolderId : nextId++;
	
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.ReplyTemplateFolderId, S.Parameter(record.ReplyTemplateFolderId));
				ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
				ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
				
				yield return ins;
			}
		}

		public static ReplyTemplateFolderRecordData ToRecordData(this ReplyTemplateFolderRow row)
		{
			return new ReplyTemplateFolderRecordData
			{
				ReplyTemplateFolderId = row.ReplyTemplateFolderId,
				ParentId = row.ParentId,
				Name = row.Name,
				Description = row.Description,
				Flags = row.Flags,
				Fullname = row.Fullname
			};
		}
	}
}

/*
 * Converts attachment table data between three forms: database records read by a select, row
 * objects, and plain AttachmentRecordData objects, and it builds parameterized Insert statements
 * from the plain records. FromSelectAsync reads every column of the table and passes each record
 * through FromRecord. The two insert builders fill in any AttachmentId of zero from the table's
 * sequence and write the assigned id back onto the record, so the caller sees the same id that
 * gets inserted. ToInsertAsync asks for one id per call, while ToInsertsAsync reserves one block
 * of ids for the whole batch.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Data.Common;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Extensions for row AttachmentRecordData
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static partial class AttachmentRecordDataExtensions
	{
		/// <summary>
		/// Returns a stream of AttachmentRecordData from <paramref name="select" />
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<AttachmentRecordData> FromSelectAsync(this TargetedSelect<AttachmentTableInfo> select, CancellationToken cancellationToken = default) => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

		/// <summary>
		/// Returns a AttachmentRecordData from the data contained in <paramref name="record" />
		/// </summary>
		public static AttachmentRecordData FromRecord(this TargetedDataRecord<AttachmentTableInfo> record)
		{
			// Each value is cast straight to its property type rather than converted, so a column
			// whose value has a different runtime type makes the cast throw.
			var tableInfo = record.Table;
			return new AttachmentRecordData
			{
				AttachmentId = (int)record.Reader[tableInfo.AttachmentId],
				ContentType = (string)record.Reader[tableInfo.ContentType],
				Name = (string)record.Reader[tableInfo.Name],
				AttSize = (int)record.Reader[tableInfo.AttSize],
				AuthKey = (string)record.Reader[tableInfo.AuthKey],
				Charset = (string)record.Reader[tableInfo.Charset],
				DbiAgentId = (int)record.Reader[tableInfo.DbiAgentId],
				DbiKey = (string)record.Reader[tableInfo.DbiKey],
				DbiLastSyncronized = (DateTime)record.Reader[tableInfo.DbiLastSyncronized],
				DbiLastModified = (DateTime)record.Reader[tableInfo.DbiLastModified],
				AttachmentLocationId = (int)record.Reader[tableInfo.AttachmentLocationId]
			};
		}

		/// <summary>
		/// Returns a <see cref="Insert" /> query for crm5.attachment
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this AttachmentRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetAttachmentTableInfo();
			var ins = S.NewInsert();

			// A nonzero id is kept as it is. Only zero counts as unassigned and takes the next
			// value from the attachment sequence.
			record.AttachmentId = record.AttachmentId != 0 ? record.AttachmentId : await Sequence.GetNextAsync(ti, cancellationToken);
			// Every column, including the id, is added as a parameter value, and the other ten
			// fields are copied from the record without any checks.
			ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
			ins.FieldValuePairs.Add(ti.ContentType, S.Parameter(record.ContentType));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.AttSize, S.Parameter(record.AttSize));
			ins.FieldValuePairs.Add(ti.AuthKey, S.Parameter(record.AuthKey));
			ins.FieldValuePairs.Add(ti.Charset, S.Parameter(record.Charset));
			ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
			ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
			ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
			ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
			ins.FieldValuePairs.Add(ti.AttachmentLocationId, S.Parameter(record.AttachmentLocationId));

			return ins;
		}

		/// <summary>
		/// Returns a stream of <see cref="Insert" /> statements for crm5.attachment
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AttachmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetAttachmentTableInfo();
			// Stays 0 when no record needs an id, and in that case it is never read.
			var next = 0;

			// The records are counted here and then enumerated again in the loop below, so the
			// sequence must yield the same records both times for the reserved block to match.
			var count = records.Count(r => r.AttachmentId == 0);
			// One sequence call reserves ids for the whole batch. The loop treats the returned
			// value as the first of count consecutive ids.
			if (count > 0)
				next = await Sequence.GetNextAsync(ti, count, cancellationToken);

			foreach (var record in records)
			{
				// For example, with input ids 0, 17, 0, count is 2. If the sequence returns 100,
				// the records get 100, 17 and 101.
				record.AttachmentId = record.AttachmentId != 0 ? record.AttachmentId : next++;

				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.AttachmentId, S.Parameter(record.AttachmentId));
				ins.FieldValuePairs.Add(ti.ContentType, S.Parameter(record.ContentType));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.AttSize, S.Parameter(record.AttSize));
				ins.FieldValuePairs.Add(ti.AuthKey, S.Parameter(record.AuthKey));
				ins.FieldValuePairs.Add(ti.Charset, S.Parameter(record.Charset));
				ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
				ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
				ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
				ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
				ins.FieldValuePairs.Add(ti.AttachmentLocationId, S.Parameter(record.AttachmentLocationId));

				// Statements are produced lazily. Ids are written onto each record only as the
				// caller enumerates up to it.
				yield return ins;
			}
		}


		/// <summary>
		/// Returns a AttachmentRecordData from the data contained in <paramref name="row" />
		/// </summary>
		public static AttachmentRecordData ToRecordData(this AttachmentRow row) => new AttachmentRecordData
		{
			AttachmentId = row.AttachmentId,
			ContentType = row.ContentType,
			Name = row.Name,
			AttSize = row.AttSize,
			AuthKey = row.AuthKey,
			Charset = row.Charset,
			DbiAgentId = row.DbiAgentId,
			DbiKey = row.DbiKey,
			DbiLastSyncronized = row.DbiLastSyncronized,
			DbiLastModified = row.DbiLastModified,
			AttachmentLocationId = row.AttachmentLocationId
		};


	}

}

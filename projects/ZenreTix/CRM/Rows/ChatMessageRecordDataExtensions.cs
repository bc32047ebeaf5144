/*
 * Converts chat-message data between database reads, row objects and plain record objects, and
 * builds insert statements from those records. On the read side, a targeted select asks for every
 * column of the table and passes each record to FromRecord, which casts each reader value to its
 * property type. On the write side, the single and batch insert builders draw ids from the table's
 * sequence for records whose ChatMessageId is 0. They write the new ids back onto the passed
 * records, so callers see them after the call.
 */
namespace ZenreTix.CRM.Rows
{
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;

	using Zomp.SyncMethodGenerator;

	[ExcludeFromCodeCoverage]
	static public class ChatMessageRecordDataExtensions
	{
		[CreateSyncVersion(OmitNullableDirective = true)]
		static public IAsyncEnumerable<ChatMessageRecordData> FromSelectAsync(this TargetedSelect<ChatMessageTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selecting every column ensures that each field FromRecord reads is present. Rows are
			// mapped lazily, one record per row, as the sequence is enumerated.
			return select.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => record.FromRecord());
		}

		/// <summary>
		/// Casts each reader value straight to its property type. The two enum columns are unboxed
		/// as short first and then converted, so their stored values must come back as shorts.
		/// </summary>
		static public ChatMessageRecordData FromRecord(this TargetedDataRecord<ChatMessageTableInfo> record)
		{
			var t = record.Table;
			return new ChatMessageRecordData()
			{
				ChatMessageId = (int)record.Reader[t.ChatMessageId],
				SessionId = (int)record.Reader[t.SessionId],
				Message = (string)record.Reader[t.Message],
				WhenPosted = (System.DateTime)record.Reader[t.WhenPosted],
				SpecialType = (ChatMessageSpecialType)(short)record.Reader[t.SpecialType],
				SpecialParam = (string)record.Reader[t.SpecialParam],
				ReadByCustomer = (short)record.Reader[t.ReadByCustomer],
				Type = (ChatMessageType)(short)record.Reader[t.Type],
				Author = (string)record.Reader[t.Author],
				CreatedBy = (int)record.Reader[t.CreatedBy],
			};
		}

		static public async Task<Insert> ToInsertAsync(this ChatMessageRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetChatMessageTableInfo();
			var ins = S.NewInsert();
			// A nonzero id is kept as it is. Only a record with id 0 draws one value from the
			// sequence, and that value is stored on the record before its parameter is built.
			record.ChatMessageId = record.ChatMessageId != 0 ? record.ChatMessageId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.ChatMessageId, S.Parameter(record.ChatMessageId));
			ins.FieldValuePairs.Add(ti.SessionId, S.Parameter(record.SessionId));
			ins.FieldValuePairs.Add(ti.Message, S.Parameter(record.Message));
			ins.FieldValuePairs.Add(ti.WhenPosted, S.Parameter(record.WhenPosted));
			ins.FieldValuePairs.Add(ti.SpecialType, S.Parameter(record.SpecialType));
			ins.FieldValuePairs.Add(ti.SpecialParam, S.Parameter(record.SpecialParam));
			ins.FieldValuePairs.Add(ti.ReadByCustomer, S.Parameter(record.ReadByCustomer, true));
			ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
			ins.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
			ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
			return ins;
		}

		static public async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ChatMessageRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetChatMessageTableInfo();
			// All missing ids are reserved with a single sequence call. The code treats the
			// returned value as the first of missingIdCount consecutive ids. Example: for ids 0,
			// 42, 0 the count is 2; if the sequence returns 100, the first record gets 100, the
			// second keeps 42 and the third gets 101.
			var missingIdCount = records.Count(r => r.ChatMessageId == 0);
			var nextId = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;

			// The records are enumerated twice, once by Count and once here, so the sequence must
			// yield the same objects in the same order both times.
			foreach (var record in records)
			{
				record.ChatMessageId = record.ChatMessageId != 0 ? record.ChatMessageId : nextId++;

				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.ChatMessageId, S.Parameter(record.ChatMessageId));
				ins.FieldValuePairs.Add(ti.SessionId, S.Parameter(record.SessionId));
				ins.FieldValuePairs.Add(ti.Message, S.Parameter(record.Message));
				ins.FieldValuePairs.Add(ti.WhenPosted, S.Parameter(record.WhenPosted));
				ins.FieldValuePairs.Add(ti.SpecialType, S.Parameter(record.SpecialType));
				ins.FieldValuePairs.Add(ti.SpecialParam, S.Parameter(record.SpecialParam));
				ins.FieldValuePairs.Add(ti.ReadByCustomer, S.Parameter(record.ReadByCustomer, true));
				ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
				ins.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
				ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));

				yield return ins;
			}
		}

		/// <summary>
		/// Copies a row into a new record field by field. Nothing is read from the database.
		/// </summary>
		static public ChatMessageRecordData ToRecordData(this ChatMessageRow row)
		{
			return new ChatMessageRecordData()
			{
				ChatMessageId = row.ChatMessageId,
				SessionId = row.SessionId,
				Message = row.Message,
				WhenPosted = row.WhenPosted,
				SpecialType = row.SpecialType,
				SpecialParam = row.SpecialParam,
				ReadByCustomer = row.ReadByCustomer,
				Type = row.Type,
				Author = row.Author,
				CreatedBy = row.CreatedBy,
			};
		}

		/// <summary>
		/// Synchronous form of FromSelectAsync, with the same column list and per-row mapping.
		/// </summary>
		static public IEnumerable<ChatMessageRecordData> FromSelect(this TargetedSelect<ChatMessageTableInfo> select)
		{
			return select.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}
	}
}

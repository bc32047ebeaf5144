/*
 * Moves message-table data between query results, MessageRow objects and insert statements, using
 * a plain record with one field per column. FromRecord casts each reader column to its field type,
 * and FromSelect and FromSelectAsync select every column and map each record through it.
 * ToInsertAsync and ToInsertsAsync build one insert per record. Before building it, they give any
 * record whose MessageId is zero an id from the table sequence and write that id back into the
 * record. ToRecordData copies a MessageRow field by field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using SQL = ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Dates default to DateTime.MinValue and strings to empty rather than null; a MessageId of zero
/// means no id yet, which the insert methods fill in.
/// </summary>
[ExcludeFromCodeCoverage]
public class MessageRecordData
{
	public int MessageId;
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;
	public int AssociateId;
	public int OnlineappId;
	public string SystemMessageId = string.Empty;
	public string MarkdownMessage = string.Empty;
	public DateTime Expire = DateTime.MinValue;
	public SystemMessageType Type;
}

[ExcludeFromCodeCoverage]
public static class MessageRecordDataExtensions
{
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async IAsyncEnumerable<MessageRecordData> FromSelectAsync(this SQL.TargetedSelect<MessageTableInfo> select,
		CancellationToken cancellationToken = default)
	{
		// Selects select.Table.All so that every column FromRecord reads is present in each
		// record.
		await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
		{
			yield return FromRecord(record);
		}
	}

	/// <summary>
	/// Each value is unboxed by a direct cast, so a column must come back exactly as int, short,
	/// DateTime or string, or the cast throws; Type is read as short and then converted to the
	/// enum.
	/// </summary>
	public static MessageRecordData FromRecord(this SQL.TargetedDataRecord<MessageTableInfo> record)
	{
		var t = record.Table;
		return new MessageRecordData()
		{
			MessageId = (int)record.Reader[t.MessageId],
			Registered = (DateTime)record.Reader[t.Registered],
			RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[t.Updated],
			UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[t.UpdatedCount],
			AssociateId = (int)record.Reader[t.AssociateId],
			OnlineappId = (int)record.Reader[t.OnlineappId],
			SystemMessageId = (string)record.Reader[t.SystemMessageId],
			MarkdownMessage = (string)record.Reader[t.MarkdownMessage],
			Expire = (DateTime)record.Reader[t.Expire],
			Type = (SystemMessageType)(short)record.Reader[t.Type],
		};
	}

	public static async Task<SQL.Insert> ToInsertAsync(this MessageRecordData record,
		CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMessageTableInfo();
		var ins = S.NewInsert();
		// A nonzero MessageId is kept; zero fetches one id from the sequence and stores it in
		// record, so the caller sees the new id after the call.
		record.MessageId = record.MessageId != 0 ? record.MessageId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
		ins.FieldValuePairs.Add(ti.OnlineappId, S.Parameter(record.OnlineappId));
		ins.FieldValuePairs.Add(ti.SystemMessageId, S.Parameter(record.SystemMessageId));
		ins.FieldValuePairs.Add(ti.MarkdownMessage, S.Parameter(record.MarkdownMessage));
		ins.FieldValuePairs.Add(ti.Expire, S.Parameter(record.Expire));
		ins.FieldValuePairs.Add(ti.Type, S.Parameter((object)record.Type));

		return ins;
	}

	/// <summary>
	/// records is enumerated twice, once to count missing ids and once to build inserts, so it must
	/// return the same items both times.
	/// </summary>
	public static async IAsyncEnumerable<SQL.Insert> ToInsertsAsync(this IEnumerable<MessageRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMessageTableInfo();
		var nextId = 0;
		// One sequence call reserves ids for every record with MessageId zero; for example, ids 0,
		// 42, 0 give missingIdCount 2, and if the first reserved id is 100 the records get 100, 42
		// and 101. With no missing ids, the sequence is not called.
		if (records.Count(r => r.MessageId == 0) is var missingIdCount and > 0)
		{
			// Sequence reserves the given number of ids and returns the first one.
			nextId = await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken);
		}

		SQL.Insert ins;

		foreach (var record in records)
		{
			record.MessageId = record.MessageId != 0 ? record.MessageId : nextId++;
			// Ids are written back as each insert is produced, so if the caller stops enumerating
			// early, later records keep MessageId zero.
			ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.OnlineappId, S.Parameter(record.OnlineappId));
			ins.FieldValuePairs.Add(ti.SystemMessageId, S.Parameter(record.SystemMessageId));
			ins.FieldValuePairs.Add(ti.MarkdownMessage, S.Parameter(record.MarkdownMessage));
			ins.FieldValuePairs.Add(ti.Expire, S.Parameter(record.Expire));
			ins.FieldValuePairs.Add(ti.Type, S.Parameter((object)record.Type));

			yield return ins;
		}
	}

	/// <summary>
	/// Copies the row's values only; no sequence or database call happens here.
	/// </summary>
	public static MessageRecordData ToRecordData(this MessageRow row)
	{
		return new MessageRecordData()
		{
			MessageId = row.MessageId, Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
			AssociateId = row.AssociateId,
			OnlineappId = row.OnlineappId,
			SystemMessageId = row.SystemMessageId,
			MarkdownMessage = row.MarkdownMessage,
			Expire = row.Expire,
			Type = row.Type
		};
	}

	/// <summary>
	/// Synchronous counterpart of FromSelectAsync; the Select mapping runs lazily as the result is
	/// enumerated.
	/// </summary>
	public static IEnumerable<MessageRecordData> FromSelect(this SQL.TargetedSelect<MessageTableInfo> select)
	{
		return select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}

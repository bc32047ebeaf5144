/*
 * Converts MessageHandlerRecordData to and from the message handler table. FromSelectAsync streams
 * a select's rows through FromRecord, which casts each reader column into a new record.
 * ToInsertAsync and ToInsertsAsync build one parameterized Insert per record, and each first gives
 * a record whose MessageHandlerId is zero a value from the table's sequence. ToRecordData copies a
 * MessageHandlerRow field by field. The insert builders write the chosen id back into the caller's
 * record, so the key can be read from the record once its insert is built.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Generated extension methods for MessageHandlerRecordData
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class MessageHandlerRecordDataExtensions
{
	/// <summary>
	/// Asks the sync method generator to also emit a synchronous counterpart of this method.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<MessageHandlerRecordData> FromSelectAsync(this TargetedSelect<MessageHandlerTableInfo> select, CancellationToken cancellationToken = default)
	{
		// Selects every column through Table.All, so each column that FromRecord indexes is
		// present in the reader.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
	}

	public static MessageHandlerRecordData FromRecord(this TargetedDataRecord<MessageHandlerTableInfo> record)
	{
		var ti = record.Table;
		// Each cast unboxes the reader value directly, so a database null, or a column whose
		// stored type differs from the cast type (for example Port not held as uint), throws
		// InvalidCastException instead of giving a default.
		return new()
			{
				MessageHandlerId = (int)record.Reader[ti.MessageHandlerId],
				UniqueIdentifier = (string)record.Reader[ti.UniqueIdentifier],
				Machine = (string)record.Reader[ti.Machine],
				Port = (uint)record.Reader[ti.Port],
				ProcessIdLow = (uint)record.Reader[ti.ProcessIdLow],
				ProcessIdHigh = (uint)record.Reader[ti.ProcessIdHigh],
				Role = (int)record.Reader[ti.Role],
				Registered = (System.DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
	}

	public static async Task<Insert> ToInsertAsync(this MessageHandlerRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMessageHandlerTableInfo();
		var ins = ZenreTix.Data.S.NewInsert();
		// Zero means the record has no key yet: id 0 takes the next sequence value, while id 42 is
		// kept and no sequence call is made.
		record.MessageHandlerId = record.MessageHandlerId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.MessageHandlerId;
		ins.FieldValuePairs.Add(ti.MessageHandlerId, S.Parameter(record.MessageHandlerId));
		ins.FieldValuePairs.Add(ti.UniqueIdentifier, S.Parameter(record.UniqueIdentifier));
		ins.FieldValuePairs.Add(ti.Machine, S.Parameter(record.Machine));
		ins.FieldValuePairs.Add(ti.Port, S.Parameter(record.Port));
		ins.FieldValuePairs.Add(ti.ProcessIdLow, S.Parameter(record.ProcessIdLow));
		ins.FieldValuePairs.Add(ti.ProcessIdHigh, S.Parameter(record.ProcessIdHigh));
		ins.FieldValuePairs.Add(ti.Role, S.Parameter(record.Role));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MessageHandlerRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMessageHandlerTableInfo();
		// The records are enumerated twice, once here and once in the loop, so the source must
		// yield the same items both times for the reserved count to match.
		var countWithNoPrimaryKey = records.Count(r => r.MessageHandlerId == 0);
		// Reserves all missing keys in one call, and the loop treats the returned value as the
		// first of a run. For example, three zero ids with 500 returned get 500, 501 and 502 in
		// enumeration order. With no zero ids, no sequence call is made.
		var nextValue = countWithNoPrimaryKey > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, countWithNoPrimaryKey, cancellationToken) : 0;
		foreach (var record in records)
		{
			// Ids are assigned lazily as each insert is yielded, so only records whose inserts are
			// consumed get their keys written back.
			record.MessageHandlerId = record.MessageHandlerId == 0 ? nextValue++ : record.MessageHandlerId;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.MessageHandlerId, S.Parameter(record.MessageHandlerId));
			ins.FieldValuePairs.Add(ti.UniqueIdentifier, S.Parameter(record.UniqueIdentifier));
			ins.FieldValuePairs.Add(ti.Machine, S.Parameter(record.Machine));
			ins.FieldValuePairs.Add(ti.Port, S.Parameter(record.Port));
			ins.FieldValuePairs.Add(ti.ProcessIdLow, S.Parameter(record.ProcessIdLow));
			ins.FieldValuePairs.Add(ti.ProcessIdHigh, S.Parameter(record.ProcessIdHigh));
			ins.FieldValuePairs.Add(ti.Role, S.Parameter(record.Role));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return ins;
		}
	}

	/// <summary>
	/// Copies the row as is, so an id of 0 stays 0 until one of the insert builders assigns it.
	/// </summary>
	public static MessageHandlerRecordData ToRecordData(this MessageHandlerRow row)
	{
		return new()
			{
				MessageHandlerId = row.MessageHandlerId,
				UniqueIdentifier = row.UniqueIdentifier,
				Machine = row.Machine,
				Port = row.Port,
				ProcessIdLow = row.ProcessIdLow,
				ProcessIdHigh = row.ProcessIdHigh,
				Role = row.Role,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
	}
}

/*
 * Maps rows of the batch task table between three shapes: database records read by a select, a
 * plain field bag, and insert statements. Reads go through FromSelect or FromSelectAsync, which
 * ask for every column and turn each record into a BatchTaskRecordData with FromRecord. Writes go
 * through ToInsertAsync or ToInsertsAsync, which first give any record whose id is zero a value
 * from the table's sequence, then add one parameter per column. ToRecordData copies a BatchTaskRow
 * into the same field bag, so it can go down the insert path too.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Linq;
using Zomp.SyncMethodGenerator;

/// <summary>
/// Public fields with one per column. Strings start empty and dates start at DateTime.MinValue, so
/// a new instance holds no nulls.
/// </summary>
[ExcludeFromCodeCoverage]
public class BatchTaskRecordData
{
	/// <summary>
	/// Zero means no id has been assigned yet. Both insert methods replace it with a sequence value
	/// and write that value back into this field.
	/// </summary>
	public int BatchTaskId = 0;
	public int BatchTaskDefinitionId = 0;
	public string Description = string.Empty;
	public string DbTag = string.Empty;
	public int State = 0;
	/// <summary>
	/// The field types must match the stored column types exactly, because FromRecord unboxes each
	/// value with a direct cast, and an unbox to any other type throws InvalidCastException.
	/// </summary>
	public Int16 DetailsTable = 0;
	public int DetailsRecord = 0;
	public string Request = string.Empty;
	public string Response = string.Empty;
	public int StartCount = 0;
	public DateTime LastStarted = System.DateTime.MinValue;
	public Int16 ProgressPercent = 0;
	public string ProgressDescription = string.Empty;
	public DateTime Registered = System.DateTime.MinValue;
	public int RegisteredAssociateId = 0;
	public DateTime Updated = System.DateTime.MinValue;
	public int UpdatedAssociateId = 0;
	public Int16 UpdatedCount = 0;
	public string FileName = string.Empty;
} // class BatchTaskRecordData

[ExcludeFromCodeCoverage]
public static class BatchTaskRecordDataExtensions
{
	
	/// <summary>
	/// The attribute has a synchronous counterpart generated from this method. Records are mapped
	/// lazily, one at a time, as the caller enumerates them.
	/// </summary>
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<BatchTaskRecordData> FromSelectAsync(this TargetedSelect<BatchTaskTableInfo> select, CancellationToken cancellationToken = default)
	{
		return select
			.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record =>
			{
				return record.FromRecord();
			});
	}
	
	/// <summary>
	/// Each column is read by the column object from the record's table info and cast directly. A
	/// DBNull value throws InvalidCastException, so every column must be non-null.
	/// </summary>
	public static BatchTaskRecordData FromRecord(this TargetedDataRecord<BatchTaskTableInfo> record)
	{
		var ti = record.Table;

		return new BatchTaskRecordData
		{
			BatchTaskId = (int)record.Reader[ti.BatchTaskId],
			BatchTaskDefinitionId = (int)record.Reader[ti.BatchTaskDefinitionId],
			Description = (string)record.Reader[ti.Description],
			DbTag = (string)record.Reader[ti.DbTag],
			State = (int)record.Reader[ti.State],
			DetailsTable = (Int16)record.Reader[ti.DetailsTable],
			DetailsRecord = (int)record.Reader[ti.DetailsRecord],
			Request = (string)record.Reader[ti.Request],
			Response = (string)record.Reader[ti.Response],
			StartCount = (int)record.Reader[ti.StartCount],
			LastStarted = (DateTime)record.Reader[ti.LastStarted],
			ProgressPercent = (Int16)record.Reader[ti.ProgressPercent],
			ProgressDescription = (string)record.Reader[ti.ProgressDescription],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
			FileName = (string)record.Reader[ti.FileName]
		};
	}
	
	/// <summary>
	/// This changes the record it is given: after the call, BatchTaskId holds the id that was used.
	/// For example, a record with id 0 makes one sequence call, and if that call returns 57, both
	/// the record and the insert carry 57. A record with a non-zero id keeps its id and makes no
	/// sequence call.
	/// </summary>
	public static async Task<Insert> ToInsertAsync(this BatchTaskRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetBatchTaskTableInfo();
		var ins = S.NewInsert();

		record.BatchTaskId = (record.BatchTaskId != 0) ? record.BatchTaskId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.BatchTaskId, S.Parameter(record.BatchTaskId));
		ins.FieldValuePairs.Add(ti.BatchTaskDefinitionId, S.Parameter(record.BatchTaskDefinitionId));
		ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
		ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
		ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));
		ins.FieldValuePairs.Add(ti.DetailsTable, S.Parameter(record.DetailsTable, true));
		ins.FieldValuePairs.Add(ti.DetailsRecord, S.Parameter(record.DetailsRecord));
		ins.FieldValuePairs.Add(ti.Request, S.Parameter(record.Request));
		ins.FieldValuePairs.Add(ti.Response, S.Parameter(record.Response));
		ins.FieldValuePairs.Add(ti.StartCount, S.Parameter(record.StartCount));
		ins.FieldValuePairs.Add(ti.LastStarted, S.Parameter(record.LastStarted));
		ins.FieldValuePairs.Add(ti.ProgressPercent, S.Parameter(record.ProgressPercent, true));
		ins.FieldValuePairs.Add(ti.ProgressDescription, S.Parameter(record.ProgressDescription));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		ins.FieldValuePairs.Add(ti.FileName, S.Parameter(record.FileName));

		return ins;
	}
	
	/// <summary>
	/// Makes one sequence call for the whole batch rather than one per record. The value it returns
	/// is treated as the first of missingIdCount consecutive ids. For ids 0, 12 and 0 there are two
	/// missing ids, so if the call returns 100, the records get 100, 12 and 101. The records are
	/// enumerated twice, once to count and once to build, so the sequence must yield the same items
	/// both times.
	/// </summary>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<BatchTaskRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetBatchTaskTableInfo();

		var missingIdCount = records.Count(r => r.BatchTaskId == 0);
		// With no missing ids the sequence is not called, and nextId stays unused.
		var nextId = missingIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;

		foreach (var record in records)
		{
			// The postfix increment hands out nextId and then advances it, so ids follow the
			// records' order.
			record.BatchTaskId = (record.BatchTaskId != 0) ? record.BatchTaskId : nextId++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.BatchTaskId, S.Parameter(record.BatchTaskId));
			ins.FieldValuePairs.Add(ti.BatchTaskDefinitionId, S.Parameter(record.BatchTaskDefinitionId));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.DbTag, S.Parameter(record.DbTag));
			ins.FieldValuePairs.Add(ti.State, S.Parameter(record.State));
			ins.FieldValuePairs.Add(ti.DetailsTable, S.Parameter(record.DetailsTable, true));
			ins.FieldValuePairs.Add(ti.DetailsRecord, S.Parameter(record.DetailsRecord));
			ins.FieldValuePairs.Add(ti.Request, S.Parameter(record.Request));
			ins.FieldValuePairs.Add(ti.Response, S.Parameter(record.Response));
			ins.FieldValuePairs.Add(ti.StartCount, S.Parameter(record.StartCount));
			ins.FieldValuePairs.Add(ti.LastStarted, S.Parameter(record.LastStarted));
			ins.FieldValuePairs.Add(ti.ProgressPercent, S.Parameter(record.ProgressPercent, true));
			ins.FieldValuePairs.Add(ti.ProgressDescription, S.Parameter(record.ProgressDescription));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.FileName, S.Parameter(record.FileName));
			
			// Ids are written back only as each insert is yielded. If the caller stops early,
			// later records still hold id 0, even though their ids were already reserved.
			yield return ins;
		}
	}

	/// <summary>
	/// Copies the row field by field into a new instance. BatchTaskId is copied as it is, so a zero
	/// id will still draw a sequence value on insert.
	/// </summary>
	public static BatchTaskRecordData ToRecordData(this BatchTaskRow row)
	{
		return new BatchTaskRecordData
		{
			BatchTaskId = row.BatchTaskId,
			BatchTaskDefinitionId = row.BatchTaskDefinitionId,
			Description = row.Description,
			DbTag = row.DbTag,
			State = row.State,
			DetailsTable = row.DetailsTable,
			DetailsRecord = row.DetailsRecord,
			Request = row.Request,
			Response = row.Response,
			StartCount = row.StartCount,
			LastStarted = row.LastStarted,
			ProgressPercent = row.ProgressPercent,
			ProgressDescription = row.ProgressDescription,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
			FileName = row.FileName
		};
	}

	/// <summary>
	/// The synchronous form of FromSelectAsync. It also selects every column and maps each record
	/// lazily through FromRecord.
	/// </summary>
	public static IEnumerable<BatchTaskRecordData> FromSelect(this TargetedSelect<BatchTaskTableInfo> select)
	{
		return select
			.Records(select.Table.All)
			.Select(record =>
			{
				return record.FromRecord();
			});
	}
} // class BatchTaskRecordDataExtensions

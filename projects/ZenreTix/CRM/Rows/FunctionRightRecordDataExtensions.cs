/*
 * Converts FunctionRight data between database reader records, FunctionRightRecordData objects and
 * SQL Insert statements, and copies FunctionRightRow values into record data. Reads run a select
 * over every table column and turn each returned record into record data through FromRecord.
 * Writes build one Insert per record. Before any parameter is added, they replace a
 * FunctionRightId of 0 with an id from the table's sequence and store that id back on the record.
 */
namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

[ExcludeFromCodeCoverage]
public static class FunctionRightRecordDataExtensions
{
	/// <summary>
	/// Convert select to record
	/// Use the select.Table.All for your select
	/// </summary>
	/// <param name="select">Select with FunctionRight TableInfo AND select.Table.All selected</param>
	/// <param name="cancellationToken">token </param>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<FunctionRightRecordData> FromSelectAsync(this TargetedSelect<FunctionRightTableInfo> select, CancellationToken cancellationToken = default)
	{
		// The select must return all eleven columns, because FromRecord reads each one from the
		// reader by its table column.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}
	
	public static FunctionRightRecordData FromRecord(this TargetedDataRecord<FunctionRightTableInfo> record)
	{
		var ti = record.Table;
		// Each value is unboxed with a direct cast, so the column's runtime type must match
		// exactly (int, string, short or DateTime). A DBNull or a numeric value of another width
		// throws InvalidCastException.
		return new FunctionRightRecordData
		{
			FunctionRightId = (int)record.Reader[ti.FunctionRightId],
			Name = (string)record.Reader[ti.Name],
			RightType = (short)record.Reader[ti.RightType],
			IsBuiltIn = (short)record.Reader[ti.IsBuiltIn],
			EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
			RequiredModuleName = (string)record.Reader[ti.RequiredModuleName],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount],
		};
	}

	public static async Task<Insert> ToInsertAsync(this FunctionRightRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetFunctionRightTableInfo();
		var ins = S.NewInsert();
		// An id of 0 means the record has none yet and draws one value from the sequence; any
		// nonzero id is kept. The record itself is updated, so the caller sees the id the insert
		// will use.
		record.FunctionRightId = record.FunctionRightId != 0 ? record.FunctionRightId : await Sequence.GetNextAsync(ti, cancellationToken); ;
		ins.FieldValuePairs.Add(ti.FunctionRightId, S.Parameter(record.FunctionRightId));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.RightType, S.Parameter(record.RightType, true));
		ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
		ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
		ins.FieldValuePairs.Add(ti.RequiredModuleName, S.Parameter(record.RequiredModuleName));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}
	
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<FunctionRightRecordData> records, [EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetFunctionRightTableInfo();
		// Counting first lets a single sequence call reserve ids for every record that lacks one.
		// It also enumerates records once before the loop does, so both passes must yield the same
		// records.
		var recordsWithNoId = records.Count(r => r.FunctionRightId == 0);
		// With no zero ids the sequence is not touched, and the 0 in nextId is never used.
		var nextId = recordsWithNoId > 0 ?
			await Sequence.GetNextAsync(ti, recordsWithNoId, cancellationToken) : 0;
		foreach (var record in records)
		{
			// Unassigned records take consecutive values from nextId in input order. For example,
			// ids 0, 42, 0 with a block starting at 100 become 100, 42, 101.
			record.FunctionRightId = record.FunctionRightId != 0 ? record.FunctionRightId : (nextId++);
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.FunctionRightId, S.Parameter(record.FunctionRightId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.RightType, S.Parameter(record.RightType, true));
			ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
			ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
			ins.FieldValuePairs.Add(ti.RequiredModuleName, S.Parameter(record.RequiredModuleName));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			// Inserts are produced lazily, one per MoveNext. If enumeration stops early, later
			// records keep id 0 even though their sequence values were already reserved.
			yield return ins;
		}
	}

	/// <summary>
	/// Copies every field as is; unlike the insert builders, this never assigns an id.
	/// </summary>
	public static FunctionRightRecordData ToRecordData(this FunctionRightRow row)
	{
		return new FunctionRightRecordData
		{
			FunctionRightId = row.FunctionRightId,
			Name = row.Name,
			RightType = row.RightType,
			IsBuiltIn = row.IsBuiltIn,
			EncryptedCheck = row.EncryptedCheck,
			RequiredModuleName = row.RequiredModuleName,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount
		};
	}

	/// <summary>
	/// Synchronous form of FromSelectAsync, with the same need for all columns to be selected.
	/// </summary>
	public static IEnumerable<FunctionRightRecordData> FromSelect(this TargetedSelect<FunctionRightTableInfo> select)
	{
		return select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
#nullable enable
namespace ZenreTix.CRM.Rows;

/// <summary>
/// This file contains code to work with <see cref="PMembTypeRecordData">PMembTypeRecordData</see>.<br />
/// You can use methods on <see cref="TargetedSelect{PMembTypeTableInfo}">TargetedSelect&lt;PMembTypeTableInfo&gt;</see> to convert multiple <see cref="TargetedDataRecord{PMembTypeTableInfo}">TargetedDataRecord&lt;PMembTypeTableInfo&gt;</see> to <see cref="PMembTypeRecordData">PMembTypeRecordData</see>.<br/>
/// If you are interested to map PMembType (PMembType) table to objects; you can read and write these objects and persist to database using:<br />
/// <code>
/// using var select = Select.From(PMembTypeTableInfo.Table);
/// 
/// await foreach (var record in select.FromSelectAsync()) {
///     // Establish a PMembType to work on
///     // Make some changes to data
///     // ...
/// 
///     // Create an DML command
///     var update = await record.ToUpdateAsync();
///     
///     // Execute the command
///     li result = await this.Execute(cmd);
/// }
/// </code><br />
///
/// The most common operations for records is to read them from database using select and save them using update or insert.
/// </summary>
[ExcludeFromCodeCoverage]
public static class PMembTypeRecordDataExtensions
{
	/// <summary>
	/// Returns a list of TargetedDataRecord from the current position of the underlying records.
	/// </summary>
	/// <param name="select">The select object to operate on.</param>
	/// <param name="cancellationToken">The token to monitor for cancellation requests.</param>
	/// <returns>List of TargetedDataRecord</returns>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static System.Collections.Generic.IAsyncEnumerable<PMembTypeRecordData> FromSelectAsync(this TargetedSelect<PMembTypeTableInfo> select, CancellationToken cancellationToken = default)
	{
		// All columns are selected because FromRecord reads every field of the record.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
	}
	/// <summary>
	/// Returns a PMembTypeRecordData from current position of the targeted data record.
	/// </summary>
	/// <returns>PMembTypeRecordData</returns>
	public static PMembTypeRecordData FromRecord(this TargetedDataRecord<PMembTypeTableInfo> record)
	{
		// Columns are read by the table info of the record, so the casts assume the reader is
		// positioned on a row selected with all columns; a null in any column cast to a
		// non-nullable type throws.
		var ti = record.Table;
		return new PMembTypeRecordData
		{
			PMembTypeId = (int)record.Reader[ti.PMembTypeId],
			Name = (string)record.Reader[ti.Name],
			Rank = (short)record.Reader[ti.Rank],
			Tooltip = (string?)record.Reader[ti.Tooltip],
			Deleted = (short)record.Reader[ti.Deleted],
			Registered = (DateTime)record.Reader[ti.Registered],
			RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[ti.Updated],
			UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[ti.UpdatedCount],
		};
	}
	public async static Task<Insert> ToInsertAsync(this PMembTypeRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetPMembTypeTableInfo();
		var ins = S.NewInsert();
		// An id of zero means not yet assigned, so only then is a new value drawn from the
		// sequence; a nonzero id is kept as given. The assigned id is written back onto the
		// record, so calling this twice on the same object reuses the first id instead of drawing
		// another.
		record.PMembTypeId = record.PMembTypeId != 0 ? record.PMembTypeId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.PMembTypeId, S.Parameter(record.PMembTypeId));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		// Rank, Deleted and UpdatedCount pass true as a second argument, unlike the other columns;
		// keep this matched in ToInsertsAsync.
		ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
		ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
		ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
		ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
		return ins;
	}
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PMembTypeRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetPMembTypeTableInfo();
		// The records are counted first so a single sequence call reserves one block for every
		// missing id. If records is a lazy sequence it is enumerated twice, here and in the loop,
		// and both passes must yield the same items.
		var missingIds = records.Count(r => r.PMembTypeId == 0);
		// For example, with three records of which two have id zero, one block of two ids is
		// reserved and nextId starts at the first of them. When no id is missing the sequence is
		// not called and nextId stays unused.
		var nextId = missingIds > 0 ? await Sequence.GetNextAsync(ti, missingIds, cancellationToken) : 0;
		foreach (var record in records)
		{
			// Zero-id records take consecutive values from the reserved block in enumeration
			// order; if records without ids appeared after counting, they would run past the
			// reserved block.
			record.PMembTypeId = record.PMembTypeId != 0 ? record.PMembTypeId : nextId++;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.PMembTypeId, S.Parameter(record.PMembTypeId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			yield return ins;
		}
	}
	public static PMembTypeRecordData ToRecordData(this PMembTypeRow row)
	{
		return new PMembTypeRecordData
		{
			PMembTypeId = row.PMembTypeId,
			Name = row.Name,
			Rank = row.Rank,
			Tooltip = row.Tooltip,
			Deleted = row.Deleted,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount,
		};
	}
	public static IEnumerable<PMembTypeRecordData> FromSelect(this TargetedSelect<PMembTypeTableInfo> select)
	{
		return select.Records(select.Table.All).Select(record => record.FromRecord());
	}

}

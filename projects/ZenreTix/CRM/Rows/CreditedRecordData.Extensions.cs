/*
 * Maps CreditedRecordData to and from the Credited table: it reads records from a targeted select,
 * builds Insert statements, and copies fields from a CreditedRow. Before an insert is built, a
 * CreditedId of zero counts as not yet assigned and is filled from Sequence. The new id is written
 * back onto the record object itself, so the caller sees it afterwards. The insert builders put in
 * the same ten fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class CreditedRecordDataExtensions
{
	/// <summary>
	/// The generator attribute makes a synchronous counterpart of this method.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<CreditedRecordData> FromSelectAsync(this TargetedSelect<CreditedTableInfo> select,
		CancellationToken cancellationToken = default)
	{
		// Selects every column of the table, because FromRecord reads each field by its column.
		return select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => record.FromRecord());
	}

	public static CreditedRecordData FromRecord(this TargetedDataRecord<CreditedTableInfo> record)
	{
		var tableInfo = record.Table;
		return new CreditedRecordData
		{
			CreditedId = (int)record.Reader[tableInfo.CreditedId],
			Name = (string)record.Reader[tableInfo.Name],
			Rank = (short)record.Reader[tableInfo.Rank],
			Tooltip = (string)record.Reader[tableInfo.Tooltip],
			Deleted = (short)record.Reader[tableInfo.Deleted],
			Registered = (DateTime)record.Reader[tableInfo.Registered],
			RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[tableInfo.Updated],
			UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
		};
	}

	public static async Task<Insert> ToInsertAsync(this CreditedRecordData record,
		CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetCreditedTableInfo();
		var ins = S.NewInsert();

		// A non-zero id is kept as it is. Zero takes the next sequence value and is stored on the
		// record before the parameter is made.
		record.CreditedId = record.CreditedId != 0
			? record.CreditedId
			: await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.CreditedId,
			S.Parameter(record.CreditedId));

		ins.FieldValuePairs.Add(ti.Name,
			S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.Rank,
			S.Parameter(record.Rank, true));
		ins.FieldValuePairs.Add(ti.Tooltip,
			S.Parameter(record.Tooltip));
		ins.FieldValuePairs.Add(ti.Deleted,
			S.Parameter(record.Deleted, true));
		ins.FieldValuePairs.Add(ti.Registered,
			S.Parameter(record.Registered));
		ins.FieldValuePairs.Add(ti.RegisteredAssociateId,
			S.Parameter(record.RegisteredAssociateId));
		ins.FieldValuePairs.Add(ti.Updated,
			S.Parameter(record.Updated));
		ins.FieldValuePairs.Add(ti.UpdatedAssociateId,
			S.Parameter(record.UpdatedAssociateId));
		ins.FieldValuePairs.Add(ti.UpdatedCount,
			S.Parameter(record.UpdatedCount, true));
		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CreditedRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetCreditedTableInfo();
		// Missing ids are counted first, so one sequence call covers them all. With ids 0, 12, 0
		// the count is 2; if the call returns 100, the records get 100, 12 and 101.
		var nrOfMissing = records.Count(r => r.CreditedId == 0);
		var startValue = nrOfMissing > 0
			? await Sequence.GetNextAsync(ti, nrOfMissing, cancellationToken)
			: 0;
		foreach (var record in records) {
			// The code treats startValue as the first of a consecutive block and counts up from
			// it.
			if (record.CreditedId is 0) {
				record.CreditedId = startValue++;
			}

			var ins = S.NewInsert();

			ins.FieldValuePairs.Add(ti.CreditedId,
				S.Parameter(record.CreditedId));
			
			ins.FieldValuePairs.Add(ti.Name,
				S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Rank,
				S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Tooltip,
				S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Deleted,
				S.Parameter(record.Deleted, true));
			ins.FieldValuePairs.Add(ti.Registered,
				S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId,
				S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated,
				S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId,
				S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount,
				S.Parameter(record.UpdatedCount, true));
			// Each insert is handed out as it is built. Ids of later records are set only when
			// enumeration reaches them, and the block is reserved on the first step.
			yield return ins;
		}
	}

	/// <summary>
	/// Copies every field one to one, CreditedId included; no id is assigned here.
	/// </summary>
	public static CreditedRecordData ToRecordData(this CreditedRow row) => new()
	{
		CreditedId = row.CreditedId,
		Name = row.Name,
		Rank = row.Rank,
		Tooltip = row.Tooltip,
		Deleted = row.Deleted,
		Registered = row.Registered,
		RegisteredAssociateId = row.RegisteredAssociateId,
		Updated = row.Updated,
		UpdatedAssociateId = row.UpdatedAssociateId,
		UpdatedCount = row.UpdatedCount
	};
}

/*
 * Converts script-table data between database records, insert statements and data objects.
 * FromSelectAsync streams each record of a select and converts it with FromRecord. ToInsertAsync
 * and ToInsertsAsync build inserts from data objects, giving any record whose id is zero a
 * sequence value first. ToRecordData copies a row object into a data object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class LantaVioScriptRecordDataExtensions
{
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static async IAsyncEnumerable<LantaVioScriptRecordData> FromSelectAsync(this TargetedSelect<LantaVioScriptTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// Selects all columns of the table, so FromRecord can read both the id and the body from
		// the reader.
		await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
		{
			yield return record.FromRecord();
		}
	}

	public static LantaVioScriptRecordData FromRecord(this TargetedDataRecord<LantaVioScriptTableInfo> record)
	{
		var ti = record.Table;
		var retval =
		new LantaVioScriptRecordData()
		{
			LantaVioScriptId = (int)record.Reader[ti.LantaVioScriptId],
			Body = (string)record.Reader[ti.Body],
		};

		return retval;
	}

	public static async Task<Insert> ToInsertAsync(this LantaVioScriptRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetLantaVioScriptTableInfo();
		var ins = S.NewInsert();

		// The assigned id is written back onto the record, so the caller sees the key that the
		// insert will use.
		record.LantaVioScriptId = record.LantaVioScriptId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.LantaVioScriptId;
		ins.FieldValuePairs.Add(ti.LantaVioScriptId, S.Parameter(record.LantaVioScriptId));
		ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));

		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LantaVioScriptRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetLantaVioScriptTableInfo();
		// One sequence request covers every new record. With ids 0, 7, 0 and a returned value of
		// 100, newCount is 2 and the ids become 100, 7, 101.
		var newCount = records.Count(r => r.LantaVioScriptId == 0);
		var seqValue = newCount > 0
			? await Sequence.GetNextAsync(ti, newCount, cancellationToken)
			: 0;

		foreach (var record in records)
		{
			// A non-zero id is kept. A zero id takes the current sequence value, which then
			// advances by one.
			record.LantaVioScriptId = record.LantaVioScriptId == 0 ? seqValue++ : record.LantaVioScriptId;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.LantaVioScriptId, S.Parameter(record.LantaVioScriptId));
			ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));

			yield return ins;
		}
	}

	public static LantaVioScriptRecordData ToRecordData(this LantaVioScriptRow row)
	{
		return new LantaVioScriptRecordData
		{
			LantaVioScriptId = row.LantaVioScriptId,
			Body = row.Body,
		};
	}
}

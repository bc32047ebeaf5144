/*
 * Maps rows of the form-keys table to and from FormKeysRecordData and builds Insert statements for
 * such records. FromSelectAsync streams a select over every column of the table through
 * FromRecord. ToRecordData copies a FormKeysRow into the same data shape. Both insert builders
 * give FormKeysId a value from the table's sequence when it is still 0, and write that id back
 * onto the caller's record before adding the three column parameters.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class FormKeysRecordDataExtensions
{
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<FormKeysRecordData> FromSelectAsync(this TargetedSelect<FormKeysTableInfo> select,
		CancellationToken cancellationToken = default)
	{
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
	}

	public static FormKeysRecordData FromRecord(this TargetedDataRecord<FormKeysTableInfo> record)
	{
		var ti = record.Table;

		var result = new FormKeysRecordData
		{
			FormKeysId = (int)(record.Reader[ti.FormKeysId]),
			FormKey = (string)(record.Reader[ti.FormKey]),
			TimeOfEntry = (System.DateTime)(record.Reader[ti.TimeOfEntry]),
		};

		return result;
	}

	public static async Task<Insert> ToInsertAsync(this FormKeysRecordData record, CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetFormKeysTableInfo();
		var ins = S.NewInsert();

		// A nonzero id is kept as given, so only records that still have no id use up a sequence
		// value.
		record.FormKeysId = record.FormKeysId != default ? record.FormKeysId : await Sequence.GetNextAsync(ti, cancellationToken);

		ins.FieldValuePairs.Add(ti.FormKeysId, S.Parameter(record.FormKeysId));
		ins.FieldValuePairs.Add(ti.FormKey, S.Parameter(record.FormKey));
		ins.FieldValuePairs.Add(ti.TimeOfEntry, S.Parameter(record.TimeOfEntry));

		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<FormKeysRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetFormKeysTableInfo();

		// records is enumerated twice, here and in the loop below, so it must yield the same items
		// both times for the reserved count to match.
		var idxToStartSequenceWith = records.Count(r => r.FormKeysId == default);
		int nextSeqVal;
		if (idxToStartSequenceWith > 0)
		{
			// One sequence call covers every record that needs an id, and the loop treats the
			// returned value as the first of a consecutive run. With ids {0, 17, 0} the count is
			// 2, so a returned 100 gives the ids 100, 17 and 101.
			nextSeqVal = await Sequence.GetNextAsync(ti, idxToStartSequenceWith, cancellationToken);
		}
		else
		{
			nextSeqVal = 0;
		}

		foreach (var record in records)
		{
			record.FormKeysId = record.FormKeysId != default ? record.FormKeysId : nextSeqVal++;
			
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.FormKeysId, S.Parameter(record.FormKeysId));
			ins.FieldValuePairs.Add(ti.FormKey, S.Parameter(record.FormKey));
			ins.FieldValuePairs.Add(ti.TimeOfEntry, S.Parameter(record.TimeOfEntry));

			yield return ins;
		}
	}

	public static FormKeysRecordData ToRecordData(this FormKeysRow row)
	{
		return new FormKeysRecordData
		{
			FormKeysId = row.FormKeysId,
			FormKey = row.FormKey,
			TimeOfEntry = row.TimeOfEntry,
		};
	}
}

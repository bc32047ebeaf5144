/*
 * Holds one stop-word record's id and word as plain fields, and converts it from selected database
 * records, from loaded rows, and into insert statements. A selected record is copied column by
 * column. For inserts, an id of zero means unassigned. Such a record gets a value from the table's
 * sequence, and that value is written back onto the record before the statement is built, so the
 * caller can read the inserted key.
 */
#region Imports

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

using Zomp.SyncMethodGenerator;

#endregion

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class FreeTextStopWordsRecordData
{
	public int FreetextwordsId;
	public string Word = string.Empty;
}

[ExcludeFromCodeCoverage]
public static partial class FreeTextStopWordsRecordDataExtensions
{
	[CreateSyncVersionAttribute(OmitNullableDirective = true)]
	public static IAsyncEnumerable<FreeTextStopWordsRecordData> FromSelectAsync(
		this TargetedSelect<FreeTextStopWordsTableInfo> select, CancellationToken cancellationToken = default) =>
		select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => FromRecord(record));

	public static FreeTextStopWordsRecordData FromRecord(this TargetedDataRecord<FreeTextStopWordsTableInfo> record)
	{
		var table = record.Table;
		return new FreeTextStopWordsRecordData
		{
			FreetextwordsId = (int) record.Reader[(FieldInfo) table.FreetextwordsId],
			Word = (string) record.Reader[(FieldInfo) table.Word],
		};
	}

	public static async Task<Insert> ToInsertAsync(this FreeTextStopWordsRecordData record,
		CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetFreeTextStopWordsTableInfo();

		Insert ins = S.NewInsert();
		// Zero triggers one sequence fetch, and the result is stored on the record itself, not
		// only in the insert.
		record.FreetextwordsId = record.FreetextwordsId != 0
			? record.FreetextwordsId
			: await Sequence.GetNextAsync((TableInfo) ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.FreetextwordsId, S.Parameter(record.FreetextwordsId));
		ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));

		return ins;
	}

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(
		this IEnumerable<FreeTextStopWordsRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetFreeTextStopWordsTableInfo();

		// Counting the zero-id records first lets a single sequence call cover the whole batch.
		// For example, with ids 0, 7, 0 two values are requested; if the call returns 50, the
		// records end up with 50, 7 and 51.
		int freetextwordsIdKeyCount = records.Count(r => r.FreetextwordsId == 0);
		int freetextwordsIdKey = freetextwordsIdKeyCount <= 0
			? 0
			: await Sequence.GetNextAsync((TableInfo) ti, freetextwordsIdKeyCount, cancellationToken);
		// `records` is enumerated twice, once by Count and once here, so it must yield the same
		// records both times. Ids are only written as each insert is pulled by the consumer.
		foreach (FreeTextStopWordsRecordData record in records)
		{
			record.FreetextwordsId = record.FreetextwordsId != 0 ? record.FreetextwordsId : freetextwordsIdKey++;
			Insert ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.FreetextwordsId, S.Parameter(record.FreetextwordsId));
			ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));

			yield return ins;
		}
	}

	public static FreeTextStopWordsRecordData ToRecordData(this FreeTextStopWordsRow row) =>
		new FreeTextStopWordsRecordData
		{
			FreetextwordsId = row.FreetextwordsId,
			Word = row.Word,
		};
}

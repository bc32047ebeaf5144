/*
 * Converts temporary-words data between database reader records, rows and record-data objects, and
 * builds parameterized inserts from record data. Selects read every column, and FromRecord casts
 * each one into a record-data object. The insert builders give any record whose id is zero a
 * sequence id and write it back into that record, so callers see the stored id.
 */
namespace ZenreTix.CRM.Rows;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
    
[ExcludeFromCodeCoverage]
public static class TemporaryWordsRecordDataExtensions {
	[CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<TemporaryWordsRecordData> FromSelectAsync(this TargetedSelect<TemporaryWordsTableInfo> select,
		CancellationToken cancellationToken = default) {
		// Selecting select.Table.All makes every column that FromRecord reads present in the
		// reader.
		return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
	}
	/// <summary>
	/// Each column is cast straight to int or string, so a DBNull value in any of the four columns
	/// throws on its cast.
	/// </summary>
	public static TemporaryWordsRecordData FromRecord(this TargetedDataRecord<TemporaryWordsTableInfo> record) {
		TemporaryWordsTableInfo ti = record.Table;
		return new TemporaryWordsRecordData() {
			TemporaryWordsId = (int)record.Reader[ti.TemporaryWordsId],
			MagicNumber = (int)record.Reader[ti.MagicNumber],
			Word = (string)record.Reader[ti.Word],
			WordLength = (int)record.Reader[ti.WordLength]
		};
	}
	
	public async static Task<Insert> ToInsertAsync(this TemporaryWordsRecordData record, CancellationToken cancellationToken = default) {
		TemporaryWordsTableInfo ti = TablesInfo.GetTemporaryWordsTableInfo();
		Insert ins = S.NewInsert();
		// Zero means no id yet: an id of 42 is kept, while an id of 0 takes the next sequence
		// value.
		record.TemporaryWordsId = record.TemporaryWordsId != 0 ? record.TemporaryWordsId : await Sequence.GetNextAsync(ti, cancellationToken);
		ins.FieldValuePairs.Add(ti.TemporaryWordsId, S.Parameter(record.TemporaryWordsId));
		ins.FieldValuePairs.Add(ti.MagicNumber, S.Parameter(record.MagicNumber));
		ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
		ins.FieldValuePairs.Add(ti.WordLength, S.Parameter(record.WordLength));
		return ins;
	}
	
	public async static IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TemporaryWordsRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default) {
		TemporaryWordsTableInfo ti = TablesInfo.GetTemporaryWordsTableInfo();
		
		// NOTE: Only do one sequence call, for as many records as we can - one sequence call is more efficient than several.
		int recordsWithoutId = records.Count(r => r.TemporaryWordsId == 0);
		// One block is reserved for all zero ids. For ids [0, 7, 0], two are requested; if the
		// block starts at 100, the records get 100, 7 and 101. The records are enumerated twice,
		// so both passes must yield the same records.
		int firstGuaranteedId = recordsWithoutId > 0 ? await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken) : 0;
		
		foreach(TemporaryWordsRecordData record in records) {
			// The postfix increment hands out consecutive ids from the reserved block.
			record.TemporaryWordsId = record.TemporaryWordsId != 0 ? record.TemporaryWordsId : firstGuaranteedId++;
			Insert ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.TemporaryWordsId, S.Parameter(record.TemporaryWordsId));
			ins.FieldValuePairs.Add(ti.MagicNumber, S.Parameter(record.MagicNumber));
			ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
			ins.FieldValuePairs.Add(ti.WordLength, S.Parameter(record.WordLength));

			// Inserts are yielded lazily, so ids are written back only as the caller enumerates.
			yield return ins;
		}
	}
	
	public static TemporaryWordsRecordData ToRecordData(this TemporaryWordsRow row) {
		return new TemporaryWordsRecordData() {
			TemporaryWordsId = row.TemporaryWordsId,
			MagicNumber = row.MagicNumber,
			Word = row.Word,
			WordLength = row.WordLength
		};
	}
	
	public static IEnumerable<TemporaryWordsRecordData> FromSelect(this TargetedSelect<TemporaryWordsTableInfo> select) {
		return select.Records(select.Table.All).Select(record => FromRecord(record));
	}
}

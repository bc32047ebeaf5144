/*
 * Converts between FreeTextWords table data and FreeTextWordsRecordData by reading select results
 * into records and building Insert statements. The insert builders give records with id 0 an id
 * from the table's sequence and write it back onto the record.
 */
#nullable enable 
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class FreeTextWordsRecordDataExtensions
	{
		public static async IAsyncEnumerable<FreeTextWordsRecordData> FromSelectAsync(this TargetedSelect<FreeTextWordsTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
		{
			// Each record is mapped through FromRecord as it arrives rather than after the whole
			// select is read.
			await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
			{
				yield return record.FromRecord();
			}
		}
		
		public static FreeTextWordsRecordData FromRecord(this TargetedDataRecord<FreeTextWordsTableInfo> record)
		{
			FreeTextWordsTableInfo ti = record.Table;
			FreeTextWordsRecordData row = new FreeTextWordsRecordData();
			// The direct casts need non-null values of these exact types; a DBNull column value
			// makes them throw.
			row.FreetextwordsId = (int)record.Reader[ti.FreetextwordsId];
			row.Word = (string)record.Reader[ti.Word];
			row.SoundEx = (string)record.Reader[ti.SoundEx];
			return row;
		}

		public static async Task<Insert> ToInsertAsync(this FreeTextWordsRecordData record, CancellationToken cancellationToken = default)
		{
			FreeTextWordsTableInfo ti = TablesInfo.GetFreeTextWordsTableInfo();
			Insert ins = S.NewInsert();
			// Id 0 marks a new record and fetches one sequence value; nonzero ids are kept. The
			// record itself is changed, so the caller sees the assigned id.
			record.FreetextwordsId = record.FreetextwordsId != 0 ? record.FreetextwordsId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.FreetextwordsId, S.Parameter(record.FreetextwordsId));
			ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
			ins.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<FreeTextWordsRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
		{
			FreeTextWordsTableInfo ti = TablesInfo.GetFreeTextWordsTableInfo();
			// Counting first lets one sequence call reserve every new id; ids 0, 7, 0 give a count
			// of 2.
			int newRecordCount = records.Count(r => r.FreetextwordsId == 0);
			// The result is used as the first of a consecutive block. With no new records the
			// sequence is not called.
			var blockOfSequenceValues = newRecordCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, newRecordCount, cancellationToken) : 0;
			foreach (var record in records)
			{
				// With block start 100, ids 0, 7, 0 become 100, 7, 101.
				record.FreetextwordsId = record.FreetextwordsId != 0 ? record.FreetextwordsId : blockOfSequenceValues++;
				
				Insert ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.FreetextwordsId, S.Parameter(record.FreetextwordsId));
				ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
				ins.FieldValuePairs.Add(ti.SoundEx, S.Parameter(record.SoundEx));
				// Ids are written back only as the caller enumerates the statements.
				yield return ins;
			}
		}
		
		public static FreeTextWordsRecordData ToRecordData(this FreeTextWordsRow row)
		{
			FreeTextWordsRecordData outp = new FreeTextWordsRecordData();
			outp.FreetextwordsId = row.FreetextwordsId;
			outp.Word = row.Word;
			outp.SoundEx = row.SoundEx;
			
			return outp;
		}

		public static IEnumerable<FreeTextWordsRecordData> FromSelect(this TargetedSelect<FreeTextWordsTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}

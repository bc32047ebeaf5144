/*
 * Converts UDDocLarge data between a select record, a UDDocLargeRecordData object and Insert
 * statements built column by column, and also copies from UDDocLargeRow. Before building an
 * insert, the insert methods take any missing primary key from Sequence and write it back onto the
 * record, so callers can read the assigned id after the call.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    public static partial class UDDocLargeRecordDataExtensions
	{
		/// <summary>
		/// Each reader value is cast directly, so a value of another type in any column makes its
		/// cast throw; the column keys come from the record's own table info.
		/// </summary>
		public static UDDocLargeRecordData FromRecord(this TargetedDataRecord<UDDocLargeTableInfo> record)
		{
			var ti = record.Table;
			return new UDDocLargeRecordData
			{
				UddoclargeId = (int)record.Reader[ti.UddoclargeId],
				String41 = (string)record.Reader[ti.String41],
				String42 = (string)record.Reader[ti.String42],
				String43 = (string)record.Reader[ti.String43],
				String44 = (string)record.Reader[ti.String44],
				String45 = (string)record.Reader[ti.String45],
				String46 = (string)record.Reader[ti.String46],
				String47 = (string)record.Reader[ti.String47],
				String48 = (string)record.Reader[ti.String48],
				String49 = (string)record.Reader[ti.String49],
			};
		}

		public static async Task<Insert> ToInsertAsync(this UDDocLargeRecordData record, CancellationToken cancellationToken = default)
		{ 
			var ti = TablesInfo.GetUDDocLargeTableInfo();
			var ins = S.NewInsert();
			

			// A default id of 0 counts as unassigned, and only then is one value taken from the
			// sequence. The record is changed in place, so calling this again on the same record
			// keeps the same id.
			record.UddoclargeId = record.UddoclargeId != default
				? record.UddoclargeId
				: await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.UddoclargeId, S.Parameter(record.UddoclargeId));
			ins.FieldValuePairs.Add(ti.String41, S.Parameter(record.String41));
			ins.FieldValuePairs.Add(ti.String42, S.Parameter(record.String42));
			ins.FieldValuePairs.Add(ti.String43, S.Parameter(record.String43));
			ins.FieldValuePairs.Add(ti.String44, S.Parameter(record.String44));
			ins.FieldValuePairs.Add(ti.String45, S.Parameter(record.String45));
			ins.FieldValuePairs.Add(ti.String46, S.Parameter(record.String46));
			ins.FieldValuePairs.Add(ti.String47, S.Parameter(record.String47));
			ins.FieldValuePairs.Add(ti.String48, S.Parameter(record.String48));
			ins.FieldValuePairs.Add(ti.String49, S.Parameter(record.String49));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDDocLargeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetUDDocLargeTableInfo();
			// The input is enumerated twice, once here and once in the loop, so both passes must
			// yield the same records. For example, if 3 of 5 records have id 0, one sequence call
			// for 3 values returns pk, and the loop hands out pk, pk+1 and pk+2 to those records
			// in order.
			var recordsWithoutPrimaryKeys = records.Count(r => r.UddoclargeId == 0);
			var pk = recordsWithoutPrimaryKeys > 0 
				? await Sequence.GetNextAsync(ti, recordsWithoutPrimaryKeys, cancellationToken) 
				: 0;
			foreach (var record in records)
			{
				// The id is written back before the insert is yielded, so a record has its id once
				// its insert is reached; records the consumer never enumerates to keep id 0.
				record.UddoclargeId = record.UddoclargeId != default
					? record.UddoclargeId
					: pk++;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.UddoclargeId, S.Parameter(record.UddoclargeId));
				ins.FieldValuePairs.Add(ti.String41, S.Parameter(record.String41));
				ins.FieldValuePairs.Add(ti.String42, S.Parameter(record.String42));
				ins.FieldValuePairs.Add(ti.String43, S.Parameter(record.String43));
				ins.FieldValuePairs.Add(ti.String44, S.Parameter(record.String44));
				ins.FieldValuePairs.Add(ti.String45, S.Parameter(record.String45));
				ins.FieldValuePairs.Add(ti.String46, S.Parameter(record.String46));
				ins.FieldValuePairs.Add(ti.String47, S.Parameter(record.String47));
				ins.FieldValuePairs.Add(ti.String48, S.Parameter(record.String48));
				ins.FieldValuePairs.Add(ti.String49, S.Parameter(record.String49));
				yield return ins;
			}
		}

		/// <summary>
		/// This is a plain field-by-field copy and assigns no id, unlike the insert builders.
		/// </summary>
		public static UDDocLargeRecordData ToRecordData(this UDDocLargeRow row) => new UDDocLargeRecordData
		{
			UddoclargeId = row.UddoclargeId,
			String41 = row.String41,
			String42 = row.String42,
			String43 = row.String43,
			String44 = row.String44,
			String45 = row.String45,
			String46 = row.String46,
			String47 = row.String47,
			String48 = row.String48,
			String49 = row.String49,
		};
	}
}

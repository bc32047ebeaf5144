/*
 * Maps the UDAppntLarge table between reader records, data objects and parameterized Insert
 * statements. FromSelectAsync reads all columns and turns each record into a data object through
 * FromRecord. ToInsertAsync and ToInsertsAsync go the other way: they replace a zero id with a
 * value from Sequence and write that id back onto the caller's object before the Insert is built.
 * ToRecordData copies a row object into a data object without touching the sequence.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class UDAppntLargeRecordDataExtensions
	{
		/// <summary>
		/// The attribute asks the sync method generator to also emit a blocking counterpart of this
		/// method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<UDAppntLargeRecordData> FromSelectAsync(this TargetedSelect<UDAppntLargeTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selecting select.Table.All makes every column that FromRecord indexes by its
			// table-info key present in the reader.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		public static UDAppntLargeRecordData FromRecord(this TargetedDataRecord<UDAppntLargeTableInfo> record)
		{
			UDAppntLargeTableInfo ti = record.Table;
			// Each column value is cast directly, so the reader must hold an int id and string
			// values for these columns.
			UDAppntLargeRecordData data = new UDAppntLargeRecordData
			{
				UdappntlargeId = (int)record.Reader[ti.UdappntlargeId],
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
			return data;
		}

		public static async Task<Insert> ToInsertAsync(this UDAppntLargeRecordData record, CancellationToken cancellationToken = default)
		{
			UDAppntLargeTableInfo ti = TablesInfo.GetUDAppntLargeTableInfo();
			var ins = S.NewInsert();

			// A zero id counts as unassigned: with id 0 the next sequence value is fetched and
			// stored on the record, while an id such as 17 is kept unchanged.
			record.UdappntlargeId = record.UdappntlargeId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.UdappntlargeId;
			ins.FieldValuePairs.Add(ti.UdappntlargeId, S.Parameter(record.UdappntlargeId));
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

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDAppntLargeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			UDAppntLargeTableInfo ti = TablesInfo.GetUDAppntLargeTableInfo();

			// The records are enumerated twice, here and in the loop below, so the sequence must
			// yield the same items both times. Zero ids are counted first so that one sequence
			// call covers them all.
			int rec_count = records.Count(r => r.UdappntlargeId == 0);
			// If no id is zero, the sequence is not called and seq stays 0 unused. For example,
			// with 3 zero ids out of 5, seq starts at the returned value s.
			var seq = rec_count > 0 ? await Sequence.GetNextAsync(ti, rec_count, cancellationToken) : 0;
			foreach (UDAppntLargeRecordData record in records)
			{
				// Zero ids take s, s+1, s+2 in enumeration order, and nonzero ids are left as they
				// are.
				record.UdappntlargeId = record.UdappntlargeId == 0 ? seq++ : record.UdappntlargeId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.UdappntlargeId, S.Parameter(record.UdappntlargeId));
				ins.FieldValuePairs.Add(ti.String41, S.Parameter(record.String41));
				ins.FieldValuePairs.Add(ti.String42, S.Parameter(record.String42));
				ins.FieldValuePairs.Add(ti.String43, S.Parameter(record.String43));
				ins.FieldValuePairs.Add(ti.String44, S.Parameter(record.String44));
				ins.FieldValuePairs.Add(ti.String45, S.Parameter(record.String45));
				ins.FieldValuePairs.Add(ti.String46, S.Parameter(record.String46));
				ins.FieldValuePairs.Add(ti.String47, S.Parameter(record.String47));
				ins.FieldValuePairs.Add(ti.String48, S.Parameter(record.String48));
				ins.FieldValuePairs.Add(ti.String49, S.Parameter(record.String49));
				// Inserts are yielded one at a time, so each record's id is written back only when
				// the caller pulls its insert.
				yield return ins;
			}
		}

		public static UDAppntLargeRecordData ToRecordData(this UDAppntLargeRow row)
		{
			var data = new UDAppntLargeRecordData
			{
				UdappntlargeId = row.UdappntlargeId,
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
			return data;
		}
	}
}

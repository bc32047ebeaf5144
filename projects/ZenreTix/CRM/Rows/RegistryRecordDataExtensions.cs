/*
 * Maps rows of the registry table between reader records, RegistryRecordData objects and Insert
 * statements. FromSelectAsync streams the selected records and turns each one into a data object
 * through FromRecord. ToInsertAsync and ToInsertsAsync build one Insert per record. When a
 * record's RegistryId is zero, they first take an id from Sequence and write it back into the
 * caller's record. ToRecordData copies an already loaded RegistryRow into a new data object.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Threading;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage] // DTO
	public static partial class RegistryRecordDataExtensions
	{
		/// <summary>
		/// Asks the sync method generator to emit a synchronous counterpart of this method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<RegistryRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.RegistryTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selects every column of the table so that FromRecord can read all four fields from
			// each record.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		public static RegistryRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.RegistryTableInfo> record)
		{
			var ti = record.Table; 
			return new RegistryRecordData(){
				RegistryId = (int)record.Reader[ti.RegistryId],
				RegId = (int)record.Reader[ti.RegId],
				Name = (string)record.Reader[ti.Name],
				RegValue = (string)record.Reader[ti.RegValue]
			};
		}

		public static async Task<Insert> ToInsertAsync(this RegistryRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = ZenreTix.Data.TablesInfo.GetRegistryTableInfo();
			var ins = S.NewInsert();
			// Zero means no id has been assigned yet. The new id is stored on the record itself,
			// so after the call the caller's object holds the key that was inserted.
			record.RegistryId = record.RegistryId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.RegistryId;
			ins.FieldValuePairs.Add(ti.RegistryId, S.Parameter(record.RegistryId));
			ins.FieldValuePairs.Add(ti.RegId, S.Parameter(record.RegId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.RegValue, S.Parameter(record.RegValue));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RegistryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = ZenreTix.Data.TablesInfo.GetRegistryTableInfo();

			int nextRegistryId = 0;
			// Reserves one block of ids covering only the records that still need one. The
			// returned value is treated as the first of recordCount consecutive ids. For example,
			// if 3 of 5 records have id 0 and the sequence returns 100, those three get 100, 101
			// and 102 in enumeration order.
			int recordCount = records.Count(r => r.RegistryId == 0);
			if (recordCount > 0)
			{
				nextRegistryId = await Sequence.GetNextAsync(ti, recordCount, cancellationToken);
			}
			foreach (var record in records)
			{
				// The post-increment hands out the current value and then moves on to the next
				// reserved id.
				record.RegistryId = record.RegistryId == 0 ? nextRegistryId++ : record.RegistryId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.RegistryId, S.Parameter(record.RegistryId));
				ins.FieldValuePairs.Add(ti.RegId, S.Parameter(record.RegId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.RegValue, S.Parameter(record.RegValue));
				
				// Inserts are produced lazily, so each record gets its id only when the caller
				// pulls its Insert.
				yield return ins;
			}
			
		}

		public static RegistryRecordData ToRecordData(this RegistryRow row)
		{
			var data = new RegistryRecordData(){
				RegistryId = row.RegistryId,
				RegId = row.RegId,
				Name = row.Name,
				RegValue = row.RegValue
			};
			return data;
		}
	}
}

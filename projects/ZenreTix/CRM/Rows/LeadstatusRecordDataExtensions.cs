/*
 * Converts leadstatus data between database reader records, insert statements and row objects.
 * FromSelectAsync streams every column of a targeted select through FromRecord. The two insert
 * builders give any record whose LeadstatusId is 0 a value from the table's sequence, then add one
 * parameter per column. ToRecordData copies a row's five fields. The insert builders write the
 * assigned id back into the record they are given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

#pragma warning disable 1591, 1998

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static partial class LeadstatusRecordDataExtensions
	{
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<LeadstatusRecordData> FromSelectAsync(this TargetedSelect<LeadstatusTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selecting select.Table.All puts every column that FromRecord reads into the reader.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		public static LeadstatusRecordData FromRecord(this TargetedDataRecord<LeadstatusTableInfo> record)
		{
			var ti = record.Table;

			// The casts expect exact CLR types (int id, string name and tooltip, short rank and
			// deleted), so a DBNull or differently typed value throws InvalidCastException.
			var result = new LeadstatusRecordData()
			{
				LeadstatusId = (int)record.Reader[ti.LeadstatusId],
				Name = (string)record.Reader[ti.Name],
				Rank = (short)record.Reader[ti.Rank],
				Tooltip = (string)record.Reader[ti.Tooltip],
				Deleted = (short)record.Reader[ti.Deleted],
			};

			return result;
		}

		public static async Task<Insert> ToInsertAsync(this LeadstatusRecordData record, CancellationToken cancellationToken = default)
		{
			// Add autokey generation - autokeys are not handled in the Record structs
			var ti = TablesInfo.GetLeadstatusTableInfo();
			var ins = S.NewInsert();

			// An id of 0 means unassigned; any other value is kept, so a caller can insert with an
			// explicit key.
			record.LeadstatusId = record.LeadstatusId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.LeadstatusId;

			ins.FieldValuePairs.Add(ti.LeadstatusId, S.Parameter(record.LeadstatusId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));

			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LeadstatusRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			// Add autokey generation - autokeys are not handled in the Record structs
			var ti = TablesInfo.GetLeadstatusTableInfo();

			// Counting first lets one sequence call reserve a block. If three of five records have
			// id 0 and the call returns n, those three get n, n+1 and n+2 in enumeration order.
			// records is enumerated twice, so it must yield the same items both times.
			var count = records.Count(r => r.LeadstatusId == 0);
			int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

			foreach (var record in records)
			{
				record.LeadstatusId = record.LeadstatusId == 0 ? nextId++ : record.LeadstatusId;

				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.LeadstatusId, S.Parameter(record.LeadstatusId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
				ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));

				// Ids are assigned lazily, as the consumer pulls each insert.
				yield return ins;
			}
		}

		public static LeadstatusRecordData ToRecordData(this LeadstatusRow row)
		{
			var result = new LeadstatusRecordData()
			{
				LeadstatusId = row.LeadstatusId,
				Name = row.Name,
				Rank = row.Rank,
				Tooltip = row.Tooltip,
				Deleted = row.Deleted,
			};

			return result;
		}
	}
}

/*
 * Moves StakeholderRole data between database reads, StakeholderRoleRow objects and
 * StakeholderRoleRecordData, and turns record data into Insert statements. Reads go through a
 * targeted select that requests every column of the table, and FromRecord casts each column to its
 * field's type. The insert builders treat a StakeholderRoleId of 0 as unassigned. They take new
 * ids from the table's sequence and write each id back into the record, so the caller can read the
 * ids after the inserts are built.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Npgsql;
using ZenreTix.CentralServices.Common.DataAccess;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.Tables.Documentation;
using ZenreTix.OutboundIntegration.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class StakeholderRoleRecordDataExtensions
	{
		/// <summary>
		/// Streams records one at a time; EnumeratorCancellation lets a token given through
		/// WithCancellation reach RecordsAsync.
		/// </summary>
		public static async IAsyncEnumerable<StakeholderRoleRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<CRM.Data.StakeholderRoleTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation]System.Threading.CancellationToken cancellationToken = default)
		{
			await foreach( var record in select.RecordsAsync(cancellationToken, select.Table.All))
			{
				yield return record.FromRecord();
			}
		}
	
		/// <summary>
		/// Each value is cast directly, so a column value of any other type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static StakeholderRoleRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<CRM.Data.StakeholderRoleTableInfo> record)
		{
			var table = record.Table;
			return new StakeholderRoleRecordData {
				StakeholderRoleId = (int)(record.Reader[table.StakeholderRoleId]),
				Name = (string)(record.Reader[table.Name]),
				Rank = (short)(record.Reader[table.Rank]),
				Tooltip = (string)(record.Reader[table.Tooltip]),
				Deleted = (short)(record.Reader[table.Deleted]),
				Registered = (DateTime)(record.Reader[table.Registered]),
				RegisteredAssociateId = (int)(record.Reader[table.RegisteredAssociateId]),
				Updated = (DateTime)(record.Reader[table.Updated]),
				UpdatedAssociateId = (int)(record.Reader[table.UpdatedAssociateId]),
				UpdatedCount = (short)(record.Reader[table.UpdatedCount])
			};
		}

		public static async Task<Insert> ToInsertAsync(this StakeholderRoleRecordData record, System.Threading.CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetStakeholderRoleTableInfo();
			var ins = S.NewInsert();
			// An id of 0 is replaced by the next sequence value and stored in the record; any
			// other id is kept unchanged.
			record.StakeholderRoleId = record.StakeholderRoleId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.StakeholderRoleId;
			ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<StakeholderRoleRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation]System.Threading.CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetStakeholderRoleTableInfo();
			// The zero ids are counted before any insert is yielded, so the sequence is called at
			// most once for the batch, and not at all when every record already has an id.
			var nullIdsCount = records.Count(r => r.StakeholderRoleId == 0);
			var nextId = nullIdsCount > 0 ? await Sequence.GetNextAsync(ti, nullIdsCount, cancellationToken) : default;
			foreach (var record in records)
			{
				// The code treats the value returned by the sequence as the first of a consecutive
				// block. With ids 0, 15, 0 and a returned value of 100, the records get 100, 15
				// and 101.
				record.StakeholderRoleId = record.StakeholderRoleId == 0 ? nextId++ : record.StakeholderRoleId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.StakeholderRoleId, S.Parameter(record.StakeholderRoleId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
				ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}

		/// <summary>
		/// Copies every field one to one, with no database access and no id assignment.
		/// </summary>
		public static StakeholderRoleRecordData ToRecordData(this StakeholderRoleRow row) =>
			new StakeholderRoleRecordData {
				StakeholderRoleId = row.StakeholderRoleId,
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
	
		/// <summary>
		/// Synchronous counterpart of FromSelectAsync. The Select is lazy, so each record is mapped
		/// only as the result is enumerated.
		/// </summary>
		public static IEnumerable<StakeholderRoleRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<CRM.Data.StakeholderRoleTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}
